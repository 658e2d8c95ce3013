/*
 * Child window that gathers a name, currency and activity for a new mileage list. NewName,
 * NewCurrency and NewActivitie each raise a change notification on every assignment, even when the
 * value is unchanged. The OK handler validates against the name text box and the two selector
 * controls, not against these properties. It closes with DialogResult true only when all three are
 * filled. Otherwise it shows an information message and keeps the window open. Cancel always
 * closes with false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.MaterialSettings;

namespace WorkBook.Client.Views.Setup.MileageSettings
{
	public partial class NewMileageListDlg : WBChildWindow
	{
        MaterialSettingDomainContext domainContext;

        string _newName;
        #region NewName
        public string NewName
        {
            get
            {
                return _newName;
            }
            set
            {
                _newName = value;
                NotifyPropertyChanged("NewName");
            }
        }
        #endregion

        int _newCurrency;
        #region NewCurrency
        public int NewCurrency
        {
            get
            {
                return _newCurrency;
            }
            set
            {
                _newCurrency = value;
                NotifyPropertyChanged("NewCurrency");
            }
        }
        #endregion

        int _newActivitie;
        #region NewActivitie
        public int NewActivitie
        {
            get
            {
                return _newActivitie;
            }
            set
            {
                _newActivitie = value;
                NotifyPropertyChanged("NewActivitie");
            }
        }
        #endregion

        #region constractor
        public NewMileageListDlg()
		{
            domainContext = new MaterialSettingDomainContext();

			this.InitializeComponent();

		}
        #endregion

        #region event
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty name, or a missing currency or activity selection, fails the check. A name
            // made only of spaces still passes, because only null and empty are rejected.
            if (!string.IsNullOrEmpty(nameTextBox.Text) && acbCurrency.SelectedItem != null && acbActivitie.SelectedItem != null)
            {
                // Setting DialogResult closes the child window with a positive result.
                this.DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox m = new WorkBookMessageInputBox("WorkBook",
                    "You need to fill in name, currency and activity.", 
                    MessageBoxButtons.OK, MessageBoxType.Information);
                // Show is not awaited, so the dialog remains open for the user to correct the
                // input.
                m.Show();
            }
        }
        #endregion
    }
}
