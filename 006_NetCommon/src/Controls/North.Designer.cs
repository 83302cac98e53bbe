using System;
using System.Collections.Generic;
using System.Drawing;

namespace NetCommon.Controls
{
    public class North : System.Windows.Forms.UserControl
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl90_angle;
        private System.Windows.Forms.Label lbl0_angle;
        private System.Windows.Forms.Label lbl270_angle;
        private System.Windows.Forms.Label lbl180_angle;
        private System.Windows.Forms.Label lbl45;
        private System.Windows.Forms.Label lbl315_angle;
        private System.Windows.Forms.Label lbl225;
        private System.Windows.Forms.Label lbl135_angle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown txtAngle;
        private System.Windows.Forms.Label picNorth;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl90_angle = new System.Windows.Forms.Label();
            this.lbl0_angle = new System.Windows.Forms.Label();
            this.lbl270_angle = new System.Windows.Forms.Label();
            this.lbl180_angle = new System.Windows.Forms.Label();
            this.lbl45 = new System.Windows.Forms.Label();
            this.lbl315_angle = new System.Windows.Forms.Label();
            this.lbl225 = new System.Windows.Forms.Label();
            this.lbl135_angle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAngle = new System.Windows.Forms.NumericUpDown();
            this.picNorth = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl90_angle
            // 
            this.lbl90_angle.AutoSize = true;
            this.lbl90_angle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl90_angle.Location = new System.Drawing.Point(38, 2);
            this.lbl90_angle.Name = "lbl90_angle";
            this.lbl90_angle.Size = new System.Drawing.Size(27, 9);
            this.lbl90_angle.TabIndex = 1;
            this.lbl90_angle.Text = "N (90)";
            this.lbl90_angle.MouseLeave += new System.EventHandler(this.lbl90_angle_MouseLeave);
            this.lbl90_angle.Click += new System.EventHandler(this.lbl0_Click);
            this.lbl90_angle.MouseEnter += new System.EventHandler(this.lbl90_angle_MouseEnter);
            // 
            // lbl0_angle
            // 
            this.lbl0_angle.AutoSize = true;
            this.lbl0_angle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0_angle.Location = new System.Drawing.Point(86, 39);
            this.lbl0_angle.Name = "lbl0_angle";
            this.lbl0_angle.Size = new System.Drawing.Size(9, 9);
            this.lbl0_angle.TabIndex = 1;
            this.lbl0_angle.Text = "0";
            this.lbl0_angle.MouseLeave += new System.EventHandler(this.lbl0_angle_MouseLeave);
            this.lbl0_angle.Click += new System.EventHandler(this.lbl90_Click);
            this.lbl0_angle.MouseEnter += new System.EventHandler(this.lbl0_angle_MouseEnter);
            // 
            // lbl270_angle
            // 
            this.lbl270_angle.AutoSize = true;
            this.lbl270_angle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl270_angle.Location = new System.Drawing.Point(39, 77);
            this.lbl270_angle.Name = "lbl270_angle";
            this.lbl270_angle.Size = new System.Drawing.Size(30, 9);
            this.lbl270_angle.TabIndex = 1;
            this.lbl270_angle.Text = "S (270)";
            this.lbl270_angle.MouseLeave += new System.EventHandler(this.lbl270_angle_MouseLeave);
            this.lbl270_angle.Click += new System.EventHandler(this.lbl180_Click);
            this.lbl270_angle.MouseEnter += new System.EventHandler(this.lbl270_angle_MouseEnter);
            // 
            // lbl180_angle
            // 
            this.lbl180_angle.AutoSize = true;
            this.lbl180_angle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl180_angle.Location = new System.Drawing.Point(1, 43);
            this.lbl180_angle.Name = "lbl180_angle";
            this.lbl180_angle.Size = new System.Drawing.Size(17, 9);
            this.lbl180_angle.TabIndex = 1;
            this.lbl180_angle.Text = "180";
            this.lbl180_angle.MouseLeave += new System.EventHandler(this.lbl180_angle_MouseLeave);
            this.lbl180_angle.Click += new System.EventHandler(this.lbl270_Click);
            this.lbl180_angle.MouseEnter += new System.EventHandler(this.lbl180_angle_MouseEnter);
            // 
            // lbl45
            // 
            this.lbl45.AutoSize = true;
            this.lbl45.Location = new System.Drawing.Point(84, 7);
            this.lbl45.Name = "lbl45";
            this.lbl45.Size = new System.Drawing.Size(13, 13);
            this.lbl45.TabIndex = 3;
            this.lbl45.Text = "*";
            this.lbl45.MouseLeave += new System.EventHandler(this.lbl45_MouseLeave);
            this.lbl45.Click += new System.EventHandler(this.lbl45_Click);
            this.lbl45.MouseEnter += new System.EventHandler(this.lbl45_MouseEnter);
            // 
            // lbl315_angle
            // 
            this.lbl315_angle.AutoSize = true;
            this.lbl315_angle.Location = new System.Drawing.Point(84, 73);
            this.lbl315_angle.Name = "lbl315_angle";
            this.lbl315_angle.Size = new System.Drawing.Size(13, 13);
            this.lbl315_angle.TabIndex = 3;
            this.lbl315_angle.Text = "*";
            this.lbl315_angle.MouseLeave += new System.EventHandler(this.lbl315_angle_MouseLeave);
            this.lbl315_angle.Click += new System.EventHandler(this.lbl135_Click);
            this.lbl315_angle.MouseEnter += new System.EventHandler(this.lbl315_angle_MouseEnter);
            // 
            // lbl225
            // 
            this.lbl225.AutoSize = true;
            this.lbl225.Location = new System.Drawing.Point(3, 73);
            this.lbl225.Name = "lbl225";
            this.lbl225.Size = new System.Drawing.Size(13, 13);
            this.lbl225.TabIndex = 3;
            this.lbl225.Text = "*";
            this.lbl225.MouseLeave += new System.EventHandler(this.lbl225_MouseLeave);
            this.lbl225.Click += new System.EventHandler(this.lbl225_Click);
            this.lbl225.MouseEnter += new System.EventHandler(this.lbl225_MouseEnter);
            // 
            // lbl135_angle
            // 
            this.lbl135_angle.AutoSize = true;
            this.lbl135_angle.Location = new System.Drawing.Point(3, 7);
            this.lbl135_angle.Name = "lbl135_angle";
            this.lbl135_angle.Size = new System.Drawing.Size(13, 13);
            this.lbl135_angle.TabIndex = 3;
            this.lbl135_angle.Text = "*";
            this.lbl135_angle.MouseLeave += new System.EventHandler(this.lbl135_angle_MouseLeave);
            this.lbl135_angle.Click += new System.EventHandler(this.lbl315_Click);
            this.lbl135_angle.MouseEnter += new System.EventHandler(this.lbl135_angle_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(98, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = NetCommon.Properties.Settings.Default.Winkel;
            // 
            // txtAngle
            // 
            this.txtAngle.Increment = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.txtAngle.Location = new System.Drawing.Point(101, 43);
            this.txtAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.txtAngle.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(55, 21);
            this.txtAngle.TabIndex = 5;
            this.txtAngle.ValueChanged += new System.EventHandler(this.txtAngle_ValueChanged);
            // 
            // picNorth
            // 
            this.picNorth.Location = new System.Drawing.Point(21, 14);
            this.picNorth.Name = "picNorth";
            this.picNorth.Size = new System.Drawing.Size(60, 60);
            this.picNorth.TabIndex = 6;
            // 
            // North
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picNorth);
            this.Controls.Add(this.txtAngle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl135_angle);
            this.Controls.Add(this.lbl225);
            this.Controls.Add(this.lbl315_angle);
            this.Controls.Add(this.lbl45);
            this.Controls.Add(this.lbl180_angle);
            this.Controls.Add(this.lbl270_angle);
            this.Controls.Add(this.lbl0_angle);
            this.Controls.Add(this.lbl90_angle);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "North";
            this.Size = new System.Drawing.Size(166, 95);
            this.Load += new System.EventHandler(this.North_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAngle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private double m_dAngle = 90; // Vorgabe Norden
        private System.Drawing.Color m_clrHot = System.Drawing.Color.Goldenrod;
        private System.Drawing.Color m_clrNormal = System.Drawing.Color.FromName("ControlText");

      
        

        private NetCommon.Drawer.DrawerGDI m_TheDrawer;
		
        public North()
        {
            InitializeComponent();
        }

        #region Events
        public event NorthAngleChanged NorthChanged;
        #endregion

        #region Eigenschaften und Methoden
        public double Angle
        {
            set
            {
                if ((value < 0.0) || (value > 359.0))
                {
                    m_dAngle = 0;
                }
                else
                {
                    m_dAngle = value;
                }
                UpdateText();
                NorthEventArgs e = new NorthEventArgs(m_dAngle);
                OnAngleChanged(e);
            }
            get { return m_dAngle; }
        }

        protected virtual void OnAngleChanged(NorthEventArgs e)
        {
            if (NorthChanged != null)
                NorthChanged(this, e);
        }
        #endregion

        #region Startroutinen
        private void North_Load(object sender, EventArgs e)
        {
            m_TheDrawer = new NetCommon.Drawer.DrawerGDI(NetCommon.Drawer.DrawerView.dvGroud, this.picNorth);//Build a GDI-Drawer, that paints on Screen with 
            m_TheDrawer.DrawingFram = 0;//da wir weder Rahmen noch Koordinantenbeschriftung wollen
            //a Picture-Dingens (whatever...)
            txtAngle.Value = (decimal)m_dAngle;
            DrawNorth();
        }
        #endregion

        #region Kompaß zeichnen
        private void DrawNorth()
        {
            if (m_TheDrawer == null) return;
            m_TheDrawer.StartDraw(false,Color.Bisque);
            Point ptCenter = new Point(picNorth.Width/2, picNorth.Height/2);
            int nPen = 0;

            NetCommon.Drawer.DrawerPolygon PolyBack = new NetCommon.Drawer.DrawerPolygon();//Ein Polygon für hintendrunter
            PolyBack.AddPoint(new NetCommon.Drawer.DrawerPoint(0, 0, 0));
            PolyBack.AddPoint(new NetCommon.Drawer.DrawerPoint(picNorth.Width, 0, 0));
            PolyBack.AddPoint(new NetCommon.Drawer.DrawerPoint(picNorth.Width, picNorth.Height, 0));
            PolyBack.AddPoint(new NetCommon.Drawer.DrawerPoint(0, picNorth.Height, 0));
            PolyBack.AddPoint(new NetCommon.Drawer.DrawerPoint(0, 0, 0));
            
            Bitmap bmpBack = new Bitmap(NetCommon.NetCommonPath.GetImage("common","Kompass.bmp"));
            bmpBack.MakeTransparent(System.Drawing.Color.Fuchsia);
            m_TheDrawer.FillPolygon(PolyBack, bmpBack, ref nPen);//und Kompaß malen


            double dRadius = picNorth.Width/2.0-2;//ist etwas kleiner als die Picture-Box
            double dMx = 0;
            double dMy = 0;

            dMx = System.Math.Cos(NetMath.DRAD(m_dAngle))*dRadius;
            dMy = System.Math.Sin(NetMath.DRAD(m_dAngle))*dRadius;

            List<NetCommon.Drawer.DrawerPoint> lstPorints = new List<NetCommon.Drawer.DrawerPoint>();
            lstPorints.Add(new NetCommon.Drawer.DrawerPoint(ptCenter));
            lstPorints.Add(new NetCommon.Drawer.DrawerPoint(ptCenter));
            lstPorints[1].dX += dMx;
            lstPorints[1].dY += dMy;
            m_TheDrawer.DrawLine(lstPorints, System.Drawing.Color.Blue, 4, ref nPen);

            m_TheDrawer.EndDraw();
                        
            
        }
        #endregion


        #region Textfelder füllen lassen => D.h. Underlabels umbasteln

        private void UpdateText()
        {
            txtAngle.Value = Convert.ToDecimal(m_dAngle);
            
            

        }
        #endregion


        #region Setzen der Pfeile

        private void lbl0_Click(object sender, EventArgs e)
        {
            this.Angle = 90;
            this.UpdateText();
            this.DrawNorth();

        }

        private void lbl45_Click(object sender, EventArgs e)
        {
            this.Angle = 45;
            this.UpdateText();
            this.DrawNorth();
        }

        private void lbl90_Click(object sender, EventArgs e)
        {
            this.Angle = 0;
            this.UpdateText();
            this.DrawNorth();
        }

        private void lbl135_Click(object sender, EventArgs e)
        {
            this.Angle = 315;
            this.UpdateText();
            this.DrawNorth();
        }

        private void lbl180_Click(object sender, EventArgs e)
        {
            this.Angle = 270;
            this.UpdateText();
            this.DrawNorth();
        }

        private void lbl225_Click(object sender, EventArgs e)
        {
            this.Angle = 225;
            this.UpdateText();
            this.DrawNorth();
        }

        private void lbl270_Click(object sender, EventArgs e)
        {
            this.Angle = 180;
            this.UpdateText();
            this.DrawNorth();
        }

        private void lbl315_Click(object sender, EventArgs e)
        {
            this.Angle = 135;
            this.UpdateText();
            this.DrawNorth();
        }

        #endregion

        #region Hot Links
        private void lbl45_MouseEnter(object sender, EventArgs e)
        {
            lbl45.ForeColor = m_clrHot;
        }

        private void lbl45_MouseLeave(object sender, EventArgs e)
        {
            lbl45.ForeColor = m_clrNormal;
        }

        private void lbl90_angle_MouseEnter(object sender, EventArgs e)
        {
            lbl90_angle.ForeColor = m_clrHot;
        }

        private void lbl90_angle_MouseLeave(object sender, EventArgs e)
        {
            lbl90_angle.ForeColor = m_clrNormal;
        }
        private void lbl135_angle_MouseEnter(object sender, EventArgs e)
        {
            lbl135_angle.ForeColor = m_clrHot;

        }

        private void lbl135_angle_MouseLeave(object sender, EventArgs e)
        {
            lbl135_angle.ForeColor = m_clrNormal;
        }

        private void lbl180_angle_MouseEnter(object sender, EventArgs e)
        {
            lbl180_angle.ForeColor = m_clrHot;

        }

        private void lbl180_angle_MouseLeave(object sender, EventArgs e)
        {
            lbl180_angle.ForeColor = m_clrNormal;

        }

        private void lbl225_MouseEnter(object sender, EventArgs e)
        {
            lbl225.ForeColor =m_clrHot;
        }

        private void lbl225_MouseLeave(object sender, EventArgs e)
        {
            lbl225.ForeColor = m_clrNormal;
        }

        private void lbl270_angle_MouseEnter(object sender, EventArgs e)
        {
            lbl270_angle.ForeColor = m_clrHot;
        }

        private void lbl270_angle_MouseLeave(object sender, EventArgs e)
        {
            lbl270_angle.ForeColor = m_clrNormal;
        }

        private void lbl315_angle_MouseEnter(object sender, EventArgs e)
        {
            lbl315_angle.ForeColor = m_clrHot;
        }

        private void lbl315_angle_MouseLeave(object sender, EventArgs e)
        {
            lbl315_angle.ForeColor = m_clrNormal;
        }

        private void lbl0_angle_MouseEnter(object sender, EventArgs e)
        {
            lbl0_angle.ForeColor = m_clrHot;
        }

        private void lbl0_angle_MouseLeave(object sender, EventArgs e)
        {
            lbl0_angle.ForeColor = m_clrNormal;
        }

        #endregion

        private void txtAngle_ValueChanged(object sender, EventArgs e)
        {
            double dAngle = ConvertHelper.ToDouble(txtAngle.Value.ToString());
            if (dAngle >= 360) dAngle = 0;
            if (dAngle < 0) dAngle = 315;

            this.Angle = dAngle;
            this.DrawNorth();
        }




    }
}
