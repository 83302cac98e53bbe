/*
 * Lists the rooms of an exchange XML file, one line each, and rereads the file when the dialog
 * first appears and on every click of Lesen. The constructor sets the path before Shown fires, so
 * a caller can still replace txtXMLFile.Text before showing. OK and Cancel close only through
 * their DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NetCommon;
using RoomExchange;

namespace RoomScetch
{
    /// <summary>
    /// The room export test dialog that RoomScetchEx.ShowRoomExportTestDlg opens: the exchange XML file named in
    /// txtXMLFile (the data folder's exchange.xml unless the host names one) and the rooms that RoomCreator.LoadRooms
    /// reads from it, as the host would take them over; OK or Cancel.
    /// </summary>
    public class Form1 : Form
    {
        public TextBox txtXMLFile;
        private Button btnRead;
        private ListBox lstRooms;
        private Button btnOK;
        private Button btnCancel;

        public Form1()
        {
            InitializeComponent();
            txtXMLFile.Text = NetCommonPath.BasePath + "\\exchange.xml";
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            ReadRooms();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadRooms();
        }

        /// <summary>
        /// One line a room: number, name, floor level, area, volume, and its walls, windows and doors.
        /// </summary>
        private void ReadRooms()
        {
            // Clearing first makes a reread replace the list instead of appending to it.
            lstRooms.Items.Clear();
            AX3000Header header = null;
            RoomCreator.LoadRooms(txtXMLFile.Text, ref header);
            // A header still null after LoadRooms gives one message line instead of rooms.
            if (header == null)
            {
                lstRooms.Items.Add("Keine Räume gelesen.");
                return;
            }
            foreach (AX3000Room r in header.AX3000Room)
            {
                // Counts add up over all walls, so walls with 1 and 2 windows give 3 Fenster.
                int nWindows = 0, nDoors = 0;
                foreach (Wall w in r.Wall)
                {
                    nWindows += w.Window.Count;
                    nDoors += w.Door.Count;
                }
                lstRooms.Items.Add(string.Format("{0} {1}: FOK {2} m, {3:0.##} m², {4:0.##} m³, {5} Bauteile, {6} Fenster, {7} Türen",
                    r.Roomdata.RoomNumber, r.Roomdata.Name, r.Roomdata.FOK, r.Roomdata.Area, r.Roomdata.Volume, r.Wall.Count, nWindows, nDoors));
            }
        }

        private void InitializeComponent()
        {
            this.txtXMLFile = new TextBox();
            this.btnRead = new Button();
            this.lstRooms = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtXMLFile.Location = new Point(12, 12);
            this.txtXMLFile.Size = new Size(479, 20);
            this.btnRead.Location = new Point(497, 10);
            this.btnRead.Size = new Size(75, 23);
            this.btnRead.Text = "Lesen";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.lstRooms.HorizontalScrollbar = true;
            this.lstRooms.Location = new Point(12, 42);
            this.lstRooms.Size = new Size(560, 212);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(416, 266);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(497, 266);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Abbrechen";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(584, 303);
            this.Controls.AddRange(new Control[] { txtXMLFile, btnRead, lstRooms, btnOK, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Raumexport testen";
            this.Shown += new EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
        }
    }
}
