/*
 * A mileage-rate dialog with a name box and a currency box. OK closes it with DialogResult true
 * only when the name is not blank and a currency is selected. Otherwise it shows a message and the
 * window stays open.
 */
using System.Windows.Controls;
using WorkBook.Server.Services.Setup.MaterialSettings;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.MileageSettings
{
    public partial class NewMileageRateDlg : WBChildWindow
    {
        private MaterialSettingDomainContext domainContext;
        private string _newName;

        public string NewName
        {
            get { return _newName; }
            // Each setter stores the value and then calls NotifyPropertyChanged with the
            // property's name, so anything bound to it can update.
            set { _newName = value; this.NotifyPropertyChanged("NewName"); }
        }

        private int _newCurrency;

        public int NewCurrency
        {
            get { return _newCurrency; }
            set { _newCurrency = value; this.NotifyPropertyChanged("NewCurrency"); }
        }

        public NewMileageRateDlg()
        {
            domainContext = new MaterialSettingDomainContext();
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {


            // A name made only of spaces fails this check, as does an empty currency selection.
            if (!string.IsNullOrWhiteSpace(nameTextBox.Text) && acbCurrency.SelectedItem != null)
            {
                this.DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox inputbox = new WorkBookMessageInputBox("WorkBook", "You need to fill in name and currency.", MessageBoxButtons.OK, MessageBoxType.Information);
                inputbox.Show();

            }
        }
    }
}
