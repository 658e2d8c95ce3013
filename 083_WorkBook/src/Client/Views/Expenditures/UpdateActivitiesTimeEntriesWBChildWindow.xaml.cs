/*
 * Loads a job's temporary time-entry rows into a grid, where the user picks a new activity for
 * each row, and then applies or discards the change on the server. JobId must be set and
 * LoadDataToMainGrid called before use. Cell edits are submitted straight away, and OK and Cancel
 * each close the window only when their server call reports no error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;


namespace WorkBook.Client.Views.Expenditures
{
    public partial class UpdateActivitiesTimeEntriesWBChildWindow
    {

        JobExpenditureHourDomainContext domainContext;

        /// <summary>
        /// Setting a new context does not rebind the grid or the activity column, which keep the
        /// collections of the context created in the constructor.
        /// </summary>
        public JobExpenditureHourDomainContext DomainContext { get { return this.domainContext; } set { this.domainContext = value; } }

        public int? JobId { get; set; }

        public UpdateActivitiesTimeEntriesWBChildWindow()
        {
            InitializeComponent();

            domainContext = new JobExpenditureHourDomainContext();

            MainDataGrid.ItemsSource = domainContext.TimeRegChangeActivityTemporaries;
            ((WBAutoCompleteColumn)this.MainDataGrid["NewActivityWBA"]).ItemsSource = this.domainContext.Acts;
        }

        private void OnClickOKButton(object sender, RoutedEventArgs e)
        {
            // The nullable JobId is passed as it is; success closes the window with true.
            this.domainContext.JobManTimeregActivityUpdateExecute(JobId).Completed += OnJobManTimeregActivityUpdateExecuteCompleted;
        }

        void OnJobManTimeregActivityUpdateExecuteCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                this.DialogResult = true;
            }
        }

        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
            // JobId.Value throws when no job is set; success closes the window with false.
            this.domainContext.CancelUpdateActivityTypeOnTimeEntries(JobId.Value).Completed += OnCancelUpdateActivityTypeOnTimeEntriesCompleted;
        }

        void OnCancelUpdateActivityTypeOnTimeEntriesCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                this.DialogResult = false;
            }
        }

        public void LoadDataToMainGrid()
        {
            this.domainContext.TimeRegChangeActivityTemporaries.Clear();
            this.domainContext.Acts.Clear();

            // Both lists are emptied first so rows from another job do not remain; the activity
            // list loads at the same time with no completion handler. JobId must have a value.
            this.domainContext.Load(this.domainContext.GetTimeRegChangeActivityTemporariesQuery(this.JobId.Value)).Completed += OnGetTimeRegChangeActivityTemporariesCompleted;
            this.domainContext.Load(this.domainContext.GetActsByAllowTimeRegQuery(true));
        }

        void OnGetTimeRegChangeActivityTemporariesCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false) &&
                this.domainContext.TimeRegChangeActivityTemporaries.Count > 0)
            {
                // Selects the first row when any rows came back.
                this.MainDataGrid.SelectedIndex = 0;
            }
        }

        private void MainDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed to the entity first; when a load or submit is running, the
            // change stays pending in the context until a later edit submits it.
            this.MainDataGrid.CommitEdit();
            if (!this.domainContext.IsLoading && !this.domainContext.IsSubmitting)
            {
                this.domainContext.SubmitChanges();
            }
        }
    }
}
