using System;
using System.Collections.Generic;
using System.Windows;

namespace SmartLoader
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// start of the application: show the login page
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Loads App.xaml, which hooks the exception handler and makes Run open LoginWindow
            // through StartupUri.
            var application = new App();
            application.InitializeComponent();
            application.Run();
        }

        /// <summary>
        /// parses the command line, which is expected to be
        /// arg=value
        /// arg=value
        /// ... etc.
        /// returns a dictionary of these args
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, string> ParseArgs()
        {
            Dictionary<string, string> args = new Dictionary<string, string>();
            foreach (string arg in Environment.GetCommandLineArgs())
            {
                // The first argument is the executable path and ends up as a key with an empty
                // value. "a=b=c" splits into three parts, so it also gets an empty value. Repeated
                // keys keep the last value, and keys are case-sensitive.
                string[] ar = arg.Split('=');
                if (ar.Length == 2)
                {
                    args[ar[0]] = ar[1];
                }
                else
                {
                    args[ar[0]] = "";
                }
            }
            return args;
        }

        /// <summary>
        /// Handled is left false, so WPF still treats the exception as unhandled.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
        }
    }

}
