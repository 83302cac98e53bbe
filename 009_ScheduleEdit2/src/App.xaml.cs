/*
 * Reads the startup arguments into Parameters, checks that both named files exist, and has
 * TypeReader read the type file; any exception is shown in a message box instead of propagating.
 */
using System;
using ScheduleEdit2.Controller.IO;
using System.Windows;
using ScheduleEdit2.Startup;

namespace ScheduleEdit2
	{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
		{
		private void Application_Startup(object sender, StartupEventArgs e)
			{
			try
				{
				for (int i = 0; i < e.Args.GetLength(0); i++)
					{
					// The argument's position decides its meaning: the first is the schedule and
					// the second the type file, and any further ones are ignored.
					switch (i)
						{
						case 0:
							Parameters.ScheduleToLoad = e.Args[i];
							break;
						case 1:
							Parameters.TypeFile = e.Args[i];
							break;
						}
					}
				if (!System.IO.File.Exists(Parameters.ScheduleToLoad))
					{
					MessageBox.Show("Error 1");
					Shutdown(-1);
					}
				if (!System.IO.File.Exists(Parameters.TypeFile))
					{
					MessageBox.Show("Error 2");
					Shutdown(-2);
					}
				TypeReader tr = new TypeReader(Parameters.TypeFile);
				tr.ReadTypes();
				}
			catch (Exception ex)
				{
				MessageBox.Show(ex.Message);
				}
			}
		}
	}
