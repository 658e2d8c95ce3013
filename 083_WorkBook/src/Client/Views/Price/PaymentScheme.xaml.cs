/*
 * Shows a job price's payment schedule in a grid and lets the user edit it. The grid is bound to a
 * domain context's entity set. Adding, editing or removing a row changes that set, and
 * DoTheRecalcAndReload then submits the changes. When the submit completes it calls OnLoadData,
 * which asks the server to recalculate the schedule for PriceId, refreshes the rows and raises
 * FinishSubmit. PriceId must be set before loading, and zero empties the grid. IsBusy follows the
 * context's loading and submitting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Calendar.CalendarControl; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.Modules; (namespace held by no part)
// using WorkBook.Common; (namespace held by no part)
// using WorkBook.Common.Constants; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobPrice;
// using WorkBook.UI.Helper; (namespace held by no part)

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Payment Schedule requirements
    /// See bug #18412
    /// </summary>
    public partial class PaymentScheme
    {
        /// <summary>
        /// Dependency property for if this payment schedule is executed on a job detail view
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof (bool), typeof (PaymentScheme), new PropertyMetadata(false));

        /// <summary>
        /// Backed by IsEditableProperty, which defaults to false. OnLoadData can switch it on from
        /// a basic setting, but nothing here switches it back off.
        /// </summary>
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }
      
        /// <summary>
        /// These two fields hold the invoice type and the entity of the most recently selected row.
        /// GrdPayment_SelectionChanged updates them.
        /// </summary>
        int currentInvoiceType = 0;
        JobPricePaymentSchedule currentJobPricePaymentSchedule;
        #region Construction

        /// <summary>
        /// Public constructor
        /// </summary>
        public PaymentScheme()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            // The grid is bound straight to the entity set, so rows added to or removed from the
            // context show up in the grid without rebinding.
            grdPayment.ItemsSource = this.domainContext.JobPricePaymentSchedules;
            grdPayment.RemovingSelectedRows += GrdPayment_RemoveRow;
            grdPayment.AddingNewRow += GridPayment_AddNew;

            // Keeps IsBusy in step with the context, as handled in DomainContext_PropertyChanged.
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
        }
     
        #endregion

        #region Events
        /// <summary>
        /// StartSubmit and FinishSubmit bracket one submit-and-reload cycle. StartSubmit is raised
        /// before SubmitChanges. FinishSubmit is raised after the refresh completes, and only when
        /// PriceId is nonzero.
        /// </summary>
        public delegate void StartSubmitEventHandler();
        public delegate void FinishSubmitEventHandler();
        public event StartSubmitEventHandler StartSubmit;
        public event FinishSubmitEventHandler FinishSubmit;
       
        public event RoutedEventHandler SummaryPriceEvent;
        public int PriceStatus { get; set; }
        public int PriceId { get; set; }

        /// <summary>
        /// The null check means raising the event with no subscribers does nothing instead of
        /// throwing.
        /// </summary>
        public void OnSummaryPriceEvent(RoutedEventArgs e)
        {
            if (SummaryPriceEvent != null)
            {
                SummaryPriceEvent(this, e);
            }
        }

       
        #endregion
      

      /// <summary>
      /// Field initializers run before the constructor body, so this context already exists when
      /// the constructor binds the grid to it.
      /// </summary>
      private PaymentPlanDomainContext domainContext = new PaymentPlanDomainContext();

      private MainPage parent = MainPage.Instance;

        #region  View Lookup
        /// <summary>
        /// Loads the Payment Schedule entries for this job
        /// </summary>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            if (EnumMessageBasicSettingHelper.GetBasicSetting(1001) == "1")
            {
                IsEditable = true;
            }
            // Zero means there is no price. In that case the local set is cleared with no server
            // call, and FinishSubmit is not raised.
            if (this.PriceId != 0)
            {
                var q1 = domainContext.RecalculatePaymentSchedule(this.PriceId);
                q1.Completed += (s3, e3) =>
                {
                    // The pending cell edit is cancelled before the refresh replaces the entities
                    // the grid is showing.
                    this.grdPayment.CancelEdit();
                    domainContext.Refresh(domainContext.GetJobPricePaymentSchedulesQuery(this.PriceId)).Completed += (s2, e2) =>
                    {
                        if (FinishSubmit != null)
                            FinishSubmit();
                    };
                };
            }
            else
                this.domainContext.JobPricePaymentSchedules.Clear();
        }
        private void GridPayment_AddNew()
        {
            var newJobPricePaymentSchedule = new JobPricePaymentSchedule();
            // Gets the candidate invoice types, leaving out the entry whose value is 2. If none
            // remain, no row is added.
            var aA = EnumMessageBasicSettingHelper.GetEnumDescr(44).Where(item => item.EnumVal != 2).ToList();
            if (newJobPricePaymentSchedule != null && aA.Count > 0)
            {
                newJobPricePaymentSchedule.PriceId = PriceId;
                newJobPricePaymentSchedule.PaymentAmount = 0;
                // Today's date is marked Unspecified, so the date is not tagged as local time.
                newJobPricePaymentSchedule.PaymentDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                // The second filtered entry is used when present; a single-entry list falls back
                // to its only entry.
                var enVal1 = aA.Count > 1 ? aA.ElementAt(1) : aA.ElementAt(0);
                newJobPricePaymentSchedule.InvoiceType = enVal1.EnumVal;
                newJobPricePaymentSchedule.PaymentDescription = enVal1.EnumDescr1;
                // Finds blank rows: no invoice type (0 or less), no description and a zero amount.
                // For example, with two such rows RejectChanges discards every pending change in
                // the context, not only the blank rows, and no new row is added.
                var existing = domainContext.JobPricePaymentSchedules.Where(
                  c => c.InvoiceType <= 0 &&
                   string.IsNullOrEmpty(c.PaymentDescription) && 0 == c.PaymentAmount).ToList();
                if (existing.Count > 1)
                {
                    this.domainContext.RejectChanges();
                    return;
                }
                // The submit starts at once, and focus moves to the new row without waiting for
                // the submit to finish.
                domainContext.JobPricePaymentSchedules.Add(newJobPricePaymentSchedule);
                DoTheRecalcAndReload();
                grdPayment.FocusOnNewRow(4, newJobPricePaymentSchedule, true);
            }
       }

        private void OnPaymentCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed first so the entity carries the new cell value before
            // HasChanges is checked.
            grdPayment.CommitEdit();
            var entity = e.Row.DataContext;
            if (entity == null)
                return;

            // Nothing is submitted while a load or submit is already running, which avoids
            // overlapping operations.
            if (this.domainContext.HasChanges && !this.domainContext.IsLoading && !this.domainContext.IsSubmitting)
            {
                var changedEntity = entity as JobPricePaymentSchedule;
                var originalEntity = changedEntity.GetOriginal() as JobPricePaymentSchedule;
                // A row whose invoice type is changed to 1 from a different original type is
                // reverted and a message is shown. For example, original 3 edited to 1 goes back
                // to 3, and all pending changes are rejected. When there is no original, the check
                // is skipped.
                if (changedEntity.InvoiceType == 1 && originalEntity != null && originalEntity.InvoiceType != changedEntity.InvoiceType)
                {
                    changedEntity.InvoiceType = originalEntity.InvoiceType;
                    grdPayment.CancelEdit();
                    this.domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63474));
                    return;
                }
                DoTheRecalcAndReload();
            }
        }
        private void GrdPayment_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Every reference is checked before the cast so that an empty or cleared selection
            // leaves the stored values unchanged.
            if (this.domainContext.JobPricePaymentSchedules != null && grdPayment.ItemsSource != null && grdPayment.SelectedItem != null && grdPayment.SelectedIndex != -1)
            {
                currentInvoiceType = ((grdPayment.SelectedItem as JobPricePaymentSchedule)).InvoiceType;
                currentJobPricePaymentSchedule = grdPayment.SelectedItem as JobPricePaymentSchedule;
            }
        }

        private void InvoiceTypeColumn_Loaded(object sender, RoutedEventArgs e)
        {
         
            // This only applies when the column's items come from a PagedCollectionView.
            // InvoiceFilter is combined into the view's Filter, and Refresh applies it again.
            if (grdPayment["invoiceTypeACC"] != null && grdPayment["invoiceTypeACC"] is WBAutoCompleteColumn)
            {
                if (((WBAutoCompleteColumn)(grdPayment["invoiceTypeACC"])).ItemsSource is PagedCollectionView)
                {
                    var aA = (PagedCollectionView)((WBAutoCompleteColumn)(grdPayment["invoiceTypeACC"])).ItemsSource;
                    aA.Filter = aA.Filter + InvoiceFilter;
                    ((PagedCollectionView)((WBAutoCompleteColumn)(grdPayment["invoiceTypeACC"])).ItemsSource).Refresh();
                }
            }
        }

        //New event handler for add a new row button
        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            grdPayment.AddNewRow();
        }
        // delete the row
        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            grdPayment.RemoveSelectedRows();
        }

        private void GrdPayment_RemoveRow(System.Collections.IEnumerable entities)
        {
            // The items are copied into an array first, so removing entities does not change the
            // sequence being looped over. All removals then go out in one submit.
            foreach (var entity in entities.Cast<JobPricePaymentSchedule>().ToArray())
            {
                domainContext.JobPricePaymentSchedules.Remove(entity);
            }

            DoTheRecalcAndReload();
        }
        #endregion
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while the context is either loading or submitting.
            IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }
        /// <summary>
        /// StartSubmit is raised first, then the changes are submitted. Only after that completes
        /// does OnLoadData run the recalculation and refresh.
        /// </summary>
        private void DoTheRecalcAndReload()
        {
            if (StartSubmit != null)
                StartSubmit();
            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                this.OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Reload);
            };
        }

        private bool InvoiceFilter(object item)
        {
            // Accepts every item.
            return true;
        }
    }

}
