/*
 * Dialog that collects a name and currency for a new subsistence rate group. SubsistencePrice
 * shows it and reads NewName and NewCurrency in its Closed handler. OK returns true only when the
 * name box has text and a currency is selected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.MaterialSettings;


namespace WorkBook.Client.Views.Setup.SubsistenceSettings
{
    public partial class NewSubsistenceRateDlg : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        MaterialSettingDomainContext domainContext;
        private string _newName;
        private int _newCurrency;

        /// <summary>
        /// Both setters raise NotifyPropertyChanged with the property's exact name so that bindings
        /// refresh.
        /// </summary>
        public string NewName
        {
            get { return _newName; }
            set { _newName = value; NotifyPropertyChanged("NewName"); }
        }
        public int NewCurrency
        {
            get { return _newCurrency; }
            set { _newCurrency = value; NotifyPropertyChanged("NewCurrency"); }
        }
        public NewSubsistenceRateDlg()
        {
            domainContext = new MaterialSettingDomainContext();
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The check reads the controls directly: nameTextBox must be non-empty and acbCurrency
            // must have a selection. Otherwise the window stays open and a message names the
            // missing fields.
            if (!string.IsNullOrEmpty(nameTextBox.Text) && acbCurrency.SelectedItem != null)
            {
                DialogResult = true;
            }
            else
            {
                Controls.WorkBookMessageInputBox FileListMsg = new Controls.WorkBookMessageInputBox("WorkBook", "You need to fill in name and currency.", Controls.MessageBoxButtons.OK, Controls.MessageBoxType.Information);
                FileListMsg.Show();
            }

        }

   
    }
}
