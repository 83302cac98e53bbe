using System.IO;
using System.Reflection;
using Xunit;

// The parts share process-wide state (environment, statics, WinForms): their tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>Starts a part's program through its own entry point, as the command line would.</summary>
    static class Programs
    {
        public static void Run(string assemblyName, params string[] args)
        {
            Assembly.Load(assemblyName).EntryPoint.Invoke(null, new object[] { args });
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
