/*
 * A dialog prepares and edits temporary time-registration task rows for one job. Construction runs
 * a server preparation step for the job ID. After that it binds the grid to the context's task set
 * and refreshes it. Each cell edit that passes validation is submitted at once, and OK submits
 * anything still pending before it closes. All of these calls share one domain context. Its
 * loading and submitting flags drive IsBusy, which gates both OK and the per-cell saves.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using WorkBook.Client.Helper;
using WorkBook.Client.Common.Utilities;
// using WorkBook.Client.Common.Constants; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class UpdateTaskRefDlg : WBChildWindow
    {
        #region private valiable
        private JobExpenditureHourDomainContext domainContext = new JobExpenditureHourDomainContext();

        private int? jobId; public int? JobId { get { return this.jobId; } set { this.jobId = value; this.NotifyPropertyChanged("JobId"); } }
        #endregion

        #region Constructors
        public UpdateTaskRefDlg(int? jobId)
        {
            InitializeComponent();
            this.JobId = jobId;
            // The handler is subscribed before the first operation starts, so IsBusy already
            // tracks the preparation call.
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            if (!IsBusy)
                domainContext.TimeRegTaskMultiUpdatePrepareDataSP(this.JobId)
                    .Completed += (s2, e2) =>
                        {
                            // The grid is bound and the job ID appended to the title only when the
                            // preparation step reports no error. On error the dialog closes with a
                            // false result.
                            if (!WorkBook.Client.Helper.RIAHelper.CheckError(s2 as OperationBase))
                            {
                                updateTaskDataGrid.ItemsSource = domainContext.TmpTimeRegUpdateTasks;
                                TitleTextBlock.Text += JobId.ToString();
                                // The refresh starts only after preparation has completed, so the
                                // query reads the prepared data. Its completion is not handled.
                                domainContext.Refresh(domainContext.GetTmpTimeRegUpdateTaskQuery(this.JobId))
                                    .Completed += (s3, e3) => { };
                            }
                            else
                            {
                                this.DialogResult = false;
                            }
                        };
        }
        #endregion

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting ||
                     domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Submits any edits still pending, then closes the dialog. Does nothing while a load or
        /// submit is running.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
                return;
            if (domainContext.HasChanges)
            {
                // Each task entity with pending changes is flagged IsChanged before the submit, so
                // the flag goes out together with its edits.
                foreach (TmpTimeRegUpdateTask t in domainContext.TmpTimeRegUpdateTasks)
                    if (t.HasChanges)
                        t.IsChanged = true;
                domainContext.SubmitChanges().Completed += (s, e2) =>
                    {
                        if (!RIAHelper.CheckError(s as OperationBase))
                            this.DialogResult = true;
                    };
                // Returning here leaves closing to the submit callback, so a failed submit keeps
                // the dialog open.
                return;
            }
            this.DialogResult = true;
        }


        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The save is skipped while an operation is running or while the context holds a
            // validation error. In that case the edit stays pending until a later cell edit or OK.
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                TmpTimeRegUpdateTask tr = e.Row.DataContext as TmpTimeRegUpdateTask;
                if (tr != null)
                    tr.IsChanged = true;
                // The row edit is committed before SubmitChanges. The completion of this submit is
                // not observed here.
                updateTaskDataGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }
    }
}
