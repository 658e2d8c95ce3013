/*
 * Dialog holding four sync settings for the setup view: the caller may pre-fill Action, Client,
 * ServerVersion and ServerUrl, shows the window and reads them back. Each setter raises a change
 * notification so bound controls pick up values assigned before showing. OK and Cancel only set
 * DialogResult, and the caller copies the values onto the selected records only when that result
 * is true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.CalendarSyncSetup
{
    public partial class ChangeSettings: WBChildWindow
    {
        /// <summary>
        /// Null until set by the caller or a binding; a null is written back as-is on OK.
        /// </summary>
        private int? action;
        public int? Action
        {
            get
            {
                return action;
            }
            set
            {
                action = value;
                NotifyPropertyChanged("Action");
            }
        }
        private int? serverVersion;
        public int? ServerVersion
        {
            get
            {
                return serverVersion;
            }
            set
            {
                serverVersion = value;
                NotifyPropertyChanged("ServerVersion");
            }
        }
        private int? client;
        public int? Client
        {
            get
            {
                return client;
            }
            set
            {
                client = value;
                NotifyPropertyChanged("Client");
            }
        }
        private string serverUrl;
        public string ServerUrl
        {
            get
            {
                return serverUrl;
            }
            set
            {
                serverUrl = value;
                NotifyPropertyChanged("ServerUrl");
            }
        }
        public ChangeSettings()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
