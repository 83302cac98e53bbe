/*
 * Offers a list of values from FileHelper.GetTrittschall, loaded in the constructor from the
 * static m_Kdatapath, which must be set before the control is created. Picking an entry or typing
 * writes the value into tbxEdyn, with commas turned into dots. The text is then pushed to its
 * binding source.
 */
namespace MaterialLib
{
    #region Using Directives

    using System;
    using System.Windows.Controls;

    using MaterialLib.CatalogTool;
    using MaterialLib.Helper;

    #endregion

    /// <summary>
    /// Interaktionslogik für UTrittschall.xaml
    /// </summary>
    public partial class UTrittschall : UserControl
    {
        #region Constructors

        public UTrittschall()
        {
            this.InitializeComponent();
            this.cbMaterial.ItemsSource = FileHelper.GetTrittschall(m_Kdatapath);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The value's ToString may contain a comma under the current culture, so it is replaced
        /// with a dot before the binding source is updated.
        /// </summary>
        private void cbMaterial_SelectionChanged(Object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            Trittschall tr = (Trittschall)this.cbMaterial.SelectedItem;
            this.tbxEdyn.Text = tr.Wert.ToString();
            this.tbxEdyn.Text = this.tbxEdyn.Text.Replace(",", ".");
            this.tbxEdyn.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        /// <summary>
        /// An empty box becomes "0", so the binding always gets a number. Changing Text here raises
        /// this handler again, but the second pass finds no comma and the text settles. The caret
        /// is then moved to the end.
        /// </summary>
        private void tbxEdyn_TextChanged(Object sender, TextChangedEventArgs e)
        {
            if (this.tbxEdyn.Text == "")
            {
                this.tbxEdyn.Text = "0";
            }

            this.tbxEdyn.Text = this.tbxEdyn.Text.Replace(",", ".");
            this.tbxEdyn.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            this.tbxEdyn.CaretIndex = this.tbxEdyn.Text.Length + 1;
        }

        #endregion

        #region Fields

        public static string m_Kdatapath = "";

        #endregion
    }
}
