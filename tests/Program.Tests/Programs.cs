using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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

        /// <summary>
        /// Starts a Windows Forms program through its entry point and drives it from Application.Idle: <c>act</c> runs once on
        /// the first visible window of type <c>main</c>, which is closed after it; any other window (a dialog, a message box)
        /// goes to <c>dialog</c>, or is closed. A null <c>arg</c> starts it with no argument.
        /// </summary>
        public static void Drive(string assemblyName, Type main, string arg, Action<Form> act, Action<Form> dialog = null)
        {
            Exception failure = null;
            bool acted = false, busy = false;
            DateTime shown = DateTime.Now;
            // The timer's ticks raise Idle while no window is left to send messages (Mono starts it only once the loop runs).
            Timer tick = new Timer { Interval = 250 };
            EventHandler idle = (s, e) =>
            {
                try
                {
                    tick.Enabled = true;
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (top == null)
                    {
                        // Mono at times stays in the loop of a window that closed itself in Load: end it when nothing has shown for 2 s.
                        // Its ExitThread posts the quit to the main window's handle, which that window no longer has: drop it first.
                        if (DateTime.Now - shown > TimeSpan.FromSeconds(2))
                        {
                            const BindingFlags any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
                            Type mwf = typeof(Application).GetNestedType("MWFThread", any);
                            object thread = mwf?.GetProperty("Current", any).GetValue(null);
                            ApplicationContext context = (ApplicationContext)thread?.GetType().GetProperty("Context", any).GetValue(thread);
                            if (context != null)
                                context.MainForm = null;
                            Application.ExitThread();
                        }
                        return;
                    }
                    shown = DateTime.Now;
                    if (!main.IsInstanceOfType(top))
                        (dialog ?? (f => f.Close()))(top);
                    else if (!acted)
                    {
                        acted = busy = true;
                        act(top);
                        busy = false;
                    }
                    else if (!busy)
                        top.Close();
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        f.Close();
                }
            };
            Application.Idle += idle;
            try { Run(assemblyName, arg == null ? new string[0] : new[] { arg }); }
            finally
            {
                tick.Dispose();
                Application.Idle -= idle;
                // Mono keeps a window that closed itself in Load, and hidden dialogs, in OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Dispose();
            }
            if (failure != null)
                throw new Exception("driving " + assemblyName + " failed", failure);
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
