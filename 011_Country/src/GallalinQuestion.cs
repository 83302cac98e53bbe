using Country.Constants;
using System.Drawing;
using System.Windows.Forms;

namespace Country
{
	/// <summary>
	/// Asked when a new Gallalin project is created: shows the sales region of the chosen postcode,
	/// which cannot be changed later. OK goes on, Abbrechen (DialogResult.Abort) returns to the picker.
	/// </summary>
	public class GallalinQuestion : Form
	{
		public GallalinQuestion(ConstValues.PlzType type, bool topMost)
		{
			TopMost = topMost;
			Text = "Verkaufsgebiet";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ClientSize = new Size(360, 110);
			Label lText = new Label();
			lText.Location = new Point(12, 12);
			lText.Size = new Size(336, 50);
			lText.Text = "Das Projekt liegt im Verkaufsgebiet " + type + ".\nDas Verkaufsgebiet kann später nicht mehr geändert werden.";
			Button bOK = new Button();
			bOK.Text = "OK";
			bOK.Location = new Point(192, 72);
			bOK.DialogResult = DialogResult.OK;
			Button bAbort = new Button();
			bAbort.Text = "Abbrechen";
			bAbort.Location = new Point(273, 72);
			bAbort.DialogResult = DialogResult.Abort;
			Controls.AddRange(new Control[] { lText, bOK, bAbort });
			AcceptButton = bOK;
			CancelButton = bAbort;
		}
	}
}
