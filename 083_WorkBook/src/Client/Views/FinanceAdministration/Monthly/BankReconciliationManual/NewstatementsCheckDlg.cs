/*
 * Dialog that creates a reconciliation statement header for one bank. The caller sets BankId and
 * may prefill UntilDate and Amount. OK requires all three values and calls
 * BankReconciliationHdrAdd on the dialog's own domain context. On success it stores the returned
 * id in newId and closes with true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Server.Services.Generic.FilterObjects; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Client.Controls.Busy; (namespace held by no part)
using WorkBook.Client.Helper;
using System.ComponentModel;
// using WorkBook.Server.Services.Infrastructure; (namespace held by no part)



namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliationManual
{
    public partial class NewstatementsCheckDlg : WBChildWindow
    {

        /// <summary>
        /// Only a null Description is rejected, so an empty string passes the check in
        /// OkButton_Click.
        /// </summary>
        public string Description { get; set; }
        public DateTime? UntilDate { get; set; }
        public decimal? Amount { get; set; }
        WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext dc = new WorkBook.Server.Services.FinanceAdministrator.Monthly.BankReconciliationDomainContext();

        /// <summary>
        /// The caller must set this; it stays 0 otherwise.
        /// </summary>
        public int BankId;

        /// <summary>
        /// Set only after a successful add; it stays null before that.
        /// </summary>
        public int? newId;

        public NewstatementsCheckDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {

            if (this.Description != null && this.Amount.HasValue && this.UntilDate.HasValue)
            {
                // The window stays disabled while the call runs and is re-enabled on error,
                // keeping the inputs so the user can retry.
                this.IsEnabled = false;
                dc.BankReconciliationHdrAdd(MainPage.Instance.CurrentCompany.CompID, this.BankId, this.Description, this.UntilDate, this.Amount).Completed += (s2, e2) =>
                {
                    OperationBase op = s2 as OperationBase;

                    if (!op.HasError)
                    {
                        // The "as int?" cast yields null when the returned value is not a boxed
                        // int.
                        this.newId = (s2 as InvokeOperation).Value as int?;
                        this.DialogResult = true;
                    }
                    else
                    {
                        this.IsEnabled = true;
                    }
                };
            }
            else
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", "Please fill out description, until date and amount.", MessageBoxButtons.OK, MessageBoxType.Information);
                messageBox.Show();
            }

        }

    }
}
