/*
 * Collects a name and a currency for a new material list. OK copies them into NewMatName and
 * NewMatCurrency and closes with DialogResult true only when the name is not blank and a currency
 * is chosen. Otherwise it shows a message and the window stays open, so callers should read both
 * properties only after an OK close.
 */
using System.Windows.Controls;
using WorkBook.Server.Services.Setup.MaterialSettings;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Views.Setup.MileageSettings;

namespace WorkBook.Client.Views.Setup.MaterialSettings
{
    public partial class NewMaterialListDlg : WBChildWindow
    {
        private MaterialSettingDomainContext domainContext;
        private string _newMatName;

        public string NewMatName
        {
            get { return _newMatName; }
            set { _newMatName = value; }
        }
        private int _newMatCurrency;

        public int NewMatCurrency
        {
            get { return _newMatCurrency; }
            set { _newMatCurrency = value; }
        }

        public NewMaterialListDlg()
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


            // A name made only of spaces counts as blank.
            if (!string.IsNullOrWhiteSpace(nameTextBox.Text) && acbCurrency.SelectedItem != null)
            {
                NewMatName = nameTextBox.Text;
                // The ID is read from the selected item as a Currency, so the currency box is
                // expected to hold Currency items.
                NewMatCurrency = (acbCurrency.SelectedItem as Currency).CurrencyID;
                this.DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox inputbox = new WorkBookMessageInputBox("WorkBook", "You need to fill in name and currency", MessageBoxButtons.OK, MessageBoxType.Information);
                inputbox.Show();

            }
        }
    }
}
