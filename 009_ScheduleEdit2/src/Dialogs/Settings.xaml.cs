using ScheduleEdit2.Properties;
using ScheduleEdit2.Tools;
using System.Windows;

namespace ScheduleEdit2.Dialogs
{
  /// <summary>
  /// Interaction logic for Settings.xaml
  /// </summary>
  public partial class Settings : Window
  {
    public Settings()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The text is parsed through the shared converter; settings change in memory only, nothing
    /// calls Save here.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
      ScheduleEdit2.Properties.Settings.Default.MaxHour = ScheduleEdit2.Tools.Converter.ToDouble(txtMaxTemp.Text);
      // IsChecked is nullable, but the checkbox here is not three-state, so Value is set.
      ScheduleEdit2.Properties.Settings.Default.ShowTipps = chkShowTipps.IsChecked.Value;
      this.DialogResult = true;
      this.Close();
    }

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      txtMaxTemp.Text = ScheduleEdit2.Properties.Settings.Default.MaxHour.ToString();
      chkShowTipps.IsChecked = ScheduleEdit2.Properties.Settings.Default.ShowTipps;
    }
  }
}
