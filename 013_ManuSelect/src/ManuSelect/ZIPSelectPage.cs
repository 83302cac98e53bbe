/*
 * Reads the country's climate data to offer places for the project and passes the chosen place to
 * ExchangeModel. The constructor fills cbState from Climate.xml. Choosing a state refills cbCity
 * through ClimateFiller. Choosing a place writes its postcode and reference station. txtPLZ and
 * cbCity update each other through their change events, and each is guarded so the exchange stops
 * after one step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using ComboxExtended;
using Country;
using ManuSelect.Model;

namespace ManuSelect
{
    /// <summary>
    /// Page 1 of the wizard: postcode and place of the project, out of the country's climate data (Climate.xml in
    /// CountryPath, as Country reads it). The states carry their flags from FlagsPath. Typing a postcode picks its place,
    /// choosing a place fills in its postcode, and the place's DIN reference station is shown.
    /// </summary>
    public class ZIPSelectPage : UserControl
    {
        /// <summary>
        /// Created here so that, if Climate.xml cannot be read, ClimateFiller and GetCity still
        /// work on this default reader.
        /// </summary>
        private ClimateReaderTextFile m_Reader = new ClimateReaderTextFile();
        private ClimateFiller m_Filler;
        private Label label1;
        private ComboBoxEx cbState;
        private Label label2;
        private TextBox txtPLZ;
        private Label label3;
        private ComboBox cbCity;
        private Label label4;
        private Label lblRefOrt;

        public ZIPSelectPage()
        {
            InitializeComponent();
            // InitializeComponent has to run first, because ReadClimate adds to cbState and
            // selects its first entry.
            ReadClimate();
        }

        /// <summary>
        /// Data that cannot be read leave the lists empty, after a message.
        /// </summary>
        private void ReadClimate()
        {
            // This line is outside the try, so ProjectSettings.CountryPath must be set before the
            // page is created: Path.Combine throws on a null path.
            string fileName = Path.Combine(Settings.ProjectSettings.CountryPath, "Climate.xml");
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    m_Reader = (ClimateReaderTextFile)new XmlSerializer(typeof(ClimateReaderTextFile)).Deserialize(fs);
            }
            catch (Exception)
            {
                MessageBox.Show("Die Klimadaten konnten nicht gelesen werden: " + fileName);
            }
            m_Filler = new ClimateFiller(m_Reader);

            // The first entry lists the places of all states.
            cbState.Items.Add(new ComboBoxItem("Alle") { Tag = -1 });
            List<ClimateCountry> countries = m_Filler.GetCountries();
            countries.Sort(new ClimateComparer());
            foreach (ClimateCountry country in countries)
            {
                string flag = Path.Combine(Settings.ProjectSettings.FlagsPath, country.ImageHandle + ".bmp");
                ComboBoxItem item = File.Exists(flag) ? new ComboBoxItem(country.Name, new Bitmap(flag)) : new ComboBoxItem(country.Name);
                item.Tag = country.ID;
                cbState.Items.Add(item);
            }
            // Raises cbState_SelectedIndexChanged, which lists the places and selects the first,
            // so txtPLZ and lblRefOrt are filled at once.
            cbState.SelectedIndex = 0;
        }

        private void cbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbCity.Items.Clear();
            foreach (ClimateCity city in m_Filler.GetCities((int)cbState.Items[cbState.SelectedIndex].Tag))
                cbCity.Items.Add(city);
            if (cbCity.Items.Count > 0)
                cbCity.SelectedIndex = 0;
        }

        /// <summary>
        /// A postcode of a listed place selects it; any other text leaves the choice.
        /// </summary>
        private void txtPLZ_TextChanged(object sender, EventArgs e)
        {
            int plz;
            // Leading zeros vanish in the parse: "01234" gives 1234, the PLZ as stored. Only the
            // places listed for the current state are searched, and the first place with that
            // number wins.
            if (!int.TryParse(txtPLZ.Text, out plz))
                return;
            foreach (ClimateCity city in cbCity.Items)
            {
                if (city.PLZ == plz)
                {
                    // Raises cbCity_SelectedIndexChanged, which finds the same number in txtPLZ
                    // and leaves the text as typed.
                    cbCity.SelectedItem = city;
                    return;
                }
            }
        }

        private void cbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClimateCity city = (ClimateCity)cbCity.SelectedItem;
            int plz;
            // Only a different number is rewritten, padded to five digits (1234 becomes "01234");
            // the TextChanged this causes finds the place already selected.
            if (!int.TryParse(txtPLZ.Text, out plz) || plz != city.PLZ)
                txtPLZ.Text = string.Format("{0:00000}", city.PLZ);
            // As in Country: a place without a reference ID has no reference station.
            ClimateCity refCity = city.HasReferenceID != 0 ? m_Reader.GetCity(city.HasReferenceID) : null;
            lblRefOrt.Text = refCity != null ? refCity.Name : string.Empty;
        }

        /// <summary>
        /// Without climate data no place is chosen: its lines stay empty.
        /// </summary>
        internal void FillExchangeModel(ExchangeModel ex)
        {
            // The empty Name gives ToExchange a string to call Replace on.
            ex.City = cbCity.SelectedItem as ClimateCity ?? new ClimateCity { Name = string.Empty };
            ex.RefOrt = lblRefOrt.Text;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbState = new ComboBoxEx();
            this.label2 = new Label();
            this.txtPLZ = new TextBox();
            this.label3 = new Label();
            this.cbCity = new ComboBox();
            this.label4 = new Label();
            this.lblRefOrt = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 28);
            this.label1.Name = "label1";
            this.label1.Text = "Bundesland";
            // 
            // cbState
            // 
            this.cbState.ItemHeight = 24;
            this.cbState.Location = new Point(130, 20);
            this.cbState.Name = "cbState";
            this.cbState.Size = new Size(300, 30);
            this.cbState.TabIndex = 0;
            this.cbState.SelectedIndexChanged += new EventHandler(this.cbState_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 73);
            this.label2.Name = "label2";
            this.label2.Text = "PLZ";
            // 
            // txtPLZ
            // 
            this.txtPLZ.Location = new Point(130, 70);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Size = new Size(80, 21);
            this.txtPLZ.TabIndex = 1;
            this.txtPLZ.TextChanged += new EventHandler(this.txtPLZ_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 108);
            this.label3.Name = "label3";
            this.label3.Text = "Ort";
            // 
            // cbCity
            // 
            this.cbCity.DisplayMember = "Name";
            this.cbCity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCity.Location = new Point(130, 105);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new Size(300, 21);
            this.cbCity.TabIndex = 2;
            this.cbCity.SelectedIndexChanged += new EventHandler(this.cbCity_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 143);
            this.label4.Name = "label4";
            this.label4.Text = "Referenzort";
            // 
            // lblRefOrt
            // 
            this.lblRefOrt.AutoSize = true;
            this.lblRefOrt.Location = new Point(130, 143);
            this.lblRefOrt.Name = "lblRefOrt";
            // 
            // ZIPSelectPage
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbState);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPLZ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbCity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblRefOrt);
            this.Name = "ZIPSelectPage";
            this.Size = new Size(773, 470);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
