using System.Drawing;
using System.Windows.Forms;

namespace WordSaverEx
{
    /// <summary>
    /// Shows the step the filling is at while Word works hidden. It is shown without a message loop
    /// of its own, so each new text is painted at once.
    /// </summary>
    class frmInfo : Form
    {
        Label lblText1 = new Label { Location = new Point(12, 12), Size = new Size(276, 20) };
        Label lblText2 = new Label { Location = new Point(12, 40), Size = new Size(276, 20) };

        public frmInfo()
        {
            Text = "WordSaverEx";
            ClientSize = new Size(300, 72);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(lblText1);
            Controls.Add(lblText2);
        }

        public string Text1
        {
            set { lblText1.Text = value; Application.DoEvents(); }
        }

        public string Text2
        {
            set { lblText2.Text = value; Application.DoEvents(); }
        }
    }
}
