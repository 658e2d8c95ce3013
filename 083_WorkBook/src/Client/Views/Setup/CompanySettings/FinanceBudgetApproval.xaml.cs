/*
 * Page mapped to "Setup/FinanceBudgetApproval". Its only working logic saves edits from the
 * role-approval grid through a GeneralApprovalDomainContext. Both load overrides and most handlers
 * are empty. The refresh button only shows a yes/no prompt, and closing that prompt runs no
 * action.
 */
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.UIOperates; (namespace held by no part)
using WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove;
using WorkBook.UI.Infrastructure.View;
namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [global::Infrastructure.View.UriMapper.UriMapping("Setup/FinanceBudgetApproval")]
    public partial class FinanceBudgetApproval : BasePageView
    {
        /// <summary>
        /// Holds the entities bound to DataGridRoleApproval; its HasChanges decides whether an
        /// ended edit is saved.
        /// </summary>
        GeneralApprovalDomainContext domainContext = new GeneralApprovalDomainContext();

        public FinanceBudgetApproval()
        {
            this.InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        private void DataGridRoleApproval_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {

        }

        private void btnAddRole_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The prompt text comes from the helper's message lookup, not from a literal.
            WorkBookMessageInputBox okcancel = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64411), WorkBook.Client.Controls.MessageBoxButtons.YesNo, WorkBook.Client.Controls.MessageBoxType.Question);
            okcancel.Closed += (s2, e2) =>
            {

            };
            okcancel.Show();
        }

        private void btnDelRole_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void DataGridRoleApproval_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Saves only when the context already reports pending changes. The commit then pushes
            // the grid's current edit into the entity before submitting.
            if (domainContext.HasChanges)
            {
                this.DataGridRoleApproval.CommitEdit();
                domainContext.SubmitChanges().Completed += (s1, e1) =>
                {
                    var submit = s1 as System.ServiceModel.DomainServices.Client.OperationBase;
                    // On a failed save, the load override is called with isReload false. That
                    // override has no body, so the grid keeps the unsaved values.
                    if (submit.HasError)
                    {
                        OnLoadData(false);
                    }
                };
            }
        }
    }
}
