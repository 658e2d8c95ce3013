/*
 * Lists the log entries of the selected creditor invoice in LogGrid. A change to SelectedParentRow
 * calls LoadData. OnLoadData empties LogEntitySets and, when a row is set, queries the log by
 * voucher number; the completion handler only reports errors.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using VendInv = WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VendInv; // the creditor invoice of the pages beside it
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    public partial class LogSubPage : BaseUserControlView
    {
        #region [ Declarations ]
        private CreditorInvoiceEntrySubGridDomainContext domainContext = new CreditorInvoiceEntrySubGridDomainContext();
        public VendInv SelectedParentRow
        {
            get { return (VendInv)GetValue(SelectedParentRowProperty); }
            set { SetValue(SelectedParentRowProperty, value); }
        }
        public static readonly DependencyProperty SelectedParentRowProperty = DependencyProperty.Register(
            "SelectedParentRowProperty",
            typeof(VendInv),
            typeof(LogSubPage),
            new PropertyMetadata((ss, ee) =>
            {
                var uc = ss as LogSubPage;
                if (uc == null) return;

                // The reload runs on every change, including a change to null, which leaves the
                // grid empty.
                uc.LoadData();
            }));
        #endregion
        public LogSubPage()
        {
            InitializeComponent();
            LogGrid.ItemsSource = domainContext.LogEntitySets;
        }
        #region [ Initialisation ]
        
        protected override void OnLoadData(bool isReload)
        {
            // Clearing comes before the null check, so deselecting the invoice also empties the
            // log.
            domainContext.LogEntitySets.Clear();
            if (SelectedParentRow == null) return;

            // The company used for the query is the current company from MainPage, not the CompId
            // stored on the invoice row.
            domainContext.Load<LogEntitySet>(domainContext.GetVendInvLogQuery(MainPage.Instance.CurrentCompany.CompID, SelectedParentRow.VouchNo))
                .Completed += PostingsSubPage_Completed;
        }

        void PostingsSubPage_Completed(object sender, EventArgs e)
        {
            // Errors are reported through RIAHelper; on success nothing else happens because the
            // grid is already bound to the loaded set.
            RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase);
        }

        #endregion
    }
}
