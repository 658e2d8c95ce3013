/*
 * Holds the filter values for time-sheet approval, together with the sidebar that edits them.
 * TimeSheetApprovalFilter stores nullable employee, customer, job, customer-type and date-range
 * values, each starting as null, and raises PropertyChanged on every set. The sidebar creates one
 * filter and makes it its DataContext, so the XAML bindings read and write those values directly.
 * The key handler adds extra handling for the job-number box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Server.Services.Todo.Approval;

using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public class TimeSheetApprovalFilter : System.ComponentModel.INotifyPropertyChanged
    {
        private int? employeeid = null;
        public int? EmployeeId
        {
            get { return employeeid; }
            set {
                employeeid = value;
                // This setter raises the event on every assignment, even when the value is
                // unchanged, because it does no comparison first.
                this.NotifyPropertyChanged("EmployeeId");
            }
        }
        private int? customerid = null;
        public int? CustomerId
        {
            get { return customerid; }
            set
            {
                customerid = value;
                this.NotifyPropertyChanged("CustomerId");
            }
        }
        private int? jobnumber = null;
        public int? JobNumber
        {
            get { return jobnumber; }
            set
            {
                jobnumber = value;
                this.NotifyPropertyChanged("JobNumber");
            }
        }
        private int? customerType = null;
        public int? CustomerType
        {
            get { return customerType; }
            set
            {
                customerType = value;
                this.NotifyPropertyChanged("CustomerType");
            }
        }
        /// <summary>
        /// FromTime and ToTime are backed by startDate and endDate. The notifications use the
        /// property names, because those are the names that bindings listen for.
        /// </summary>
        private DateTime? startDate = null;
        public DateTime? FromTime
        {
            get { return startDate; }
            set
            {
                startDate = value;
                this.NotifyPropertyChanged("FromTime");
            }
        }
        private DateTime? endDate = null;
        public DateTime? ToTime
        {
            get { return endDate; }
            set
            {
                endDate = value;
                this.NotifyPropertyChanged("ToTime");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(String propertyName)
        {
            // The handler is checked for null first because raising an event that has no
            // subscribers would throw.
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    public partial class TimeSheetApprovalFilterSidebar : BaseSidebar
    {
        public TimeSheetApprovalFilter Filter { get; set; }
        private TimeApprovalDomainContext domainContext = new TimeApprovalDomainContext();
  
        public TimeSheetApprovalFilterSidebar()
        {
            InitializeComponent();

            this.Header = sidebarHeader;
            // The filter must exist before it becomes the DataContext. Assigning a new Filter
            // later does not update DataContext, which keeps pointing at this first instance.
            Filter = new TimeSheetApprovalFilter();
            this.DataContext = Filter;
            // Fills the customer-type choices from the shared helper.
            CustomerTypeACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(41);
        }

        public override void ReLoadData()
        {
            
        }

        private void InvoiceNumberField_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter pushes the box's text into its bound source at once, without waiting for focus
            // to leave the box.
            if (e.Key == Key.Enter)
                ((TextBox)sender).GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // The cast requires the handler to be attached only to TextBox controls.
            TextBox box = (TextBox)sender;
            // The empty check is queued on the dispatcher so it runs after this key has changed
            // the text. If it were checked here, a Backspace that empties the box would still see
            // the old character.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // When the box is emptied, JobNumber is set to null directly, so clearing the box
                // removes the job filter even though empty text is not a number.
                if (box.Text == "")
                {
                    Filter.JobNumber = null;
                }
            }));
        }
    }
}
