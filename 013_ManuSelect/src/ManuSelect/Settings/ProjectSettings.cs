namespace ManuSelect.Settings
{
  /// <summary>
  /// The folders from the command line (Form1.SplitArguments), for the pages.
  /// </summary>
  public static class ProjectSettings
  {
    /// <summary>Folder of the country's Climate.xml; exchange.txt is written here.</summary>
    public static string CountryPath { get; set; }

    public static string K_DATAPath { get; set; }

    /// <summary>Folder of the flag bitmaps, one per state, named after its ImageHandle.</summary>
    public static string FlagsPath { get; set; }

    /// <summary>Folder of the projects: a new project's name must not be taken there.</summary>
    public static string ProjPath { get; set; }
  }
}
