using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using Microsoft.Win32;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using Workbook.SharedResources;
using WorkBook.Client.Data.ModelView.Finance;
using WorkBook.Client.Data.ModelView.Finance.Common;
using WorkBook.Client.Data.ModelView.Scheduler;
using WorkBook.Client.Data.ModelView.TodoBook;
using WorkBook.Client.Data.ModelView.TodoBook.Common;
using WorkBook.Client.Helper.ChildWindow;
using WorkBook.Client.Data.Helper;
using WorkBook.Client.Data.Helper.ConvertibleGrid.Converters;
using WorkBook.Client.Data.ModelView.TodoBook.Finance;
using WorkBook.Client.Views.FinanceAdministration.Daily.Grids.EntriesForService.CustomColumns;
using WorkBook.Client.Views.Todo_Book.Dialogs.AddEmployee;
using WorkBook.Client.Views.uc;
using WorkBook.Client.Web;
using WorkBook.Server.Services.Common;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.Finance;
using WorkBook.Server.Services.Scheduler;
using WorkBook.Server.Services.TodoBook;
using WorkBook.Client.Views.Finance.AccountingDocument;
using WorkBook.Client.Views.Finance.DlgSettlement;
using WorkBook.Client.Views.FinanceAdministration.Daily.MasterData.CreditorAllocAndInterest;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Data.ModelView;
using WorkBook.Client.Data.ModelView.FinanceAdministration;
using WorkBook.Client.Data.Finance.Common;
using WorkBook.Server.Services.FinanceAdministrator.EntryQuery;
using WorkBook.Client.Views.FinanceAdministration.Daily.Grids.EntriesForService.CustomColumns.Settlement;
using WorkBook.Client.Views.Todo_Book.Dialogs.InformationForRequester;
using WorkBook.Client.Behaviors.Finance;
using Infrastructure.Helper.AttachedProperties;
using WorkBook.Client.Controls.UserControls.Grids.AccountDistributionPlan;
using WorkBook.Client.Controls.UserControls.Grids.MaterialGroupGrid;
using WorkBook.Client.Controls.UserControls.Grids.ResourceDetailedPlanningGrid;
using WorkBook.Client.Views.FinanceAdministration.CostFlow;
using WorkBook.Client.Views.FinanceAdministration.OutgoingInvoice;
using WorkBook.Client.Views.FolderElements.FilesSelect;
using WorkBook.Client.Views.Todo_Book.ProjectStructurePlan;
using WorkBook.Common.CommonConstant;
using UserRight = WorkBook.Client.Common.UserRight;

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
