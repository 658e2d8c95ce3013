/*
 * Dialog that runs the server PayModeChangeBank operation for the current company. The constructor
 * loads the company's pay-mode types into both combo boxes. OK copies the two selections and the
 * two checkboxes into the public properties, then invokes the operation. The dialog closes with a
 * true result only when the server returns 0, and Cancel closes it with false.
 */
#region using

using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings;

#endregion

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class ChangeBankPopup : ChildWindow
    {
        #region Private Properties

        private readonly CompanySettingsDomainContext _domainService = new CompanySettingsDomainContext();
        /// <summary>
        /// Read once when the dialog is built, so MainPage.Instance must already hold a current
        /// company, and a later company switch does not change an open dialog.
        /// </summary>
        private readonly int _companyId = MainPage.Instance.CurrentCompany.CompID;

        #endregion

        #region Ctr

        public ChangeBankPopup()
        {
            this.InitializeComponent();
            _domainService.Load(_domainService.GetPayModeCrsByCompIdQuery(_companyId)).Completed += GetPayModeCrsByCompId_Completed;
        }

        #endregion

        #region Public preperties

        public int fromBankId { get; set; }

        public int toBankId { get; set; }

        public bool? moveRed { get; set; }

        public bool? moveVendInv { get; set; }

        #endregion

        #region Events

        private void GetPayModeCrsByCompId_Completed(object sender, System.EventArgs e)
        {
            // Clearing first makes both combos rebind even when the same collection is assigned
            // again.
            cboFrom.ItemsSource = null;
            cboTo.ItemsSource = null;

            cboFrom.ItemsSource = _domainService.PayModeCrTypes;
            cboTo.ItemsSource = _domainService.PayModeCrTypes;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With no selection, the property keeps its previous value (0 by default), and that
            // value is sent to the server.
            if (cboFrom.SelectedItem != null)
                this.fromBankId = (cboFrom.SelectedItem as PayModeCrType).PayModeTypeId;
            if (cboTo.SelectedItem != null)
                this.toBankId = (cboTo.SelectedItem as PayModeCrType).PayModeTypeId;
            moveRed = chkMoveRed.IsChecked;
            moveVendInv = chkMoveVendInv.IsChecked;

            // The result is handled asynchronously, so the dialog stays open until the operation
            // completes.
            this._domainService.PayModeChangeBank(_companyId, fromBankId, toBankId, moveRed, moveVendInv).Completed += OnSubmitchanged_Completed;
        }

        private void OnSubmitchanged_Completed(object sender, System.EventArgs e)
        {
            var operation = sender as System.ServiceModel.DomainServices.Client.InvokeOperation<int>;
            // On error the dialog stays open; the app's error handler shows the server message.
            if (operation.HasError)
                return;
            int result = operation.Value;

            // A nonzero result is looked up as a message and shown, and the dialog stays open; if
            // no message is found, nothing is shown and the dialog still stays open.
            if (result != 0)
            {
                string msg = EnumMessageBasicSettingHelper.GetMessage(result);
                if (msg != null)
                {
                    WorkBookMessageInputBox.Show(msg);
                    return;
                }
            }
            else this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion
    }
}
