/*
 * Edits one company's holiday periods (CompHoliPeriod rows) in a grid, with all data held in one
 * CompanyBankHolidayDomainContext. Setting CompId reloads the company list and that company's
 * periods; when the load completes, it either selects the first row or focuses a newly created
 * one. Add and delete both ask a Yes/No question first, then call a server operation
 * (HolidayPeriodNew or HolidayPeriodDelete) while IsAddingOrDeleting keeps the view busy. IsBusy
 * combines the context's loading and submitting flags with that flag, and loading and adding do
 * nothing while it is set. Cell edits are checked locally before they are submitted, and a failed
 * submit rejects the changes and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using WorkBook.Client.Controls;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup.Miscellaneous;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
    public partial class HolidayYear
    {
        /// <summary>
        /// The grid and the company box are bound to this context's entity sets, so clearing or
        /// detaching entities here changes what they show.
        /// </summary>
        private CompanyBankHolidayDomainContext domainContext;
        /// <summary>
        /// Id returned by HolidayPeriodNew; it is used only while isAddNewHoliday is true, to find
        /// the new row after the reload.
        /// </summary>
        private int newHolidayYearId = 0;
        /// <summary>
        /// Set by OnCreateNewCompleted and cleared by OnGetHolidayYearCompleted, so exactly one
        /// load after a create focuses the new row instead of row 0.
        /// </summary>
        private bool isAddNewHoliday = false;

        private int compId;
        public int CompId
        {
            get { return compId; }
            // Every assignment reloads, even when the value is unchanged; the constructor's
            // assignment starts the first load.
            set { compId = value; NotifyPropertyChanged("CompId"); OnLoadData(true); }
        }

        private bool isAddingOrDeleting = false;
        /// <summary>
        /// Each set recomputes IsBusy, so the busy state also covers an add or delete call from its
        /// start until its completion handler runs.
        /// </summary>
        private bool IsAddingOrDeleting
        {
            get { return isAddingOrDeleting; }
            set { isAddingOrDeleting = value; this.SetIsBusy(); }
        }

        public HolidayYear()
        {
            InitializeComponent();
            domainContext = new CompanyBankHolidayDomainContext();
            // Any context property change, such as IsLoading or IsSubmitting flipping, recomputes
            // IsBusy.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnDomainContextPropertyChanged);
            HolidayYearDataGrid.ItemsSource = domainContext.CompHoliPeriods;
            HolidayYearDataGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(HolidayYearDataGrid_AddingNewRow);
            HolidayYearDataGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(HolidayYearDataGrid_RemovingSelectedRows);
            CompanyACB.ItemsSource = domainContext.CompanyLists;
            // Must stay after the context is created, because the CompId setter calls OnLoadData,
            // which uses it.
            CompId = MainPage.Instance.CurrentCompany.CompID;
        }



        protected override void OnLoadData(bool isReload)
        {

            // While a load, submit, add or delete is running, the reload request is dropped rather
            // than queued.
            if(this.IsBusy)
            {
                return;
            }

            //load companyList for autocompletebox
            //force refresh
            Helper.DomainContextExtensionLoadMergeRefresh.Refresh<CompanyList>(this.domainContext, this.domainContext.GetCompaniesQuery());

            // Clears the period set before loading, so only the periods returned for the current
            // CompId stay in the grid.
            this.domainContext.CompHoliPeriods.Clear();
            this.domainContext.Load(this.domainContext.GetHolidayYearQuery(this.CompId)).Completed += this.OnGetHolidayYearCompleted;

        }

        private void OnGetHolidayYearCompleted(object sender, EventArgs e)
        {

            // Runs only when CheckError reports no error for the load operation.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                if (this.isAddNewHoliday)
                {
                    // newItem is null if no loaded period has the returned id.
                    CompHoliPeriod newItem = this.domainContext.CompHoliPeriods.Where(item => item.CompHoliPeriodId == this.newHolidayYearId).FirstOrDefault();

                    this.HolidayYearDataGrid.FocusOnNewRow(0, newItem);

                    this.isAddNewHoliday = false;
                }
                else
                {
                    this.HolidayYearDataGrid.SelectedIndex = 0;
                }

            }

        }

        /// <summary>
        /// An edit is accepted only if its description is not blank after trimming, its default
        /// quantity is zero or more, and no other period of this company has the same description.
        /// On any failure, RejectChanges undoes every pending change in the context, not just this
        /// row, and a message is shown.
        /// </summary>
        private void OnHolidayYearDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            CompHoliPeriod currentHoliPeriod = (e.Row as System.Windows.Controls.DataGridRow).DataContext as CompHoliPeriod;

            if (currentHoliPeriod.HoliPeriodDescr.Trim().Equals(string.Empty))
            {
                this.domainContext.RejectChanges();
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64049));
                return;
            }

            if (currentHoliPeriod.HoliDayQtyDefault < 0)
            {
                this.domainContext.RejectChanges();
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64495));
                return;
            }

            //exclude itself
            var item = (from a in this.domainContext.CompHoliPeriods
                        where a.HoliPeriodDescr == currentHoliPeriod.HoliPeriodDescr && a.CompHoliPeriodId != currentHoliPeriod.CompHoliPeriodId
                        && a.CompId == this.CompId
                        select a).FirstOrDefault();
            // Example: renaming period 5 to "Standard" when period 7 of the same company is
            // already "Standard" finds period 7 and rejects the edit. The match is exact and
            // untrimmed, and the edited row is excluded by its id.
            if (item != null)
            {
                this.domainContext.RejectChanges();
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(61003));
                return;
            }

            UpdateHolidayYear();

        }

        /// <summary>
        /// A checkbox change is submitted at once, without the description and quantity checks
        /// above.
        /// </summary>
        private void OnCheckBoxChangeValue(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            UpdateHolidayYear();
        }

        /// <summary>
        /// Removing rows through the grid follows the same confirm-and-delete path as the Delete
        /// button.
        /// </summary>
        private void HolidayYearDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            this.RemoveSelectedRow();
        }

        private void HolidayYearDataGrid_AddingNewRow()
        {
            this.AddNewRow();
        }

        /// <summary>
        /// The button stays disabled until the confirmation box closes, or until AddNewRow returns
        /// early because the view is busy.
        /// </summary>
        private void OnCreateNewHolidayButtonClick(object sender, RoutedEventArgs e)
        {
            this.CreateNewHolidayButton.IsEnabled = false;
            this.AddNewRow();
        }

        private void AddNewRow()
        {
            if (this.IsBusy)
            {
                this.CreateNewHolidayButton.IsEnabled = true;
                return;
            }

            WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(62728), MessageBoxButtons.YesNo, MessageBoxType.Question);
            messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            messageBox.Closed += new EventHandler(this.OnCreateNewHolidayClosed);
            messageBox.Show();
          
        }

        /// <summary>
        /// The button is re-enabled whatever the answer; only Yes asks the server to create a
        /// period for the current CompId, and the view stays busy until OnCreateNewCompleted runs.
        /// </summary>
        private void OnCreateNewHolidayClosed(object sender, EventArgs e)
        {
            this.CreateNewHolidayButton.IsEnabled = true;

            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;
            if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.IsAddingOrDeleting = true;

                this.domainContext.HolidayPeriodNew(this.CompId).Completed += this.OnCreateNewCompleted;
            }
        }

        /// <summary>
        /// The busy flag is cleared before LoadData is called, because OnLoadData returns early
        /// while IsBusy is true. The new id from the InvokeOperation&lt;int&gt; is kept for the
        /// next OnGetHolidayYearCompleted.
        /// </summary>
        private void OnCreateNewCompleted(object sender, EventArgs e)
        {
            this.IsAddingOrDeleting = false;

            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.isAddNewHoliday = true;
                this.newHolidayYearId = (sender as InvokeOperation<int>).Value;
                this.LoadData(); 
            }
        }

        private void OnDeleteHolidayButtonClick(object sender, RoutedEventArgs e)
        {
            this.DeleteHolidayButton.IsEnabled = false;
            RemoveSelectedRow();
        }

        /// <summary>
        /// With no selected row, it re-enables the button and shows a message; otherwise the button
        /// stays disabled until OnDeleteConfirmClosed runs.
        /// </summary>
        private void RemoveSelectedRow()
        {
            if (this.HolidayYearDataGrid.SelectedItem != null)
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(62729), MessageBoxButtons.YesNo, MessageBoxType.Question);
                messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                messageBox.Closed += new EventHandler(this.OnDeleteConfirmClosed);
                messageBox.Show();
            }
            else
            {
                this.DeleteHolidayButton.IsEnabled = true;
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62730));
            }
            
        }

        private void OnDeleteConfirmClosed(object sender, EventArgs e)
        {
            this.DeleteHolidayButton.IsEnabled = true;
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;

            if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.IsAddingOrDeleting = true;

                // The id comes from the grid's selection at the moment the box closes, not from
                // when it was opened.
                int holiPeriodId = (this.HolidayYearDataGrid.SelectedItem as CompHoliPeriod).CompHoliPeriodId;
                domainContext.HolidayPeriodDelete(holiPeriodId).Completed += this.OnDeleteSubmitCompleted;
            }

        }

        /// <summary>
        /// On success, the selected period is detached locally instead of reloading, so the
        /// selection must still be the deleted row.
        /// </summary>
        private void OnDeleteSubmitCompleted(object sender, EventArgs e)
        {
            this.IsAddingOrDeleting = false;

            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                HolidayYearDataGrid.CommitEdit();
                this.domainContext.CompHoliPeriods.Detach(this.HolidayYearDataGrid.SelectedItem as CompHoliPeriod);
            }
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.SetIsBusy();
        }

        private void SetIsBusy()
        {
            // IsBusy is true if any one of the three flags is true.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting || this.IsAddingOrDeleting;
        }


        /// <summary>
        /// CommitEdit pushes pending cell edits into the entity first, so HasChanges and the
        /// validation check see them. Nothing is saved when there are no changes, the view is busy
        /// or a validation error exists; the changes then stay pending.
        /// </summary>
        private void UpdateHolidayYear()
        {
            // Do NOT save if data error
            HolidayYearDataGrid.CommitEdit();

            // Do NOT save if no changes
            if (this.domainContext.HasChanges && !this.IsBusy && !Helper.RIAHelper.HasValidationError(this.domainContext))
            {
                // A failed submit, or a null operation, rolls back every pending change in the
                // context; a successful one leaves the grid as it is.
                this.domainContext.SubmitChanges().Completed += (s, e) =>
                {
                    if ((s as SubmitOperation) == null || (s as SubmitOperation).HasError)
                    {
                        this.domainContext.RejectChanges();

                        //the data load groups data by company and description, need to reload to get right sorting order
                        this.OnLoadData(true);
                    }
                };
            }
        }

    }
}
