using System;
using System.Windows.Forms;
using ManuSelect.Model;

namespace ManuSelect
{
    /// <summary>
    /// The choice of the manufacturer: the logo tiles on the ring of EllipseSelect. A click on a tile turns it to the front
    /// and makes it the choice; until then nothing is chosen.
    /// </summary>
    public class ManuSelectPage : UserControl
    {
        private EllipseSelect m_Ellipse;
        private string m_SelectedManu = string.Empty;

        /// <summary>
        /// The name of the chosen ManuType, empty before a choice.
        /// </summary>
        public string SelectedManu
        {
            get { return m_SelectedManu; }
        }

        /// <summary>
        /// The ring is built once the page has its final size. The front tile reports itself while it is built; that is no
        /// choice yet, so the handler is attached afterwards.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            m_Ellipse = new EllipseSelect(this, 7);
            m_Ellipse.Construct();
            m_Ellipse.Selected += new SelectedEventHandler(m_Ellipse_Selected);
        }

        void m_Ellipse_Selected(object sender, ManuSelectEventArgs e)
        {
            m_SelectedManu = e.SelectedManu.Type.ToString();
        }

        internal void FillExchangeModel(ExchangeModel ex)
        {
            ex.Manu = SelectedManu;
        }
    }
}
