/*
 * Wires the application lifetime events in the constructor and then loads the markup. On startup a
 * MainPage becomes the root visual, and any unhandled exception is reported in a message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightApplication2
{
    public partial class App : Application
    {

        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // ToString gives the exception type, message and stack trace, not just the message.
            string errorMsg = e.ExceptionObject.ToString();
            MessageBox.Show(errorMsg);
        }
    }
}
