using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using Microsoft.Win32;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using Workbook.SharedResources; (namespace held by no part)
// using WorkBook.Client.Data.ModelView.Finance; (namespace held by no part)
// using WorkBook.Client.Data.ModelView.Finance.Common; (namespace held by no part)
// using WorkBook.Client.Data.ModelView.Scheduler; (namespace held by no part)
// using WorkBook.Client.Data.ModelView.TodoBook; (namespace held by no part)
// using WorkBook.Client.Data.ModelView.TodoBook.Common; (namespace held by no part)
// using WorkBook.Client.Helper.ChildWindow; (namespace held by no part)
// using WorkBook.Client.Data.Helper; (namespace held by no part)
// using WorkBook.Client.Data.Helper.ConvertibleGrid.Converters; (namespace held by no part)
// using WorkBook.Client.Data.ModelView.TodoBook.Finance; (namespace held by no part)
// using WorkBook.Client.Views.FinanceAdministration.Daily.Grids.EntriesForService.CustomColumns; (namespace held by no part)
// using WorkBook.Client.Views.Todo_Book.Dialogs.AddEmployee; (namespace held by no part)
// using WorkBook.Client.Views.uc; (namespace held by no part)
// using WorkBook.Client.Web; (namespace held by no part)
// using WorkBook.Server.Services.Common; (namespace held by no part)
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.Finance;
// using WorkBook.Server.Services.Scheduler; (namespace held by no part)
// using WorkBook.Server.Services.TodoBook; (namespace held by no part)
// using WorkBook.Client.Views.Finance.AccountingDocument; (namespace held by no part)
// using WorkBook.Client.Views.Finance.DlgSettlement; (namespace held by no part)
// using WorkBook.Client.Views.FinanceAdministration.Daily.MasterData.CreditorAllocAndInterest; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Data.ModelView; (namespace held by no part)
// using WorkBook.Client.Data.ModelView.FinanceAdministration; (namespace held by no part)
// using WorkBook.Client.Data.Finance.Common; (namespace held by no part)
// using WorkBook.Server.Services.FinanceAdministrator.EntryQuery; (namespace held by no part)
// using WorkBook.Client.Views.FinanceAdministration.Daily.Grids.EntriesForService.CustomColumns.Settlement; (namespace held by no part)
// using WorkBook.Client.Views.Todo_Book.Dialogs.InformationForRequester; (namespace held by no part)
// using WorkBook.Client.Behaviors.Finance; (namespace held by no part)
// using Infrastructure.Helper.AttachedProperties; (namespace held by no part)
// using WorkBook.Client.Controls.UserControls.Grids.AccountDistributionPlan; (namespace held by no part)
// using WorkBook.Client.Controls.UserControls.Grids.MaterialGroupGrid; (namespace held by no part)
// using WorkBook.Client.Controls.UserControls.Grids.ResourceDetailedPlanningGrid; (namespace held by no part)
// using WorkBook.Client.Views.FinanceAdministration.CostFlow; (namespace held by no part)
// using WorkBook.Client.Views.FinanceAdministration.OutgoingInvoice; (namespace held by no part)
// using WorkBook.Client.Views.FolderElements.FilesSelect; (namespace held by no part)
// using WorkBook.Client.Views.Todo_Book.ProjectStructurePlan; (namespace held by no part)
// using WorkBook.Common.CommonConstant; (namespace held by no part)
// using UserRight = WorkBook.Client.Common.UserRight; (type held by no part, not used here)

namespace WorkBook.Client.Views.Finance.GeneralLedger
{
    [UriMapping("Finance/GeneralLedger/ProjectFollowUp")]
    public partial class ProjectFollowUp : BasePageView
    {
        public ProjectFollowUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page has an empty layout and loads no data; the flag passed in has no effect.
        /// </summary>
        protected override void OnLoadData(bool isLoadData)
        {

        }

    }
}
