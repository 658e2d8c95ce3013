/*
 * Shows the adjustment details for one job at a chosen adjustment date, lets the user edit certain
 * cells in them, and submits an approval for the adjustment. The constructor builds a single
 * domain context, binds the grid to its detail collection and, based on basic setting 971, chooses
 * which columns and buttons to show. The first load waits for the Loaded event; after that, each
 * change of AdjustmentDate reloads the details. Cell edits recompute the totals row and are
 * submitted at once. The Cancel, Set TALRATOR and Reset All buttons call one server operation and
 * then reload the details. OK sends the approval and closes the window once it succeeds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Todo.Approval;
using System.Linq;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class CreateJobAdjustment : WBChildWindow
    {
        /// <summary>
        /// True only while the constructor sets the default date, so that the AdjustmentDate setter
        /// does not start a query before the window has loaded.
        /// </summary>
        private bool firstLoad;
        private DateTime? adjustmentDate;
        private string currency;
        /// <summary>
        /// Raises change notification so that bindings in the view pick up the currency taken from
        /// the loaded details.
        /// </summary>
        public string Currency
        {
            get { return this.currency; }
            set
            {
                this.currency = value;
                this.NotifyPropertyChanged("Currency");
            }
        }

        public DateTime? AdjustmentDate
        {
            get { return this.adjustmentDate; }
            set
            {
                // The value is stored in UTC kind, but the query below receives the raw value that
                // was passed in.
                this.adjustmentDate = value.ToUtcKind();
                this.NotifyPropertyChanged("AdjustmentDate");

                // After construction, every date change reloads the details for that date, with
                // the same arguments the Loaded handler uses.
                if (!firstLoad)
                    domainService.Refresh(domainService.GetJobAdjustmentDetailQuery(job.JobID, value, 0, true, true));
            }
        }

        private MonthlyTALRATORAdjustmentDomainContext domainService;
        private string sysvar971;

        Job job;
        /// <summary>
        /// Holds the value returned by a successful approval, so the caller can read it once the
        /// dialog closes with a true result.
        /// </summary>
        public int? JobReservationId;

        public CreateJobAdjustment(Job job)
        {
            this.job = job;
            // Must be set before AdjustmentDate is assigned below, otherwise the setter would
            // query before the window has loaded.
            firstLoad = true;
            domainService = new MonthlyTALRATORAdjustmentDomainContext();
            sysvar971 = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting(971);
            InitializeComponent();
            // Defaults to the last day of the previous month: the first of the current month minus
            // one day.
            this.AdjustmentDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-1);
            firstLoad = false;
            // The grid is bound to the context's live collection, so every Refresh replaces the
            // rows in place.
            this.grdDetails.ItemsSource = this.domainService.JobAdjustmentDetails;
            this.domainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainService_PropertyChanged);

            Loaded += new RoutedEventHandler(CreateJobAdjustment_Loaded);

            // When basic setting 971 is "1" the invoicing columns are hidden; otherwise the TALRATOR
            // columns and the Reset, Set TALRATOR and Cancel buttons are hidden and the alternate title
            // is used. Hidden columns are also locked from user customization so they cannot be
            // shown again.
            if (sysvar971 == "1")
            {
                this.grdDetails["InvoicedTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["unbilledTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["Recognised_invoicedTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["PreviouslyPartielInvoicedTxt"].Visibility = Visibility.Collapsed;

                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["InvoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["unbilledTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["Recognised_invoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["PreviouslyPartielInvoicedTxt"], false);
            }
            else
            {
                this.grdDetails["NewTALRATORTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["ExpensePartInvoicedTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["PreviouslyAdjustmentsTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["ActualTALRATORTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["CompletionRateTxt"].Visibility = Visibility.Collapsed;
                this.grdDetails["PreviouslyPartielInvoiced"].Visibility = Visibility.Collapsed;

                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["NewTALRATORTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["ExpensePartInvoicedTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["ActualTALRATORTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["CompletionRateTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["PreviouslyAdjustmentsTxt"], false);
                DataGridColumnProperties.SetAllowCustomization(this.grdDetails["PreviouslyPartielInvoiced"], false);

                ResetAllBtn.Visibility = Visibility.Collapsed;
                SetTALRATORBtn.Visibility = Visibility.Collapsed;
                CancelBtn.Visibility = Visibility.Collapsed;

                // The text of the NewTitle element in the view supplies the window title in this
                // mode.
                this.Title = NewTitle.Text;
            }
        }

        /// <summary>
        /// Loads the details for the default date. When the load completes, Currency is taken from
        /// the first row, and it stays unchanged if no rows come back.
        /// </summary>
        void CreateJobAdjustment_Loaded(object sender, RoutedEventArgs e)
        {
            domainService.Refresh(domainService.GetJobAdjustmentDetailQuery(job.JobID, this.AdjustmentDate, 0, true, true)).Completed += (ss, ee) =>
            {
                if (domainService.JobAdjustmentDetails.Count > 0)
                    this.Currency = domainService.JobAdjustmentDetails.FirstOrDefault().CurrencyCode;
            };
        }

        void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Called on every property change of the context, so the busy indicator tracks each
            // load and submit.
            this.IsBusy = domainService.IsBusy();
        }

        private void OnButtonCancelCliked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
         
        private void OnButtonOKClicked(object sender, RoutedEventArgs e)
        {
            // Disables the whole window so OK cannot be pressed again while the approval runs. It
            // is enabled again only if the operation fails.
            this.IsEnabled = false;
            // The adjustment number comes from the first detail row of this job. If there is no
            // such row, null is sent.
            var jobAdjustmentDetail = domainService.JobAdjustmentDetails.FirstOrDefault(x => x.JobId == job.JobID);
            int? AdjustmentNumber = null;
            if (jobAdjustmentDetail != null)
                AdjustmentNumber = jobAdjustmentDetail.AdjustmentNumber;
            domainService.JobTalratorMonthlyAdjustmentApprove(job.JobID, Comment.Text, AdjustmentNumber, this.AdjustmentDate).Completed += (ss, ee) =>
            {
                var valueResult = ss as System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>>;
                if (!valueResult.HasError)
                {
                    // On success the returned value is kept in JobReservationId, and setting
                    // DialogResult closes the window.
                    this.JobReservationId = valueResult.Value;
                    this.DialogResult = true;
                }
                else
                {
                    this.IsEnabled = true;
                }
            };
           
        }

        /// <summary>
        /// Editing is allowed only for expense types 1, 2 and 4, and only in the NewAdjustment and
        /// NewTALRATOR columns; CompletionRate is also editable for type 1 rows that have a price. Every
        /// other cell is cancelled.
        /// </summary>
        private void grdDetails_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            JobAdjustmentDetail entity = (e.Row.DataContext as JobAdjustmentDetail);
            if (entity.ExpType == 1 || entity.ExpType == 2 || entity.ExpType == 4)
            {
                if (e.Column is WorkBook.Client.Controls.WBDataGridColumns.WBDecimalColumn)
                {
                    var column = (e.Column as WorkBook.Client.Controls.WBDataGridColumns.WBDecimalColumn);
                    if (column.ColumnName == "NewAdjustment" || column.ColumnName == "NewTALRATOR")
                    {
                        e.Cancel = false;
                        return;
                    }
                }
                if (e.Column is WorkBook.Client.Controls.WBDataGridColumns.WBPercentageColumn)
                {
                    var column = (e.Column as WorkBook.Client.Controls.WBDataGridColumns.WBPercentageColumn);
                    if (column.ColumnName == "CompletionRate")
                    {
                        if (entity.Price.HasValue
                            && entity.ExpType == 1)
                        {
                            e.Cancel = false;
                            return;
                        }
                    }
                }
            }
            //default cancel
            e.Cancel = true;
        }

        private void grdDetails_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end while a load or submit is running do not recompute totals or start
            // another submit.
            if (this.IsBusy)
                return;

            // Commits the grid edit so that the edited value is in the entity before the totals
            // are summed.
            grdDetails.CommitEdit();

            // The row with expense type 9 holds the totals: its NewAdjustment and NewTALRATOR are the
            // sums over rows with type below 7, e.g. 100 + 250 + (-50) gives 300. Rows 7 and 8 and
            // the total row itself are left out.
            var entity = domainService.JobAdjustmentDetails.FirstOrDefault(x => x.ExpType == 9);
            if (entity != null)
            {
                entity.NewAdjustment = domainService.JobAdjustmentDetails.Where(x => x.ExpType < 7).Sum(x => x.NewAdjustment);
                entity.NewTALRATOR = domainService.JobAdjustmentDetails.Where(x => x.ExpType < 7).Sum(x => x.NewTALRATOR);
            }

            // Each finished cell edit is saved at once, and only when the context holds changes.
            if (domainService.HasChanges)
                domainService.SubmitChanges();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel, Set TALRATOR and Reset All all call this operation with the job and date.
            // They differ only in the third argument, 0, 1 or 2, and all reload through the same
            // completion handler.
            domainService.JobTalratorMonthlyAdjustmentSetDetail(job.JobID, this.AdjustmentDate, 0, true)
                .Completed += MonthlyWIPadjustments_Completed;
        }

        /// <summary>
        /// After Cancel, Set TALRATOR or Reset All the details are reloaded with no date and the flags
        /// passed as false, not with the selected date.
        /// </summary>
        private void MonthlyWIPadjustments_Completed(object sender, EventArgs e)
        {
            domainService.Refresh(domainService.GetJobAdjustmentDetailQuery(job.JobID, null, null, false, true));
        }

        private void SetTALRATOR_Click(object sender, RoutedEventArgs e)
        {
            domainService.JobTalratorMonthlyAdjustmentSetDetail(job.JobID, this.AdjustmentDate, 1, true)
                .Completed += MonthlyWIPadjustments_Completed;

        }

        private void ResetAll_Click(object sender, RoutedEventArgs e)
        {
            domainService.JobTalratorMonthlyAdjustmentSetDetail(job.JobID, this.AdjustmentDate, 2, true)
                .Completed += MonthlyWIPadjustments_Completed;
        }
    }

    /// <summary>
    /// Maps an int value of 1 to Visible and any other int to Collapsed. Null and non-int values
    /// give Visible.
    /// </summary>
    public class VisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && value is int)
            {
                var result = (int)value;
                return (result == 1) ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Supports one-way bindings only.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
