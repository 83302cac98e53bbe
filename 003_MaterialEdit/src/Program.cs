/*
 * Chooses a run mode from the command line. With fewer than three arguments it opens Form1,
 * "Convert" passes a source and target path to DBConvert.ConvertToFiles, and "Edit" saves two data
 * paths and an optional fourth-argument file into settings before opening frmEdit.
 */
using MaterialEdit.Properties;
using System;
using System.Windows.Forms;

namespace MaterialEdit
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			if (args.GetLength(0) < 3)
			{
				Application.Run(new Form1());
				return;
			}
			if (args[0] == "Convert")
			{
				string sourcePath = args[1];
				string targetPath = args[2];
				DBConvert.ConvertToFiles(sourcePath, targetPath, true);
				return;
			}
			// With three or more arguments and any other first word, Main exits without opening a
			// window.
			if (args[0] == "Edit")
			{
				string dataPath = args[1];
				string secondaryDataPath = args[2];
				string materialFile = string.Empty;
				if (args.GetLength(0) > 3)
				{
					materialFile = args[3];
				}
				// Double quotes are removed from all three values before they are stored.
				dataPath = dataPath.Replace("\"", "");
				secondaryDataPath = secondaryDataPath.Replace("\"", "");
				materialFile = materialFile.Replace("\"", "");
				Settings.Default.K_DATA = dataPath;
				Settings.Default.K_DATA_S = secondaryDataPath;
				Settings.Default.ExchangeFile = materialFile;
				Settings.Default.Save();
				Application.Run(new frmEdit());
			}
		}
	}
}
