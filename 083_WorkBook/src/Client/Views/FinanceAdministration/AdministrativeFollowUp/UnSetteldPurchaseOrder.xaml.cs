/*
 * Lists unsettled job requisitions and lets the user change the status of the selected one after a
 * yes/no confirmation. Confirming calls SetJobReqStatus for the selected requisition, and its
 * completion handler clears the busy flag, checks for errors and refreshes the list.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.FinanceAdministrator.Finaccinf; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Followup;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [Infrastructure.View.UriMapper.UriMapping("FinanceAdministration/AdministrativeFollow-Up/JobReqUnsettled")]
    public partial class UnSetteldPurchaseOrder : Infrastructure.View.BasePageView
    {
        private FinAccountCreationApprovalDomainContext domainContext = new FinAccountCreationApprovalDomainContext();
        
        /// <summary>
        /// Non-null only while the confirmation is open; this keeps a second dialog from opening,
        /// and the Closed handler clears it after either answer.
        /// </summary>
        WorkBookMessageInputBox dialog;

        public UnSetteldPurchaseOrder()
        {
            InitializeComponent();
            this.wbDataGrid.ItemsSource = this.domainContext.JobReqUnsettledResults;
        }

        /// <summary>
        /// Every load, first or repeat, re-runs the unsettled query into the bound collection.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

            domainContext.Refresh(this.domainContext.JobReqUnsettledQuery());
        }

        private void ApproveSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            if (wbDataGrid.SelectedItem != null && dialog == null)
            {
                dialog = new WorkBookMessageInputBox("WorkBook"
                    , EnumMessageBasicSettingHelper.GetMessage(62283)
                    , MessageBoxButtons.YesNo, MessageBoxType.Question);
                dialog.Closed += (s2, e2) =>
                    {
                        if (dialog.MessageBoxResult == System.Windows.MessageBoxResult.Yes)
                        {
                            this.IsBusy = true;
                            //close the poitem
                            JobReqUnsettledResult jobReqInfor = wbDataGrid.SelectedItem as JobReqUnsettledResult;
                            this.domainContext.SetJobReqStatus(MainPage.Instance.CurrentAccount.UserID, jobReqInfor.ReqId.Value, 80).Completed += SetJobReqStatus_Completed;
                        }

                        dialog = null;
                    };
                dialog.Show();
            }
        }

        private void SetJobReqStatus_Completed(object sender, EventArgs e)
        {
            // Busy is cleared before the error check so the page is unlocked even when the call
            // fails; the list is then reloaded either way.
            this.IsBusy = false;

            RIAHelper.CheckError(sender as OperationBase, false);

            OnLoadData(true);
        }
    }
}
