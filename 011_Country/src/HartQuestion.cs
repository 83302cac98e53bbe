/*
 * A fixed-size dialog without a control box that offers the two sales regions as radio buttons.
 * SelType presets the choice and reads it back. Enter and Escape act as OK and Abbrechen through
 * AcceptButton and CancelButton.
 */
using Country.Constants;
using System.Drawing;
using System.Windows.Forms;

namespace Country
{
	/// <summary>
	/// Asked when a new Gallalin project lies where both sales regions deliver: the user chooses the
	/// region (SelType). OK goes on, Abbrechen (DialogResult.Abort) returns to the picker.
	/// </summary>
	public class HartQuestion : Form
	{
		/// <summary>
		/// Both buttons share the form as their parent, so checking one clears the other.
		/// </summary>
		private RadioButton rbPelritor = new RadioButton();
		private RadioButton rbDranedor = new RadioButton();

		public HartQuestion(bool topMost)
		{
			TopMost = topMost;
			Text = "Verkaufsgebiet";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ClientSize = new Size(360, 130);
			Label lText = new Label();
			lText.Location = new Point(12, 12);
			lText.Size = new Size(336, 30);
			lText.Text = "Die Postleitzahl liegt in beiden Verkaufsgebieten. Bitte wählen Sie das Verkaufsgebiet:";
			rbPelritor.Text = "Pelritor";
			rbPelritor.Location = new Point(20, 45);
			rbDranedor.Text = "Dranedor";
			rbDranedor.Location = new Point(150, 45);
			Button bOK = new Button();
			bOK.Text = "OK";
			bOK.Location = new Point(192, 92);
			bOK.DialogResult = DialogResult.OK;
			Button bAbort = new Button();
			bAbort.Text = "Abbrechen";
			bAbort.Location = new Point(273, 92);
			bAbort.DialogResult = DialogResult.Abort;
			Controls.AddRange(new Control[] { lText, rbPelritor, rbDranedor, bOK, bAbort });
			AcceptButton = bOK;
			CancelButton = bAbort;
		}

		public ConstValues.PlzType SelType
		{
			// When neither button is checked, the getter still answers Pelritor.
			get { return rbDranedor.Checked ? ConstValues.PlzType.Dranedor : ConstValues.PlzType.Pelritor; }
			// Any value other than Dranedor, Undef included, checks Pelritor, so reading back
			// never gives Undef.
			set { rbPelritor.Checked = value != ConstValues.PlzType.Dranedor; rbDranedor.Checked = value == ConstValues.PlzType.Dranedor; }
		}
	}
}
