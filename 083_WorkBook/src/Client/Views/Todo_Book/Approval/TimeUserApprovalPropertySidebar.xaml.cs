/*
 * Shows the time entry details for one record id in a grid, loaded through a RIA domain context.
 * Assigning RecId starts a load. ReLoadData cancels any load still running, so an older result
 * cannot overwrite newer data.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Todo.Approval;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class TimeUserApprovalPropertySidebar
    {
        public int _recId;
        public int RecId
        {
            get { return _recId; }
            set
            {
                _recId = value;
                // Every assignment calls OnLoadData(false), even when the id is unchanged.
                OnLoadData(false);
            }
        }

        TimeApprovalDomainContext domainContext = new TimeApprovalDomainContext();
        /// <summary>
        /// Kept so that the next ReLoadData can cancel this load.
        /// </summary>
        System.ServiceModel.DomainServices.Client.LoadOperation _currentLoad;

        public TimeUserApprovalPropertySidebar()
        {
            InitializeComponent();

            Header = sideBarHeader;
        }

        public override void ReLoadData()
        {
            if (_currentLoad != null && _currentLoad.CanCancel)
                _currentLoad.Cancel();
            // Clears the previous record's rows before the new ones arrive.
            domainContext.TimeEntryDetails.Clear();

            _currentLoad = domainContext.Load(domainContext.GetTimeEntryDetailsQuery(_recId));
            _currentLoad.Completed += TimeUserApprovalPropertySidebar_Completed;
        }

        void TimeUserApprovalPropertySidebar_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false)) {
                // The grid is bound only when RIAHelper.CheckError returns false for the finished
                // operation.
                TimeSheetApprovalDetailsGrid.ItemsSource = domainContext.TimeEntryDetails;
            }
        }
    }
}
