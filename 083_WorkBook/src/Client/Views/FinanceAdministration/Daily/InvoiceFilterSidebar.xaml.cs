/*
 * Provides the filter sidebar for invoice lists. One batch loads department, responsible-person
 * and customer lists for the current company, each headed by an "<All>" entry with id 0. Any
 * selection or date picker change raises FilterChange with all seven filter values. The invoice
 * date range is saved in app settings and restored when the control is built; the begin date falls
 * back to one year before now. The raiseFilterChange flag blocks the event during reload and
 * reset, so listeners get one event when loading or resetting finishes rather than one per
 * intermediate change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Server.Services.FinanceAdministrator;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class InvoiceFilterSidebar : BaseSidebar
    {
        #region Fields

        /// <summary>
        /// An id of 0 stands for the "&lt;All&gt;" entry. A date is null when its picker is empty.
        /// </summary>
        public delegate void FilterChangeHandler(int? departmentId, int? respResId, int? customerid, DateTime? invoiceDateBegin, DateTime? invoiceDateEnd, DateTime? bookingDateBegin, DateTime? bookingDateEnd);

        /// <summary>
        /// A single domain context holds the loaded department, responsible and customer sets;
        /// ReLoadData clears them before each load.
        /// </summary>
        private InvoiceManagementDomainContext domainContext = new InvoiceManagementDomainContext();

        private int compId;

        /// <summary>
        /// Ids start at 0 to match the "&lt;All&gt;" entries inserted at the head of each list.
        /// </summary>
        private int? departmentId = 0;
        private int? respResId = 0;
        private int? customerId = 0;
        private DateTime? invoiceDateBegin = null;
        private DateTime? invoiceDateEnd = null;
        private DateTime? bookingDateBegin = null;
        private DateTime? bookingDateEnd = null;

        /// <summary>
        /// A one-shot flag. It stops the begin-date handler from raising FilterChange when
        /// ResetFilter changes that picker, because ResetFilter raises the event itself at its end.
        /// </summary>
        private bool invoiceDateBeginReset = false;
        /// <summary>
        /// Starts false, so no FilterChange fires until the first batch load completes.
        /// </summary>
        private bool raiseFilterChange = false;
        #endregion

        #region Events
        public event FilterChangeHandler FilterChange;
        #endregion

        #region Proeprties

        public int? DepartmentId
        {
            get { return departmentId; }
            set
            {
                departmentId = value;
                this.NotifyPropertyChanged("DepartmentId");
            }
        }

        public int? RespResId
        {
            get { return respResId; }
            set
            {
                respResId = value;
                this.NotifyPropertyChanged("RespResId");
            }
        }

        public int? CustomerId
        {
            get { return customerId; }
            set
            {
                customerId = value;
                this.NotifyPropertyChanged("CustomerId");
            }
        }

        #endregion

        #region Constructors
        public InvoiceFilterSidebar()
        {
            // Required to initialize variables
            InitializeComponent();

            // Use Body property for the main content
            this.Body = this.BodyGrid;

            this.Body = this.BodyGrid;

            // Set setting InvoiceDateBegin ==> InvoiceDateBeginDatePicker
            if (SettingHelper.GetAppSetting<DateTime>("InvoiceDateBeginUserSetting").Year > 1900)
            {
                this.InvoiceDateBeginDatePicker.SelectedDate = SettingHelper.GetAppSetting<DateTime>("InvoiceDateBeginUserSetting");
            }
            else
            {
                // No usable saved begin date, so the range starts one year before the current
                // time.
                this.InvoiceDateBeginDatePicker.SelectedDate = DateTime.Now.AddYears(-1);
            }
            
            // Set setting InvoiceDateEnd ==> InvoiceDateEndDatePicker
            if (SettingHelper.GetAppSetting<DateTime>("InvoiceDateEndUserSetting").Year > 1900)
            {
                // There is no else branch, so without a saved end date the picker keeps its XAML
                // value.
                this.InvoiceDateEndDatePicker.SelectedDate = SettingHelper.GetAppSetting<DateTime>("InvoiceDateEndUserSetting");
            }

            // The fields are copied by hand because the date-change handlers are not registered
            // yet, so they did not see the assignments above.
            this.invoiceDateBegin = this.InvoiceDateBeginDatePicker.SelectedDate;
            this.invoiceDateEnd = this.InvoiceDateEndDatePicker.SelectedDate;

            // Keeps IsBusy in step with the context's loading and submitting state.
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);

            // Register events
            this.InvoiceDateBeginDatePicker.OnDateChanged += new EventHandler<SelectionChangedEventArgs>(this.InvoiceDateBeginDatePicker_OnDateChanged);
            // Handlers are registered after the saved dates are restored, so restoring neither
            // rewrites settings nor fires a filter change.
            this.InvoiceDateEndDatePicker.OnDateChanged += new EventHandler<SelectionChangedEventArgs>(this.InvoiceDateEndDatePicker_OnDateChanged);
            this.BookingBeginDatePicker.OnDateChanged += new EventHandler<SelectionChangedEventArgs>(this.BookingBeginDatePicker_OnDateChanged);
            this.BookingEndDatePicker.OnDateChanged += new EventHandler<SelectionChangedEventArgs>(this.BookingEndDatePicker_OnDateChanged);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Filter events are suppressed while the lists reload; OnBatchLoaderDone re-enables them
        /// and raises one event.
        /// </summary>
        public override void ReLoadData()
        {
            this.raiseFilterChange = false;

            // The company id is read on every reload, so a company switch takes effect on the next
            // reload.
            this.compId = MainPage.Instance.CurrentCompany.CompID;

            BatchLoader batchLoader = new BatchLoader(this.domainContext);

            // Clear all
            this.domainContext.RessSelAfds.Clear();
            // The sets are emptied first so that entities from an earlier load, for example of
            // another company, are not copied into the new lists.
            this.domainContext.InvAdmLists.Clear();
            this.domainContext.Custs.Clear();

            batchLoader.Add(this.domainContext.GetDepartmentListQuery(this.compId), OnGetDepartmentListQueryCompleted, true);
            batchLoader.Add(this.domainContext.GetResponsibleListQuery(this.compId), OnGetResponsibleListQueryCompleted, true);
            batchLoader.Add(this.domainContext.GetCustomerListQuery(), OnGetCustomerListQueryCompleted, true);
            // OnBatchLoaderDone runs after the queued queries, with their completion callbacks,
            // have been handled.
            batchLoader.Execute(OnBatchLoaderDone);
        }

        /// <summary>
        /// Reset filter
        /// </summary>
        public void ResetFilter()
        {
            this.raiseFilterChange = false;
            // A null ItemsSource means the list has not been loaded yet, so that id is left as it
            // is.
            if (this.DepartmentWBA.ItemsSource != null)
            {
                this.DepartmentId = 0;
            }
            
            if (this.EmployeeResponsibleWBA.ItemsSource != null)
            {
                this.RespResId = 0;
            }

            if (this.CustomerAutoCompleteBox.ItemsSource != null)
            {
                this.CustomerId = 0;
            }

            // The flag is set before the picker changes so that its handler skips raising the
            // event; the handler then clears the flag.
            this.invoiceDateBeginReset = true;
            // The chained assignment updates both the field and the picker. The handler still
            // saves the new date to settings.
            this.InvoiceDateBeginDatePicker.SelectedDate = this.invoiceDateBegin = DateTime.Now.AddYears(-1);
            this.InvoiceDateEndDatePicker.SelectedDate = null;
            this.BookingBeginDatePicker.SelectedDate = null;
            this.BookingEndDatePicker.SelectedDate = null;

            // Re-enables raising, then raises once with every reset value.
            this.raiseFilterChange = true;
            this.OnFilterChange();
        }

        /// <summary>
        /// On filter change
        /// </summary>
        public void OnFilterChange()
        {
            // Both conditions must hold, so nothing is raised before loading finishes or in the
            // middle of a reset.
            if (this.FilterChange != null && this.raiseFilterChange)
            {
                // Ids are passed unchanged, where 0 means all. Each date goes through ToUtcKind
                // before it is raised.
                this.FilterChange(this.DepartmentId, this.RespResId, this.CustomerId,
                    this.invoiceDateBegin.ToUtcKind(), this.invoiceDateEnd.ToUtcKind(), this.bookingDateBegin.ToUtcKind(), this.bookingDateEnd.ToUtcKind());
            }
        }
        #endregion

        #region EventHandlers

        private void ClearFilterButton_Click(object sender, RoutedEventArgs e)
        {
            this.ResetFilter();
        }

        private void InvoiceDateBeginDatePicker_OnDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // The chosen date is saved so the next construction restores it. Clearing the picker
            // stores an empty string instead.
            this.invoiceDateBegin = this.InvoiceDateBeginDatePicker.SelectedDate;
            // Update setting InvoiceDateBegin
            if (this.InvoiceDateBeginDatePicker.SelectedDate.HasValue)
            {
                SettingHelper.UpdateAppSetting<DateTime>("InvoiceDateBeginUserSetting", this.InvoiceDateBeginDatePicker.SelectedDate);
            }
            else
            {
                SettingHelper.UpdateAppSetting<string>("InvoiceDateBeginUserSetting", string.Empty);
            }

            // Skips the event when the change came from ResetFilter, which raises it once itself.
            if (!this.invoiceDateBeginReset)
            {
                this.OnFilterChange();   
            }

            // The reset flag is consumed by this single change.
            invoiceDateBeginReset = false;
        }

        private void InvoiceDateEndDatePicker_OnDateChanged(object sender, SelectionChangedEventArgs e)
        {
            this.invoiceDateEnd = this.InvoiceDateEndDatePicker.SelectedDate;
            // Update setting InvoiceDateEnd
            if (this.InvoiceDateEndDatePicker.SelectedDate.HasValue)
            {
                // The end date is persisted the same way as the begin date.
                SettingHelper.UpdateAppSetting<DateTime>("InvoiceDateEndUserSetting", this.InvoiceDateEndDatePicker.SelectedDate);
            }
            else
            {
                SettingHelper.UpdateAppSetting<string>("InvoiceDateEndUserSetting", string.Empty);
            }

            // Unlike the begin date, there is no reset flag here, but OnFilterChange still
            // respects raiseFilterChange.
            this.OnFilterChange();
        }

        private void BookingBeginDatePicker_OnDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Booking dates are only held in fields and are not saved to settings.
            this.bookingDateBegin = this.BookingBeginDatePicker.SelectedDate;
            this.OnFilterChange();
        }

        private void BookingEndDatePicker_OnDateChanged(object sender, SelectionChangedEventArgs e)
        {
            this.bookingDateEnd = this.BookingEndDatePicker.SelectedDate;
            this.OnFilterChange();
        }

        #region Private events
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void OnGetCustomerListQueryCompleted(object sender, EventArgs e)
        {
            List<Cust> newList = new List<Cust>();
            foreach (Cust cust in this.domainContext.Custs.ToList())
            {
                // Copies are built so the loaded entities keep their names. Inactive customers are
                // shown in parentheses; for example "North" becomes "(North)".
                Cust newCust = new Cust() { CustId = cust.CustId, CustName = cust.IsActive == false ? "(" + cust.CustName + ")" : cust.CustName };
                newList.Add(newCust);
            }

            // "<All>" with id 0 goes first, so selecting it sends customer id 0.
            newList.Insert(0, new Cust() { CustId = 0, CustName = "<All>" });
            
            this.CustomerAutoCompleteBox.ItemsSource = newList;
            // After a reload the filter returns to all customers.
            this.CustomerId = 0;
        }

        private void OnGetResponsibleListQueryCompleted(object sender, EventArgs e)
        {
            List<InvAdmList> list = new List<InvAdmList>();
            list = this.domainContext.InvAdmLists.ToList();
            // "<All>" with RespResId 0 is placed at the top of the loaded responsible list.
            list.Insert(0, new InvAdmList() { RespResId = 0, RespName = "<All>" });

            this.EmployeeResponsibleWBA.ItemsSource = list;
            // After a reload the filter returns to all responsible persons.
            this.RespResId = 0;
        }

        private void OnGetDepartmentListQueryCompleted(object sender, EventArgs e)
        {
            List<RessSelAfd> ressSelAfds = new List<RessSelAfd>();
            ressSelAfds = this.domainContext.RessSelAfds.ToList();
            // "<All>" with AfdID 0 is placed at the top of the department list.
            ressSelAfds.Insert(0, new RessSelAfd() { AfdID = 0, AfdNavn = "<All>" });

            this.DepartmentWBA.ItemsSource = ressSelAfds;
            this.DepartmentId = 0;
            // During a batch reload raiseFilterChange is false, so this call raises nothing until
            // the batch completes.
            this.OnFilterChange();
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Once the batch completes, filter events are enabled and listeners get one event with
            // the loaded defaults.
            raiseFilterChange = true;
            this.OnFilterChange();
        }

        #endregion

        #region Selection Changed for WBAutoCompleteComboBox

        private void CustomerAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The cast yields null when the selection is cleared; the customer filter is then left
            // unchanged.
            Cust selectedCust = this.CustomerAutoCompleteBox.SelectedItem as Cust;

            if (selectedCust != null)
            {
                this.CustomerId = selectedCust.CustId;
                this.OnFilterChange();
            }
        }

        private void EmployeeResponsibleWBA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection leaves RespResId and the filter unchanged.
            InvAdmList selectedRepsName = this.EmployeeResponsibleWBA.SelectedItem as InvAdmList;

            if (selectedRepsName != null)
            {
                this.RespResId = selectedRepsName.RespResId;
                this.OnFilterChange();
            }
        }

        private void DepartmentWBA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection leaves DepartmentId and the filter unchanged.
            RessSelAfd selectedRess = this.DepartmentWBA.SelectedItem as RessSelAfd;

            if (selectedRess != null)
            {
                this.DepartmentId = selectedRess.AfdID;
                this.OnFilterChange();
            }
        }
        #endregion
        #endregion
    }
}
