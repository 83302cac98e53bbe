/*
 * Hosts the schedule editor. On load, EPReader reads the file at Parameters.ScheduleToLoad and, if
 * that succeeds, SetData binds the day, week and year tabs and the header panel to
 * ElementCollection. Save writes back to the same path with EPWriter. Closing by button or by the
 * window goes through AskSave, which may save, stores the window bounds in user settings, or
 * cancels. The copy, rename, settings and file-drop actions each end with SetData so the tabs
 * reload.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Controller.IO;
using ScheduleEdit2.Controller.Undo;
using ScheduleEdit2.Dialogs;
using ScheduleEdit2.Extensions;
using ScheduleEdit2.Model;
using Settings = ScheduleEdit2.Properties.Settings;
using ScheduleEdit2.Startup;
using ScheduleEdit2.Tools;
using ScheduleEdit2.Translation;
using ScheduleEdit2.Views.DayView;
using ScheduleEdit2.EventHandler;

namespace ScheduleEdit2
	{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
		{
		public MainWindow()
			{
			InitializeComponent();
			LoadPos();
			}

		private void LoadPos()
			{
			// The setting defaults to 0, so a height of zero or less means no bounds were ever
			// stored, and the size and position from XAML are kept.
			if (Settings.Default.MainWindow_Height <= 0)
				{
				return;
				}

			Height = Settings.Default.MainWindow_Height;
			// Width is stored under the MainWindow_Size setting.
			Width = Settings.Default.MainWindow_Size;
			Left = Settings.Default.MainWindow_PosX;
			Top = Settings.Default.MainWindow_PosY;
			}

		private void Window_Loaded(object sender, RoutedEventArgs e)
			{
			if (ReadFile())
				{
				SetData();
				}
			}

		public void SetData()
			{
			tabDayContent.SetData();
			tabWeekContent.SetData();
			tabYearContent.SetData();
			stckOverhead.DataContext = ElementCollection.Instance;
			}

		private bool ReadFile()
			{
			// Undo history is emptied first, so it is gone whether or not the read succeeds.
			UndoRedoController.Clear();
			try
				{
				EPReader ep = new EPReader(Parameters.ScheduleToLoad);
				ep.Read();
				}
			catch (FileNotFoundException)
				{
				MessageBox.Show(Global.GetString("FileNotFound"));
				return false;
				}
			catch (Exception ex)
				{
				MessageBox.Show(ex.Message);
				return false;
				}
			return true;
			}

		private bool AskSave()
			{
			MessageBoxResult mbr = MessageBox.Show("Wollen Sie speichern?", "Frage", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
			// Cancel returns false, which the callers turn into keeping the window open. No skips
			// saving but still stores the window bounds below.
			if (mbr == MessageBoxResult.Cancel)
				{
				return false;
				}
			if (mbr == MessageBoxResult.Yes)
				{
				Save();
				}
			Settings.Default.MainWindow_Height = Height;
			Settings.Default.MainWindow_Size = Width;
			Settings.Default.MainWindow_PosX = Left;
			Settings.Default.MainWindow_PosY = Top;
			Settings.Default.Save();
			return true;
			}

		private void btnCancel_Click(object sender, RoutedEventArgs e)
			{
			if (AskSave())
				{
				Close();
				}
			}

		private void btnSave_Click(object sender, RoutedEventArgs e)
			{
			Save();
			}

		private void Save()
			{
			EPWriter ep = new EPWriter(Parameters.ScheduleToLoad);
			ep.Write();
			}

		private void Window_Closing(object sender, CancelEventArgs e)
			{
			if (!AskSave())
				{
				// Cancelling the event keeps the window open after the user chose Cancel in
				// AskSave.
				e.Cancel = true;
				}
			}

		private void tabWeekContent_JumpDay(object sender, ScheduleEdit2.EventHandler.JumpDayEventArgs e)
			{
			tabMain.SelectedIndex = 0;
			tabDayContent.SelectDay(e.tojump);
			}

		private void Button_Click(object sender, RoutedEventArgs e)
			{
			InputBox ib = new InputBox();
			ib.HeaderText = Global.GetString("EnterNewName");
			bool? result = ib.ShowDialog();
			// ShowDialog gives null or false unless the dialog was confirmed, and only true
			// continues.
			if (result.HasValue && result.Value)
				{
				try
					{
					ElementCollection.Instance.Copy(ib.InputValue);
					}
				catch (Exception ex)
					{
					// On failure the tabs are left as they were and SetData is not called.
					MessageBox.Show(ex.Message);
					return;
					}
				SetData();
				}
			}

		private void btnRenameSchedule_Click(object sender, RoutedEventArgs e)
			{
			InputBox ib = new InputBox();
			ib.HeaderText = Global.GetString("EnterNewName");
			bool? result = ib.ShowDialog();
			if (result.HasValue && result.Value)
				{
				try
					{
					ElementCollection.Instance.Rename(ib.InputValue);
					}
				catch (Exception ex)
					{
					MessageBox.Show(ex.Message);
					return;
					}
				SetData();
				}
			}

		private void stckOverhead_Drop(object sender, DragEventArgs e)
			{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
				// Only the first dropped file is used. The path is set before ReadFile because
				// ReadFile reads from Parameters.ScheduleToLoad.
				string[] str = (string[])e.Data.GetData(DataFormats.FileDrop);
				Parameters.ScheduleToLoad = str[0];
				if (ReadFile())
					{
					SetData();
					}
				else
					{
					// Saving stays with the file whose data is held: the old one, unless reading had begun.
					Parameters.ScheduleToLoad = ElementCollection.Instance.SchedulePath;
					}
				}
			}

		private void btnSettings_Click(object sender, RoutedEventArgs e)
			{
			Dialogs.Settings s = new Dialogs.Settings();
			bool? result = s.ShowDialog();
			// SetData runs only when the dialog was confirmed, so the tabs pick up the changed
			// settings.
			if (result.HasValue && result.Value)
				{
				SetData();
				}
			}

		private void btnHelp_Click(object sender, RoutedEventArgs e)
			{
			}
		}
	}
