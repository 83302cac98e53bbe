/*
 * Modal text prompt. The caller sets HeaderText before showing the window, and the header is
 * copied into the label when the grid loads. OK stores the typed text in InputValue and sets
 * DialogResult true. Cancel sets it false and leaves InputValue unchanged.
 */
using ScheduleEdit2.Translation;
using System.Windows;

namespace ScheduleEdit2.Dialogs
{
    /// <summary>
    /// Interaction logic for InputBox.xaml
    /// </summary>
    public partial class InputBox : Window
    {
        public InputBox()
        {
            InitializeComponent();
        }
 

        public string HeaderText { get; set; }

        public string InputValue { get; set; }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
          this.lblHeader.Text = HeaderText;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.InputValue = this.txtInput.Text;
            this.Close();
        }
    }
}
