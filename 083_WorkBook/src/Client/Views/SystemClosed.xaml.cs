/*
 * Shown while the system is closed. It closes every open popup, then polls every 30 seconds. Each
 * tick logs out and asks the server for its version. Once the server reports a database connection
 * and the system is open again, the browser reloads the current address without its fragment.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views
{
    public partial class SystemClosed : Infrastructure.View.BasePageView
    {
        ServerVersionContext domainContext = new ServerVersionContext();

        public SystemClosed()
        {
            InitializeComponent();

            // Popups live outside the page's visual tree, so they are closed explicitly here.
            foreach (Popup popup in VisualTreeHelper.GetOpenPopups())
            {
                popup.IsOpen = false;
            }

            ReLogTimer = new DispatcherTimer();
            ReLogTimer.Interval = TimeSpan.FromSeconds(30);
            ReLogTimer.Tick += Relog;
            ReLogTimer.Start();
        }

        void Relog(object sender, EventArgs e)
        {
            WebContext.Current.Authentication.Logout(false);

            int fragmentLength = HtmlPage.Document.DocumentUri.Fragment.Length;
            int length = HtmlPage.Document.DocumentUri.AbsoluteUri.Length;
            // The fragment is cut from the end of the absolute URI. For example, an address ending
            // in "#Home" loses those five characters, and the app reloads from its start page.
            Uri currentUri = new Uri(HtmlPage.Document.DocumentUri.AbsoluteUri.Remove(length - fragmentLength, fragmentLength));

            domainContext.GetVersion( operation =>
            {
                if (!operation.HasError && operation.Value.DatabaseConnectionEstablished && !operation.Value.SystemIsClosed)
                {
                    HtmlPage.Window.Navigate(currentUri);
                }

                // A failed check is marked handled so it does not surface as an unhandled error;
                // the next tick simply tries again.
                if (operation.HasError) // unhandled exception
                {
                    operation.MarkErrorAsHandled();
                }

            }, null);
        }

        private DispatcherTimer ReLogTimer;

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
