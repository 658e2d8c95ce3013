/*
 * Dialog that collects a name, currency, activity and calculation-unit value for a new list, each
 * held in a property that raises NotifyPropertyChanged when set. OK closes it with a true result
 * only after its check passes, and Cancel closes it with false, so callers read the values only
 * after a true result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.SubsistenceSettings
{
    public partial class NewSubsistenceListDlg : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        private string _newName;
        private int _newCurrency;
        private int _newActivitie;
        private int _newCalUnit;
       
        /// <summary>
        /// Each setter passes its own property name as a string to NotifyPropertyChanged, so
        /// renaming a property also needs that string changed or bound controls stop refreshing.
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

        public int NewActivitie
        {
            get { return _newActivitie; }
            set { _newActivitie = value; NotifyPropertyChanged("NewActivitie"); }
        }
 
       
        public int NewCalUnit
        {
            get { return _newCalUnit; }
            set { _newCalUnit = value; NotifyPropertyChanged("NewCalUnit"); }
        }
        public NewSubsistenceListDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to false closes the window as rejected, so a caller that checks
            // for true does nothing.
            DialogResult = false;
        }

        /// <summary>
        /// The check requires text in nameTextBox and a selection in acbCurrency and acbActivitie.
        /// For acbCalUnit it only tests that the control exists, so no calculation-unit selection
        /// is needed. When the check fails, the dialog stays open and an information box is shown.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(nameTextBox.Text) && acbCurrency.SelectedItem != null && acbActivitie.SelectedItem != null && acbCalUnit!=null)
            {
                DialogResult = true;
            }
            else
            {
                Controls.WorkBookMessageInputBox FileListMsg = new Controls.WorkBookMessageInputBox("WorkBook", "You need to fill in name, currency and activity.", Controls.MessageBoxButtons.OK, Controls.MessageBoxType.Information);
                FileListMsg.Show();
            }

        }
    }
}
