/*
 * Sets up log4net file logging at startup and turns any unhandled exception into a message box
 * followed by process exit with code 0. UI-thread exceptions come through the dispatcher handler,
 * and the startup method also subscribes a domain-wide handler for other threads.
 */
using System;
using System.Windows;
using log4net;
using log4net.Layout;
using log4net.Appender;
using log4net.Core;
using System.IO;
using log4net.Config;

namespace MaterialLib
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
 	        // Print exception
            MessageBox.Show(e.Exception.Message + "\n" + e.Exception.StackTrace);

            // Only the first inner exception is shown; deeper nesting is not walked.
            if (e.Exception.InnerException != null)
            {
                MessageBox.Show(e.Exception.InnerException.Message + "\n" + e.Exception.InnerException.StackTrace);
            }

            // Marking it handled stops WPF from rethrowing, though the process exits right after.
            e.Handled = true;

            // Quit application
            System.Environment.Exit(0);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // Fields are milliseconds since start, thread, padded level, logger name, nested
            // context and message.
            PatternLayout layout = new PatternLayout("%-4timestamp [%thread] %-5level %logger %ndc - %message%newline");

            RollingFileAppender roller = new RollingFileAppender();
            roller.File = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "materiallib.log");
            roller.Layout = layout;

            // log4net applies property settings only on ActivateOptions, so both calls must follow
            // the assignments above.
            layout.ActivateOptions();
            roller.ActivateOptions();

            // Attaches the appender to the root logger, so every logger writes to this file.
            BasicConfigurator.Configure(roller);
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Display uncaught exception message to user
            MessageBox.Show(e.ExceptionObject.ToString());

            // Quit program
            System.Environment.Exit(0);
        }
    }
}
