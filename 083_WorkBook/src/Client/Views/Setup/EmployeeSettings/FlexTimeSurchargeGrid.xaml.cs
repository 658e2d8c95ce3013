/*
 * Shows one employee's flex-time surcharge rows in an editable grid that is bound to a single
 * domain context's entity set and saves each change to the server straight away. Setting EmpId
 * starts a load. Ending a cell edit submits that edit. The add and delete buttons change the
 * entity set and submit it. The duplicate button opens FlexTimeSurchargeMultiAdd and, if the user
 * confirms, calls a server operation and then reloads. The IsBusy flag tracks whether the context
 * is loading or submitting, and the add and delete handlers use it to ignore clicks while a
 * request is in flight.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Server.Services.Employees; (namespace held by no part)
using Infrastructure.View;
// using WorkBook.Client.Infrastructure.Core; (namespace held by no part)
// using WorkBook.Client.Model.Employees; (namespace held by no part)
using WorkBook.Client.Controls;
// using WorkBook.Client.Model.Comp; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Model.Projects; (namespace held by no part)
// using WorkBook.Client.Model.Planner; (namespace held by no part)
// using WorkBook.Client.Views.Employees; (namespace held by no part)
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using System.Windows.Threading;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class FlexTimeSurchargeGrid : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Owns the FlexTimeSurcharges entity set that the grid displays, so every load, add,
        /// remove and submit goes through this one instance.
        /// </summary>
        private CapacityProfileDomainContext domainContext;
        /// <summary>
        /// Holds the latest query so that a new load can cancel one that is still running.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.LoadOperation currentLoad;

        public FlexTimeSurchargeGrid()
        {
            InitializeComponent();
            domainContext = new CapacityProfileDomainContext();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            // The grid is bound once to the live entity set, so later Clear and Load calls refill
            // it without setting ItemsSource again.
            FlexDayCustomDataGrid.ItemsSource = domainContext.FlexTimeSurcharges;


        }
        private int? empId;
        /// <summary>
        /// Set to true whenever a cell edit is submitted; this class never resets it.
        /// </summary>
        public bool ReloadOtherTab = false;

        public int? EmpId
        {
            get { return empId; }
            set
            {
                // The reload only runs when the id actually changes, so assigning the same id
                // twice does not query again.
                if (empId != value)
                {
                    empId = value;
                    OnLoadData(true);
                }
            }
        }

        DateTime now = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any loading or submitting state change on the context recomputes IsBusy from both
            // flags together.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Cancels an unfinished query first so its results cannot land in the set after the
            // clear below.
            if (currentLoad != null && currentLoad.CanCancel)
                currentLoad.Cancel();
            // Emptying the set before querying means the grid shows nothing rather than stale rows
            // while the load runs, and this also applies when empId is null.
            domainContext.FlexTimeSurcharges.Clear();
            currentLoad = domainContext.Load(domainContext.GetFlexTimeSurchargeQuery(empId));
            currentLoad.Completed += GetFlexDaysQuery_Completed;
        }

        void GetFlexDaysQuery_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                // The scroll is queued on the dispatcher rather than run at once, and it targets
                // the first column of the selected row.
                Dispatcher.BeginInvoke(() =>
                {
                    FlexDayCustomDataGrid.ScrollIntoView(FlexDayCustomDataGrid.SelectedItem, FlexDayCustomDataGrid.Columns[0]);
                });
            }
        }

        void FlexDayCustomDataGrid_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            // Does nothing if the edit left no pending changes or a request is already running, so
            // a second edit cannot start an overlapping submit.
            if (!domainContext.HasChanges ||
                domainContext.IsSubmitting ||
                domainContext.IsLoading ||
                domainContext.IsBusy())
                return;
            ReloadOtherTab = true;
            // The edit is committed first so the value in the cell being edited is part of the
            // submitted changes.
            FlexDayCustomDataGrid.CommitEdit();
            domainContext.SubmitChanges().Completed += (ss, ee) =>
            {
                if (((System.ServiceModel.DomainServices.Client.OperationBase)ss).HasError)
                {
                    // On a failed save every pending change in the context is undone, so the grid
                    // returns to the values last loaded or saved.
                    domainContext.RejectChanges();
                }
            };
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            // No row is created until an employee has been chosen.
            if (empId.HasValue)
            {
                FlexTimeSurcharge newFlexTimeSurcharge = new FlexTimeSurcharge();
                newFlexTimeSurcharge.FromDate = DateTime.Now;
                // Convert.ToInt32 is used here only after HasValue has been checked, so it always
                // receives a real id.
                newFlexTimeSurcharge.EmpId = Convert.ToInt32(empId);
                newFlexTimeSurcharge.IsActive = false;
                newFlexTimeSurcharge.FromOverNormHours = 0;
                newFlexTimeSurcharge.OffDaySurchargeFactor = 1;
                newFlexTimeSurcharge.WorkDaySurchargeFactor = 1;

                // If a request is in flight, the new entity is built but never added, and the
                // click has no effect.
                if (!IsBusy)
                {
                    domainContext.FlexTimeSurcharges.Add(newFlexTimeSurcharge);
                    domainContext.SubmitChanges();
                }
            }
        }

        private void BtnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            FlexTimeSurcharge selectedFlexTimeSurcharge = FlexDayCustomDataGrid.SelectedItem as FlexTimeSurcharge;
            if (selectedFlexTimeSurcharge == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63677));
                return;
            }

            // Discards any unfinished cell edit before the row is removed.
            FlexDayCustomDataGrid.CancelEdit();
            if (!IsBusy)
            {
             
                domainContext.FlexTimeSurcharges.Remove(selectedFlexTimeSurcharge);
                domainContext.SubmitChanges();
            }
        }

        private void btnDublicate_Click(object sender, RoutedEventArgs e)
        {
            // The selected row is captured now, so the duplicate uses the row that was selected at
            // click time even if the selection changes while the dialog is open.
            var selected = FlexDayCustomDataGrid.SelectedItem as FlexTimeSurcharge;
            if (selected == null) return;
            FlexTimeSurchargeMultiAdd dlg = new FlexTimeSurchargeMultiAdd();
            dlg.Show();
            dlg.Closed += (s2, e2) =>
            {
                // Called only when the user confirmed with OK; once the call completes without
                // error the grid is reloaded.
                if (dlg.DialogResult == true)
                    domainContext.FlexTimeSurchargeDub(
                        dlg.CompanyId,
                        dlg.Date,
                        dlg.UpdateCurrent.IsChecked.Value,
                        selected.FlexTimeSurchargeId).Completed += (s3, e3) =>
                    {
                        if (!RIAHelper.CheckError(s3 as System.ServiceModel.DomainServices.Client.OperationBase, false))
                            OnLoadData(true);
                    };
            };


        }

    }
}
