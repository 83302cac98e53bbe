/*
 * A six-page wizard dialog for choosing how the program is licensed: on this machine (by USB
 * memory stick, by client PC code or by time code) or from a server folder. The tab headers are
 * hidden, so the Prev/Next buttons move between pages in code: page 0 picks local or server, page
 * 1 picks the local kind, and pages 2 to 5 hold the USB, client, time and server details. On load
 * it lists removable drives, reads the stored settings through AX3000Imports.Settings and jumps to
 * the page of the stored mode. The import buttons copy a chosen license file to the place each
 * mode checks. m_nSelectedType and m_nSelectedSubType carry the choice from navigation to
 * btnCancel_Click, which writes the mode and its settings back and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NetCommon.BRINERIO;
using AX3000Imports = NetCommon.BRINERIO.AX3000Imports;
using NetCommon.Properties;

namespace NetCommon
{
    public class frmLicense : Form
    {
        /// <summary>
        /// Indexes of the wizard pages, in the order InitializeComponent adds them. m_TypIndex (0)
        /// and m_SubTypIndex (1) are also reused as the sub-type values for USB and client, and
        /// m_TypIndex as the "local" value of m_nSelectedType.
        /// </summary>
        private const int m_TypIndex = 0;
        private const int m_SubTypIndex = 1;
        private const int m_USBIndex = 2;
        private const int m_ClientIndex = 3;
        private const int m_TimeIndex = 4;
        private const int m_ServerIndex = 5;
        /// <summary>
        /// Name of the license file looked for in the stick's K_2000_LIC folder and in the chosen
        /// server folder.
        /// </summary>
        private const string ServerLicFile = "Data.dat";
        /// <summary>
        /// Folder on the root of a removable drive, so drive "E:" gives "E:\K_2000_LIC" and the
        /// license file "E:\K_2000_LIC\Data.dat".
        /// </summary>
        private const string ServerLicePath = "K_2000_LIC";
        // shell folder id of the network neighbourhood (CSIDL_NETWORK)
        private const int NetworkFolderId = 0x12;

        private IContainer components;
        private Button btnCancel;
        private Button btnNext;
        private Button btnPrev;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label4;
        private Label label3;
        private Label lblPicServer;
        private Label lblPicLocal;
        private Label label1;
        private RadioButton rdoServer;
        private RadioButton rdoLocal;
        private ImageList ilMain;
        private Label label7;
        private Label label5;
        private Label lblPicClient;
        private RadioButton rdoClient;
        private Label lblPicUSB;
        private RadioButton rdoUSB;
        private Label label2;
        private Label label9;
        private Label lblPicTime;
        private RadioButton rdoTime;
        private TabPage tabPage3;
        private Label label6;
        private TabPage tabPage4;
        private Label label8;
        private TabPage tabPage5;
        private Label label10;
        private TabPage tabPage6;
        private Label label11;
        private Label label12;
        private Label lblPicUSB2;
        private Label lblPicClient2;
        private Label lblPicTime2;
        private Label lblPicServer2;
        private ComboBox cmbUSBList;
        private Label label13;
        private Button btnUSBRefresh;
        private TextBox txtUSBKey;
        private Label label14;
        private Label lblUSBInfo;
        private Button btnUSBImport;
        private Button btnClientImport;
        private TextBox txtClientPCCode;
        private Label label15;
        private Label lblClientInfo;
        private TextBox txtTimePCCode;
        private Label label16;
        private Button btnTimeImport;
        private Label label17;
        private Label lblTimeInfo;
        private TextBox txtTimeSpan;
        private Label label19;
        private TextBox txtTimeLicCode;
        private Button btnTimeEnd;
        private Button btnServerImport;
        private Label lblServerInfo;
        private Button btnServerBrowse;
        private TextBox txtServerCode;
        private Label label20;
        private TextBox txtServerPath;
        private Label label18;
        private Label label21;
        private Label label22;
        private Label lblUSBInfoPic;
        private Label lblClientInfoPic;
        private Label lblTimeInfoPic;
        private Label lblServerInfoPic;

        /// <summary>
        /// 0 means local, 1 means server. It is set by MoveNext from the radio buttons or by
        /// CheckLicenseSettings from the stored mode, and read by btnCancel_Click.
        /// </summary>
        private int m_nSelectedType;
        /// <summary>
        /// 0 means USB, 1 means client, 2 means time; it only matters while m_nSelectedType is 0.
        /// </summary>
        private int m_nSelectedSubType;

        public frmLicense()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the six pages and their controls; texts, positions and sizes come from the form's
        /// resources. btnCancel carries DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLicense));
            this.btnCancel = new Button();
            this.btnNext = new Button();
            this.btnPrev = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.label4 = new Label();
            this.label3 = new Label();
            this.lblPicServer = new Label();
            this.lblPicLocal = new Label();
            this.label1 = new Label();
            this.rdoServer = new RadioButton();
            this.rdoLocal = new RadioButton();
            this.tabPage2 = new TabPage();
            this.label9 = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.lblPicTime = new Label();
            this.rdoTime = new RadioButton();
            this.lblPicClient = new Label();
            this.rdoClient = new RadioButton();
            this.lblPicUSB = new Label();
            this.rdoUSB = new RadioButton();
            this.label2 = new Label();
            this.tabPage3 = new TabPage();
            this.btnUSBImport = new Button();
            this.lblUSBInfo = new Label();
            this.txtUSBKey = new TextBox();
            this.label14 = new Label();
            this.btnUSBRefresh = new Button();
            this.cmbUSBList = new ComboBox();
            this.label13 = new Label();
            this.label12 = new Label();
            this.lblPicUSB2 = new Label();
            this.label6 = new Label();
            this.tabPage4 = new TabPage();
            this.lblClientInfo = new Label();
            this.txtClientPCCode = new TextBox();
            this.label15 = new Label();
            this.btnClientImport = new Button();
            this.lblPicClient2 = new Label();
            this.label8 = new Label();
            this.tabPage5 = new TabPage();
            this.lblTimeInfo = new Label();
            this.label19 = new Label();
            this.label17 = new Label();
            this.txtTimeLicCode = new TextBox();
            this.txtTimeSpan = new TextBox();
            this.txtTimePCCode = new TextBox();
            this.label16 = new Label();
            this.btnTimeEnd = new Button();
            this.btnTimeImport = new Button();
            this.lblPicTime2 = new Label();
            this.label10 = new Label();
            this.tabPage6 = new TabPage();
            this.btnServerImport = new Button();
            this.lblServerInfo = new Label();
            this.btnServerBrowse = new Button();
            this.txtServerCode = new TextBox();
            this.label20 = new Label();
            this.txtServerPath = new TextBox();
            this.label18 = new Label();
            this.lblPicServer2 = new Label();
            this.label11 = new Label();
            this.ilMain = new ImageList(this.components);
            this.label21 = new Label();
            this.label22 = new Label();
            this.lblUSBInfoPic = new Label();
            this.lblClientInfoPic = new Label();
            this.lblTimeInfoPic = new Label();
            this.lblServerInfoPic = new Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.lblPicServer);
            this.tabPage1.Controls.Add(this.lblPicLocal);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.rdoServer);
            this.tabPage1.Controls.Add(this.rdoLocal);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblPicServer
            // 
            resources.ApplyResources(this.lblPicServer, "lblPicServer");
            this.lblPicServer.Name = "lblPicServer";
            // 
            // lblPicLocal
            // 
            resources.ApplyResources(this.lblPicLocal, "lblPicLocal");
            this.lblPicLocal.Name = "lblPicLocal";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rdoServer
            // 
            resources.ApplyResources(this.rdoServer, "rdoServer");
            this.rdoServer.Name = "rdoServer";
            this.rdoServer.UseVisualStyleBackColor = true;
            // 
            // rdoLocal
            // 
            resources.ApplyResources(this.rdoLocal, "rdoLocal");
            this.rdoLocal.Checked = true;
            this.rdoLocal.Name = "rdoLocal";
            this.rdoLocal.TabStop = true;
            this.rdoLocal.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.lblPicTime);
            this.tabPage2.Controls.Add(this.rdoTime);
            this.tabPage2.Controls.Add(this.lblPicClient);
            this.tabPage2.Controls.Add(this.rdoClient);
            this.tabPage2.Controls.Add(this.lblPicUSB);
            this.tabPage2.Controls.Add(this.rdoUSB);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblPicTime
            // 
            resources.ApplyResources(this.lblPicTime, "lblPicTime");
            this.lblPicTime.Name = "lblPicTime";
            // 
            // rdoTime
            // 
            resources.ApplyResources(this.rdoTime, "rdoTime");
            this.rdoTime.Name = "rdoTime";
            this.rdoTime.UseVisualStyleBackColor = true;
            // 
            // lblPicClient
            // 
            resources.ApplyResources(this.lblPicClient, "lblPicClient");
            this.lblPicClient.Name = "lblPicClient";
            // 
            // rdoClient
            // 
            resources.ApplyResources(this.rdoClient, "rdoClient");
            this.rdoClient.Name = "rdoClient";
            this.rdoClient.UseVisualStyleBackColor = true;
            // 
            // lblPicUSB
            // 
            resources.ApplyResources(this.lblPicUSB, "lblPicUSB");
            this.lblPicUSB.Name = "lblPicUSB";
            // 
            // rdoUSB
            // 
            resources.ApplyResources(this.rdoUSB, "rdoUSB");
            this.rdoUSB.Checked = true;
            this.rdoUSB.Name = "rdoUSB";
            this.rdoUSB.TabStop = true;
            this.rdoUSB.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblUSBInfoPic);
            this.tabPage3.Controls.Add(this.btnUSBImport);
            this.tabPage3.Controls.Add(this.lblUSBInfo);
            this.tabPage3.Controls.Add(this.txtUSBKey);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.btnUSBRefresh);
            this.tabPage3.Controls.Add(this.cmbUSBList);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.lblPicUSB2);
            this.tabPage3.Controls.Add(this.label6);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnUSBImport
            // 
            resources.ApplyResources(this.btnUSBImport, "btnUSBImport");
            this.btnUSBImport.Name = "btnUSBImport";
            this.btnUSBImport.UseVisualStyleBackColor = true;
            this.btnUSBImport.Click += new EventHandler(this.btnUSBImport_Click);
            // 
            // lblUSBInfo
            // 
            resources.ApplyResources(this.lblUSBInfo, "lblUSBInfo");
            this.lblUSBInfo.Name = "lblUSBInfo";
            // 
            // txtUSBKey
            // 
            resources.ApplyResources(this.txtUSBKey, "txtUSBKey");
            this.txtUSBKey.Name = "txtUSBKey";
            this.txtUSBKey.ReadOnly = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // btnUSBRefresh
            // 
            resources.ApplyResources(this.btnUSBRefresh, "btnUSBRefresh");
            this.btnUSBRefresh.Name = "btnUSBRefresh";
            this.btnUSBRefresh.UseVisualStyleBackColor = true;
            this.btnUSBRefresh.Click += new EventHandler(this.btnUSBRefresh_Click);
            // 
            // cmbUSBList
            // 
            this.cmbUSBList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUSBList.FormattingEnabled = true;
            resources.ApplyResources(this.cmbUSBList, "cmbUSBList");
            this.cmbUSBList.Name = "cmbUSBList";
            this.cmbUSBList.SelectedIndexChanged += new EventHandler(this.cmbUSBList_SelectedIndexChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // lblPicUSB2
            // 
            resources.ApplyResources(this.lblPicUSB2, "lblPicUSB2");
            this.lblPicUSB2.Name = "lblPicUSB2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblClientInfoPic);
            this.tabPage4.Controls.Add(this.lblClientInfo);
            this.tabPage4.Controls.Add(this.txtClientPCCode);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.btnClientImport);
            this.tabPage4.Controls.Add(this.lblPicClient2);
            this.tabPage4.Controls.Add(this.label8);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblClientInfo
            // 
            resources.ApplyResources(this.lblClientInfo, "lblClientInfo");
            this.lblClientInfo.Name = "lblClientInfo";
            // 
            // txtClientPCCode
            // 
            resources.ApplyResources(this.txtClientPCCode, "txtClientPCCode");
            this.txtClientPCCode.Name = "txtClientPCCode";
            this.txtClientPCCode.ReadOnly = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // btnClientImport
            // 
            resources.ApplyResources(this.btnClientImport, "btnClientImport");
            this.btnClientImport.Name = "btnClientImport";
            this.btnClientImport.UseVisualStyleBackColor = true;
            this.btnClientImport.Click += new EventHandler(this.button1_Click);
            // 
            // lblPicClient2
            // 
            resources.ApplyResources(this.lblPicClient2, "lblPicClient2");
            this.lblPicClient2.Name = "lblPicClient2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lblTimeInfoPic);
            this.tabPage5.Controls.Add(this.lblTimeInfo);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.txtTimeLicCode);
            this.tabPage5.Controls.Add(this.txtTimeSpan);
            this.tabPage5.Controls.Add(this.txtTimePCCode);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.btnTimeEnd);
            this.tabPage5.Controls.Add(this.btnTimeImport);
            this.tabPage5.Controls.Add(this.lblPicTime2);
            this.tabPage5.Controls.Add(this.label10);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lblTimeInfo
            // 
            resources.ApplyResources(this.lblTimeInfo, "lblTimeInfo");
            this.lblTimeInfo.Name = "lblTimeInfo";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txtTimeLicCode
            // 
            resources.ApplyResources(this.txtTimeLicCode, "txtTimeLicCode");
            this.txtTimeLicCode.Name = "txtTimeLicCode";
            this.txtTimeLicCode.Leave += new EventHandler(this.txtTimeLicCode_Leave);
            // 
            // txtTimeSpan
            // 
            resources.ApplyResources(this.txtTimeSpan, "txtTimeSpan");
            this.txtTimeSpan.Name = "txtTimeSpan";
            this.txtTimeSpan.ReadOnly = true;
            // 
            // txtTimePCCode
            // 
            resources.ApplyResources(this.txtTimePCCode, "txtTimePCCode");
            this.txtTimePCCode.Name = "txtTimePCCode";
            this.txtTimePCCode.ReadOnly = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // btnTimeEnd
            // 
            resources.ApplyResources(this.btnTimeEnd, "btnTimeEnd");
            this.btnTimeEnd.Name = "btnTimeEnd";
            this.btnTimeEnd.UseVisualStyleBackColor = true;
            this.btnTimeEnd.Click += new EventHandler(this.btnTimeEnd_Click);
            // 
            // btnTimeImport
            // 
            resources.ApplyResources(this.btnTimeImport, "btnTimeImport");
            this.btnTimeImport.Name = "btnTimeImport";
            this.btnTimeImport.UseVisualStyleBackColor = true;
            this.btnTimeImport.Click += new EventHandler(this.btnTimeImport_Click);
            // 
            // lblPicTime2
            // 
            resources.ApplyResources(this.lblPicTime2, "lblPicTime2");
            this.lblPicTime2.Name = "lblPicTime2";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.lblServerInfoPic);
            this.tabPage6.Controls.Add(this.btnServerImport);
            this.tabPage6.Controls.Add(this.lblServerInfo);
            this.tabPage6.Controls.Add(this.btnServerBrowse);
            this.tabPage6.Controls.Add(this.txtServerCode);
            this.tabPage6.Controls.Add(this.label20);
            this.tabPage6.Controls.Add(this.txtServerPath);
            this.tabPage6.Controls.Add(this.label18);
            this.tabPage6.Controls.Add(this.lblPicServer2);
            this.tabPage6.Controls.Add(this.label11);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // btnServerImport
            // 
            resources.ApplyResources(this.btnServerImport, "btnServerImport");
            this.btnServerImport.Name = "btnServerImport";
            this.btnServerImport.UseVisualStyleBackColor = true;
            this.btnServerImport.Click += new EventHandler(this.btnServerImport_Click);
            // 
            // lblServerInfo
            // 
            resources.ApplyResources(this.lblServerInfo, "lblServerInfo");
            this.lblServerInfo.Name = "lblServerInfo";
            // 
            // btnServerBrowse
            // 
            resources.ApplyResources(this.btnServerBrowse, "btnServerBrowse");
            this.btnServerBrowse.Name = "btnServerBrowse";
            this.btnServerBrowse.UseVisualStyleBackColor = true;
            this.btnServerBrowse.Click += new EventHandler(this.btnServerBrowse_Click);
            // 
            // txtServerCode
            // 
            resources.ApplyResources(this.txtServerCode, "txtServerCode");
            this.txtServerCode.Name = "txtServerCode";
            this.txtServerCode.ReadOnly = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtServerPath
            // 
            resources.ApplyResources(this.txtServerPath, "txtServerPath");
            this.txtServerPath.Name = "txtServerPath";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // lblPicServer2
            // 
            resources.ApplyResources(this.lblPicServer2, "lblPicServer2");
            this.lblPicServer2.Name = "lblPicServer2";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // ilMain
            // 
            this.ilMain.ColorDepth = ColorDepth.Depth32Bit;
            resources.ApplyResources(this.ilMain, "ilMain");
            this.ilMain.TransparentColor = Color.Fuchsia;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.BackColor = Color.White;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // lblUSBInfoPic
            // 
            resources.ApplyResources(this.lblUSBInfoPic, "lblUSBInfoPic");
            this.lblUSBInfoPic.Name = "lblUSBInfoPic";
            // 
            // lblClientInfoPic
            // 
            resources.ApplyResources(this.lblClientInfoPic, "lblClientInfoPic");
            this.lblClientInfoPic.Name = "lblClientInfoPic";
            // 
            // lblTimeInfoPic
            // 
            resources.ApplyResources(this.lblTimeInfoPic, "lblTimeInfoPic");
            this.lblTimeInfoPic.Name = "lblTimeInfoPic";
            // 
            // lblServerInfoPic
            // 
            resources.ApplyResources(this.lblServerInfoPic, "lblServerInfoPic");
            this.lblServerInfoPic.Name = "lblServerInfoPic";
            // 
            // frmLicense
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicense";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.frmLicense_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Order matters here: FillUSBList must run before CheckUSB so that FindString can find the
        /// stored drive, and CheckLicenseSettings runs after the page checks so the page it jumps
        /// to is already filled.
        /// </summary>
        private void frmLicense_Load(object sender, EventArgs e)
        {
            // With SizeMode Fixed, a header height of 1 hides the tab strip, so pages change only
            // through MoveNext, MovePrev and MoveTo.
            tabControl1.ItemSize = new Size(0,1);
            InitImageList();
            FillUSBList();
            SetBackground();
            CheckClient();
            CheckTime();
            CheckServer();
            CheckUSB();
            CheckLicenseSettings();
            CheckNextPrevButtons();
            // If CheckUSB selected no drive, this picks the prompt entry. That fires
            // QuickUSBCheck, which then clears the USB info text and the key box, including any
            // key CheckUSB put there.
            if (cmbUSBList.SelectedIndex < 0)
            {
                cmbUSBList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Paints a diagonal white-to-light-gray gradient the size of tabPage2 and uses that one
        /// bitmap, stretched, as the background of all six pages. It returns early when the page
        /// has no area because a Bitmap can't be created with zero width or height.
        /// </summary>
        private void SetBackground()
        {

            if (tabPage2.Size.Width <= 0 || tabPage2.Size.Height <= 0)
                return;

            var background = new Bitmap(tabPage2.Size.Width, tabPage2.Size.Height);
            var backGroundGraphics = Graphics.FromImage(background);
            var gradient = new LinearGradientBrush(new Point(0,0), new Point(tabPage2.Size.Width, tabPage2.Size.Height), Color.White, Color.LightGray);
            backGroundGraphics.FillRectangle(gradient, new Rectangle(0,0,tabPage2.Size.Width, tabPage2.Size.Height));
            tabPage6.BackgroundImageLayout = tabPage1.BackgroundImageLayout =
            tabPage2.BackgroundImageLayout = tabPage3.BackgroundImageLayout = tabPage4.BackgroundImageLayout = tabPage5.BackgroundImageLayout = ImageLayout.Stretch;
            
            tabPage1.BackgroundImage = tabPage2.BackgroundImage = tabPage3.BackgroundImage = tabPage4.BackgroundImage = tabPage5.BackgroundImage = tabPage6.BackgroundImage = background;
        }

        /// <summary>
        /// Maps the stored mode to type, sub-type and page: 0 is client (page 3), 1 is server (page
        /// 5), 2 is USB (page 2) and 3 is time (page 4). For example, 3 gives type 0, sub-type 2
        /// and page 4. Any other value leaves both fields and the page unchanged.
        /// </summary>
        private void CheckLicenseSettings()
        {
            int nTyp = AX3000Imports.Settings.Copy_CheckUse();
            switch (nTyp)
            {
                case 0:
                    m_nSelectedType = 0;
                    m_nSelectedSubType = 1;
                    MoveTo(m_ClientIndex);
                    break;
                case 1:
                    m_nSelectedType = 1;
                    m_nSelectedSubType = 0;
                    MoveTo(m_ServerIndex);
                    break;
                case 2:
                    m_nSelectedType = 0;
                    m_nSelectedSubType = 0;
                    MoveTo(m_USBIndex);
                    break;
                case 3:
                    m_nSelectedType = 0;
                    m_nSelectedSubType = 2;
                    MoveTo(m_TimeIndex);
                    break;
            }
            if (m_nSelectedType == m_TypIndex)
            {
                rdoLocal.Checked = true;
            }
            else
            {
                rdoServer.Checked = true;
            }
            // The case labels reuse the page constants as sub-type numbers 0 (USB) and 1 (client).
            switch (m_nSelectedSubType)
            {
                    case m_TypIndex:
                    rdoUSB.Checked = true;
                    break;
                    case m_SubTypIndex:
                    rdoClient.Checked = true;
                    break;
                    case 2:
                    rdoTime.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Any direct page jump must refresh the buttons afterwards, because selecting a page
        /// doesn't.
        /// </summary>
        private void MoveTo(int nPage)
        {
            tabControl1.SelectedIndex = nPage;
            CheckNextPrevButtons();
        }

        /// <summary>
        /// Prev is off only on page 0. Next is on only on pages 0 and 1, because MoveNext has no
        /// target from the detail pages 2 to 5.
        /// </summary>
        private void CheckNextPrevButtons()
        {
            btnPrev.Enabled = btnNext.Enabled = true;
            if (tabControl1.SelectedIndex == 0)
            {
                btnPrev.Enabled = false;
            }
            if (tabControl1.SelectedIndex > 1)
            {
                btnNext.Enabled = false;
            }
        }

        /// <summary>
        /// Loads six bitmaps from the "liz" image folder and keys them by index, so each SetKeyName
        /// index must match the order of the Add calls. The labels then fetch the images by key,
        /// and the info icon is shared by all four detail pages.
        /// </summary>
        private void InitImageList()
        {
            ilMain.Images.Add(new Bitmap(NetCommonPath.GetImage("liz", "local.bmp")));
            ilMain.Images.SetKeyName(0, "local");
            ilMain.Images.Add(new Bitmap(NetCommonPath.GetImage("liz", "server.bmp")));
            ilMain.Images.SetKeyName(1, "server");
            ilMain.Images.Add(new Bitmap(NetCommonPath.GetImage("liz", "client.bmp")));
            ilMain.Images.SetKeyName(2, "client");
            ilMain.Images.Add(new Bitmap(NetCommonPath.GetImage("liz", "clock.bmp")));
            ilMain.Images.SetKeyName(3, "clock");
            ilMain.Images.Add(new Bitmap(NetCommonPath.GetImage("liz", "usb.bmp")));
            ilMain.Images.SetKeyName(4, "usb");
            ilMain.Images.Add(new Bitmap(NetCommonPath.GetImage("liz", "info.bmp")));
            ilMain.Images.SetKeyName(5, "info");
            lblPicLocal.Image = ilMain.Images["local"];
            lblPicServer.Image = ilMain.Images["server"];
            lblPicServer2.Image = ilMain.Images["server"];
            lblPicClient.Image = ilMain.Images["client"];
            lblPicClient2.Image = ilMain.Images["client"];
            lblPicTime.Image = ilMain.Images["clock"];
            lblPicTime2.Image = ilMain.Images["clock"];
            lblPicUSB.Image = ilMain.Images["usb"];
            lblPicUSB2.Image = ilMain.Images["usb"];
            
            lblUSBInfoPic.Image = lblServerInfoPic.Image = lblTimeInfoPic.Image = lblClientInfoPic.Image = ilMain.Images["info"];
        }

        /// <summary>
        /// Saves the wizard's choice. Server mode stores the path and code. USB mode stores the
        /// stick folder and key, but only when a list item is selected. The mode code passed to
        /// Copy_SetUse uses the same numbering that CheckLicenseSettings reads: 0 client, 1 server,
        /// 2 USB, 3 time.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            int nType = 0;
            if (m_nSelectedType == 1)
            {
                nType = 1;
                AX3000Imports.Settings.Copy_SetServerSettings(txtServerPath.Text, txtServerCode.Text);
            }
            else
            {
                switch (m_nSelectedSubType)
                {
                        case m_TypIndex:
                        // usb
                        if (cmbUSBList.SelectedItem != null)
                        {
                            string drive = cmbUSBList.SelectedItem.ToString();
                            // List items look like "E:\ [LABEL]" (see FillUSBList), so the first
                            // two characters "E:" plus "\K_2000_LIC" give "E:\K_2000_LIC".
                            drive = drive.Substring(0, 2) + "\\" + ServerLicePath;
                            AX3000Imports.Settings.Copy_SetUSBSettings(drive, txtUSBKey.Text);
                        }
                        nType = 2;
                        break;
                        case m_SubTypIndex:
                        // client
                        nType = 0;
                        break;
                        case 2:
                        // time lic
                        nType = 3;
                        break;
                }
            }

            // The mode is written in every case, after any mode-specific settings.
            AX3000Imports.Settings.Copy_SetUse(nType);
            Close();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex <= 0)
                return;
            MovePrev();
        }

        /// <summary>
        /// Detail pages 2 to 4 go back to the kind page 1. The server page 5 goes straight back to
        /// page 0 because the server path skips page 1.
        /// </summary>
        private void MovePrev()
        {
            switch(tabControl1.SelectedIndex)
            {
                case 1:
                tabControl1.SelectedIndex = 0;
                break;
                case 2:
                case 3:
                case 4:
                tabControl1.SelectedIndex = 1;
                break;
                case 5:
                tabControl1.SelectedIndex = 0;
                break;
                case 0:
                break;
            }
            CheckNextPrevButtons();
        }

        /// <summary>
        /// Stops on the last page; MoveNext itself does nothing on pages 2 to 5.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= tabControl1.TabPages.Count - 1)
                return;
            MoveNext();
        }

        /// <summary>
        /// Reads the radio buttons into the two fields before moving, so the fields follow the
        /// radios even when no move happens. From page 0, local goes to page 1 and server to page
        /// 5. From page 1, the sub-type picks the page: for example, with rdoTime checked the
        /// sub-type is 2 and the target is page 4.
        /// </summary>
        private void MoveNext()
        {
            m_nSelectedType = rdoLocal.Checked ? 0 : 1;
            if (rdoUSB.Checked)
            {
                m_nSelectedSubType = m_TypIndex;
            }
            else if (rdoClient.Checked)
            {
                m_nSelectedSubType = m_SubTypIndex;
            }
            else
            {
                m_nSelectedSubType = 2;
            }
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                if (m_nSelectedType == m_TypIndex)
                {
                    tabControl1.SelectedIndex = 1;
                }
                else
                {
                    tabControl1.SelectedIndex = 5;
                }
                break;
                case 1:
                // The sub-type is exactly one of 0, 1 or 2, so only one of these three checks sets
                // the page.
                if (m_nSelectedSubType == 2)
                {
                    tabControl1.SelectedIndex = 4;
                }
                if (m_nSelectedSubType == m_SubTypIndex)
                {
                    tabControl1.SelectedIndex = 3;
                }
                if (m_nSelectedSubType == m_TypIndex)
                {
                    tabControl1.SelectedIndex = 2;
                }
                break;
                case 2:
                break;
                case 3:
                break;
                case 4:
                break;
                case 5:
                break;
            }
            CheckNextPrevButtons();
        }

        /// <summary>
        /// Rebuilds the list and selects the prompt entry, which fires QuickUSBCheck and clears the
        /// USB fields.
        /// </summary>
        private void btnUSBRefresh_Click(object sender, EventArgs e)
        {
            FillUSBList();
            cmbUSBList.SelectedIndex = 0;
        }

        /// <summary>
        /// Index 0 always holds the prompt, so drives start at index 1. Only removable drives that
        /// are ready are added, because reading VolumeLabel on a drive that isn't ready throws.
        /// </summary>
        private void FillUSBList()
        {
            cmbUSBList.Items.Clear();
            cmbUSBList.Items.Add(Resources.PleaseChoose);
            string[] drives = Environment.GetLogicalDrives();
            foreach (string drive in drives)
            {
                var info = new System.IO.DriveInfo(drive);
                if (info.DriveType == DriveType.Removable && info.IsReady)
                {
                    cmbUSBList.Items.Add(drive + " [" + info.VolumeLabel + "]");
                }
            }
        }

        /// <summary>
        /// For drive "E:" this checks "E:\K_2000_LIC\Data.dat".
        /// </summary>
        private bool HasUSBLicenseFile(string drive)
        {
            string file = drive + "\\" + ServerLicePath + "\\" + ServerLicFile;
            return File.Exists(file);
        }

        private void cmbUSBList_SelectedIndexChanged(object sender, EventArgs e)
        {
            QuickUSBCheck();
        }

        /// <summary>
        /// At index 1 or above, it trims the item to the drive, e.g. "E:", creates the key and
        /// reports whether the license file is present. Index 0 clears the fields. Index -1, when
        /// nothing is selected, leaves them as they are.
        /// </summary>
        private void QuickUSBCheck()
        {
            int nIndex = cmbUSBList.SelectedIndex;
            if (nIndex >= 1)
            {
                string drive = cmbUSBList.SelectedItem.ToString();
                drive = drive.Substring(0, 2);
                GenerateUSBCode(drive);
                lblUSBInfoPic.Visible = true;
                if (HasUSBLicenseFile(drive))
                {
                    lblUSBInfo.Text = Resources.LicenseFoundMemory;
                }
                else
                {
                    lblUSBInfo.Text = Resources.LicenseInfoMemory;
                }
            }
            else
            if (nIndex == 0)
            {
                lblUSBInfo.Text = string.Empty;
                txtUSBKey.Text = string.Empty;
            }
        }

        /// <summary>
        /// Creates the K_2000_LIC folder first (CreateDirectory does nothing if it exists), so the
        /// folder is there for Copy_GetServerKey and for a later USB import. On failure the key box
        /// shows "Error".
        /// </summary>
        private void GenerateUSBCode(string drive)
        {
            string key = string.Empty;
            string drv = drive + "\\" + ServerLicePath;
            Directory.CreateDirectory(drv);
            if (!AX3000Imports.Settings.Copy_GetServerKey(drv, ref key, true))
            {
                txtUSBKey.Text = "Error";
                return;
            }
            txtUSBKey.Text = key;
        }

        /// <summary>
        /// Shows the PC code and whether LIZENZ\Lizenz.txt exists under NetCommonPath.BasePath.
        /// </summary>
        private void CheckClient()
        {
            DisplayPCCode();
            string lizenz = NetCommonPath.BasePath + "\\LIZENZ\\Lizenz.txt";
            lblClientInfoPic.Visible = true;
            if (File.Exists(lizenz))
            {
                lblClientInfo.Text = Resources.LicenseFoundLocal;
            }
            else
            {
                lblClientInfo.Text = Resources.LicenseInfoLocal;
            }
        }

        /// <summary>
        /// Fills the server page only when stored server settings are returned, then reports
        /// whether Data.dat is in that folder.
        /// </summary>
        private void CheckServer()
        {
            string path = string.Empty;
            string key = string.Empty;
            if (AX3000Imports.Settings.Copy_GetServerSettings(ref path, ref key))
            {
                txtServerPath.Text = path;
                txtServerCode.Text = key;
                CheckServerFile();
            }
        }

        /// <summary>
        /// The stored drive path is cut to a letter and colon and matched by prefix in the list. A
        /// match at index 0 (the prompt) is skipped. The stored key is shown even when the drive is
        /// not listed.
        /// </summary>
        private void CheckUSB()
        {
            string drive = string.Empty;
            string key = string.Empty;
            if (AX3000Imports.Settings.Copy_GetUSBSettings(ref drive, ref key))
            {
                drive = drive.Substring(0, 2);
                int nIndex = cmbUSBList.FindString(drive);
                if (nIndex > 0)
                {
                    cmbUSBList.SelectedIndex = nIndex;
                }
                txtUSBKey.Text = key;
            }
        }

        /// <summary>
        /// Shows the stored time code. A span is computed only when the local license file exists
        /// and the code isn't empty, and it is shown as Copy_CheckTimeCode leaves it, starting from
        /// 0.
        /// </summary>
        private void CheckTime()
        {
            DisplayPCCode();
            string timekey = string.Empty;
            AX3000Imports.Settings.Copy_GetTimeLic(ref timekey);
            txtTimeLicCode.Text = timekey;
            string lizenz = NetCommonPath.BasePath + "\\LIZENZ\\Lizenz.txt";
            lblTimeInfoPic.Visible = true;
            if (File.Exists(lizenz))
            {
                if (!string.IsNullOrEmpty(timekey))
                {
                    int span=0;
                    AX3000Imports.Settings.Copy_CheckTimeCode(timekey, ref span);
                    txtTimeSpan.Text = span.ToString();
                }
                lblTimeInfo.Text = Resources.LicenseFoundLocal;
            }
            else
            {
                lblTimeInfo.Text = Resources.LicenseInfoLocal;
            }
        }

        /// <summary>
        /// The client and time pages show the same PC code, so both boxes are filled from one call
        /// and both show the error string on failure. CheckClient and CheckTime both call this, so
        /// it runs twice on load.
        /// </summary>
        private void DisplayPCCode()
        {
            string pccode=string.Empty;
            if (!AX3000Imports.Settings.Copy_GetPCCode(ref pccode))
            {
                txtClientPCCode.Text = Resources.ErrorString;
                txtTimePCCode.Text = Resources.ErrorString;
                return;
            }
            txtClientPCCode.Text = pccode;
            txtTimePCCode.Text = pccode;
        }

        /// <summary>
        /// Returns before opening the dialog when no drive is selected. The chosen file replaces
        /// Data.dat in the stick's K_2000_LIC folder, which GenerateUSBCode created when the drive
        /// was selected. Any copy error is shown and ends the import.
        /// </summary>
        private void btnUSBImport_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog();
            dlg.DefaultExt = ".dat";
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            int nIndex = cmbUSBList.SelectedIndex;
            if (nIndex <= 0)
                return;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            string drive = cmbUSBList.SelectedItem.ToString();
            drive = drive.Substring(0, 2);
            drive += "\\" + ServerLicePath + "\\" + ServerLicFile;
            string file = dlg.FileName;
            try
            {
                File.Copy(file, drive, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show(Resources.LicenseCopySuccessfull);
            QuickUSBCheck();
        }

        /// <summary>
        /// Import for the client page: the chosen file replaces BasePath\LIZENZ\Lizenz.txt, and any
        /// copy error is shown instead of the success message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog();
            dlg.DefaultExt = ".txt";
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            string local = NetCommonPath.BasePath;
            local += "\\LIZENZ\\Lizenz.txt";
            string file = dlg.FileName;
            try
            {
                File.Copy(file, local, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show(Resources.LicenseCopySuccessfull);
        }

        /// <summary>
        /// Copies to the same Lizenz.txt as the client import, so the client and time pages share
        /// one local license file.
        /// </summary>
        private void btnTimeImport_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog();
            dlg.DefaultExt = ".txt";
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            string local = NetCommonPath.BasePath;
            local += "\\LIZENZ\\Lizenz.txt";
            string file = dlg.FileName;
            try
            {
                File.Copy(file, local, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show(Resources.LicenseCopySuccessfull);
        }

        /// <summary>
        /// Checks the code when the box loses focus. An invalid code shows a message and clears the
        /// span. A valid one shows the span that Copy_CheckTimeCode returned.
        /// </summary>
        private void txtTimeLicCode_Leave(object sender, EventArgs e)
        {
            int span = 0;
            if (!AX3000Imports.Settings.Copy_CheckTimeCode(txtTimeLicCode.Text, ref span))
            {
                MessageBox.Show(Resources.TimeLicNotValid);
                txtTimeSpan.Text = string.Empty;
                return;
            }
            txtTimeSpan.Text = span.ToString();
        }

        /// <summary>
        /// After a confirmed delete, both the time and client pages are refreshed, because both
        /// show the PC code and test the shared Lizenz.txt.
        /// </summary>
        private void btnTimeEnd_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.TimeLicQuit, Resources.QuestionString, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                DialogResult.No)
                return;
            AX3000Imports.Settings.Copy_DeleteTimeLic();
            CheckTime();
            CheckClient();
        }

        private void btnServerBrowse_Click(object sender, EventArgs e)
        {
            var dlg = new FolderBrowserDialog();
            var oType = dlg.GetType();
            // FolderBrowserDialog does not let the root be set to the network folder, so its
            // non-public rootFolder field is set by reflection. The id is cast because
            // SpecialFolder has no named member for it. Only Windows has that folder; elsewhere
            // the dialog keeps its own root.
            FieldInfo vmi = oType.GetField("rootFolder", BindingFlags.Instance | BindingFlags.NonPublic);
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                vmi.SetValue(dlg, (Environment.SpecialFolder)NetworkFolderId);

            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            txtServerPath.Text = dlg.SelectedPath;
            string key = string.Empty;
            // The key is requested for the upper-cased folder path. A failed request shows the
            // error string instead of a key.
            if (!AX3000Imports.Settings.Copy_GetServerKey(txtServerPath.Text.ToUpper(), ref key, false))
            {
                txtServerCode.Text = Resources.ErrorString;
            }
            else
            {
                txtServerCode.Text = key;
            }
            CheckServerFile();
        }

        /// <summary>
        /// Shows the info icon and says whether Data.dat was found in the folder named in
        /// txtServerPath.
        /// </summary>
        private void CheckServerFile()
        {
            lblServerInfoPic.Visible = true;
            if (HasServerLicenseFile(txtServerPath.Text))
            {
                lblServerInfo.Text = Resources.LicenseFoundServer;
            }
            else
            {
                lblServerInfo.Text = Resources.LicenseInfoServer;
            }
        }

        /// <summary>
        /// For folder "X:\LIC" this checks "X:\LIC\Data.dat". An empty path checks "\Data.dat".
        /// </summary>
        private bool HasServerLicenseFile(string serverpath)
        {
            string file = serverpath + "\\" + ServerLicFile;
            return File.Exists(file);
        }

        /// <summary>
        /// Does nothing until a server folder is set. The chosen file replaces Data.dat in that
        /// folder, and then the found/not-found text is refreshed.
        /// </summary>
        private void btnServerImport_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog();
            dlg.DefaultExt = ".dat";
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            if (string.IsNullOrEmpty(txtServerPath.Text))
                return;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            string server = txtServerPath.Text;
            server += "\\" + ServerLicFile;
            string file = dlg.FileName;
            try
            {
                File.Copy(file, server, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show(Resources.LicenseCopySuccessfull);
            CheckServerFile();
        }
    }
}
