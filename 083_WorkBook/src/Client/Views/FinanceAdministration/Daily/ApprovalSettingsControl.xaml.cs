/*
 * Shows finance account approvers in a grid: the constructor binds the grid to the context's
 * approver collection, then starts the approver list query that fills that collection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
using Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class ApprovalSettingsControl : BaseUserControlView
    {
        private SidebarDomainContext dc = new SidebarDomainContext();

        public ApprovalSettingsControl()
        {
            InitializeComponent();

            this.FinAccountApproverGrid.ItemsSource = dc.FinAccountApprovers;
            dc.Load(dc.GetFinAccountApproverListQuery());
        }

        /// <summary>
        /// Left empty, so a reload from the base view does not query the approvers again; they are
        /// loaded only once, in the constructor.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }
    }
}
