/*
 * Dialog that calls the server's PayModeChangeBank operation for the current company. The
 * constructor loads the company's pay mode types into the From and To combo boxes. OK copies both
 * selected type ids and the two checkbox states into public properties, then invokes the
 * operation. The dialog closes with true only when the server returns 0; any other code shows its
 * mapped message and leaves the dialog open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.Client.Controls;
// using WorkBook.Client.UserSession; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Controls; (namespace held by no part)
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class ChangeBankPopup : ChildWindow
    {
        CompanySettingsDomainContext domainService = new CompanySettingsDomainContext();
        /// <summary>
        /// Field initializers run before the constructor, so the company id is fixed when the
        /// dialog is created and a later company switch does not reach it.
        /// </summary>
        int companyId = MainPage.Instance.CurrentCompany.CompID;
        public ChangeBankPopup()
        {
            InitializeComponent();

            domainService.Load(domainService.GetPayModeCrsByCompIdQuery(companyId)).Completed += GetPayModeCrsByCompId_Completed;
        }
        public int fromBankId { get; set; }
        public int toBankId { get; set; }
        public bool? moveRed { get; set; }
        public bool? moveVendInv { get; set; }

        private void GetPayModeCrsByCompId_Completed(object sender, EventArgs e)
        {
            // Both combo boxes share the same PayModeCrTypes collection, so the same type can be
            // picked on both sides.
            cboFrom.ItemsSource = null;
            cboTo.ItemsSource = null;

            cboFrom.ItemsSource = domainService.PayModeCrTypes;
            cboTo.ItemsSource = domainService.PayModeCrTypes;

        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the id keeps its previous value, which is 0 on first use because
            // fromBankId and toBankId are plain ints.
            if (cboFrom.SelectedItem != null)
            {
                this.fromBankId = (cboFrom.SelectedItem as PayModeCrType).PayModeTypeId;
            }
            if (cboTo.SelectedItem!=null)
            {
                this.toBankId = (cboTo.SelectedItem as PayModeCrType).PayModeTypeId;
            }
            // IsChecked is bool?, so an indeterminate checkbox is passed to the server as null.
            this.moveRed = chkMoveRed.IsChecked;
            this.moveVendInv = chkMoveVendInv.IsChecked;

            domainService.PayModeChangeBank(companyId, this.fromBankId, this.toBankId, this.moveRed, this.moveVendInv).Completed += OnSubmitchanged_Completed;
        }
        private void OnSubmitchanged_Completed(object sender, EventArgs e)
        {
            InvokeOperation<int> op = sender as InvokeOperation<int>;
            // A failed call keeps the dialog open; the application reports the server error.
            if (op.HasError)
            {
                return;
            }
            int result = op.Value;
            // A nonzero result is a message code, for example a code that GetMessage maps to text.
            // If GetMessage returns null, the dialog stays open with no message.
            if (result != 0)
            {
                string mes = EnumMessageBasicSettingHelper.GetMessage(result);
                if (mes != null)
                {
                    WorkBookMessageInputBox.Show(mes);
                }
                return;
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel makes no server call.
            this.DialogResult = false;
        }
    }
}
