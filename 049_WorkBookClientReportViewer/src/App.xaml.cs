using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Net.Browser;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Browser;

namespace WorkBook.Client.ReportViewer
{
    public partial class App : Application
    {
        #region application overrides

        public App()
        {
            // Both handlers are attached before InitializeComponent so startup and error handling
            // are wired from construction on.
            Startup += OnApplicationStartup;
            UnhandledException += OnApplicationUnhandledException;

            // Routes http and https requests through the client HTTP stack instead of the browser
            // stack, for every request the app makes after this point.
            WebRequest.RegisterPrefix("http://", WebRequestCreator.ClientHttp);
            WebRequest.RegisterPrefix("https://", WebRequestCreator.ClientHttp);

            InitializeComponent();
        }
        /// <summary>
        /// Sends excepiton message to the HTML DOM
        /// </summary>
        /// <param name="e"></param>
        static void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                String errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Escapes backslashes first, then swaps double quotes for single quotes and turns
                // newlines into \n, so the message fits inside the double-quoted script literal
                // below.
                errorMsg = errorMsg.Replace("\\", "\\\\").Replace('"', '\'').Replace(Environment.NewLine, "\\n");

                // Eval raises the error in the hosting page; the resulting failure is swallowed by
                // the catch below.
                HtmlPage.Window.Eval(string.Format(CultureInfo.InvariantCulture, "throw new Error(\"Unhandled Error in Silverlight Application {0}\");", errorMsg));
            }
            catch (Exception)
            {
                //Just eat it as we can't do anything useful.
            }
        }

        private void OnApplicationStartup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }

        private void OnApplicationUnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            //If the app is running outside of the debugger then report the exception using
            //the browser's exception mechanism. On IE this will display it a yellow alert 
            //icon in the status bar and Firefox will display a script error.
            if (!Debugger.IsAttached)
            {
                //NOTE: This will allow the application to continue running after an exception has been thrown
                //but not handled.
                e.Handled = true;
                // Deferred to the dispatcher so the page script runs after this handler has
                // returned.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }
        #endregion
    }
}
