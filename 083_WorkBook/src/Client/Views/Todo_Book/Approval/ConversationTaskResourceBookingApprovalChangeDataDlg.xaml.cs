/*
 * A dialog that approves a task resource booking and at the same time changes its resource and
 * hours. It starts with the task resource id, resource id and hours passed in, and fills the
 * resource autocomplete once the resource list has loaded. OK sends the task resource id, the
 * bound resource, hours and message in one call. The dialog closes with true on success and stays
 * open, enabled again, if the call fails.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationTaskResourceBookingApprovalChangeDataDlg : WBChildWindow
    {        
        JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();
        private int bookingResourceId;
        private decimal hours;
        private string approveMessage;
        /// <summary>
        /// Kept only for the OK call, because the id is not bound to any field in the dialog.
        /// </summary>
        private int _taskResId;

        public int BookingResourceId
        {
            get { return bookingResourceId; }
            set { bookingResourceId = value; NotifyPropertyChanged("BookingResourceId"); }
        }

        public decimal Hours
        {
            get { return hours; }
            set { hours = value; NotifyPropertyChanged("Hours"); }
        }

        public string ApproveMessage
        {
            get { return approveMessage; }
            set { approveMessage = value; NotifyPropertyChanged("ApproveMessage"); }
        }

        public ConversationTaskResourceBookingApprovalChangeDataDlg(int taskResId, int resourceId, decimal hours)
        {
            InitializeComponent();

            _taskResId = taskResId;
            BookingResourceId = resourceId;
            Hours = hours;

            // The resource list arrives asynchronously, so the autocomplete has no items until
            // this load completes.
            var query = domainContext.Load(domainContext.GetRessQuery());
            query.Completed += (s, e) =>
            {
                this.BookingResourceACB.ItemsSource = domainContext.Resses;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The window stays disabled until the call returns, which blocks a second submit.
            // ApproveMessage is null if the user typed nothing.
            this.IsEnabled = false;
            var submitOp = domainContext.TaskResBookingApproveAndChangeData(_taskResId, BookingResourceId, Hours, ApproveMessage);
            submitOp.Completed += (ss, ee) =>
            {
                this.IsEnabled = true;
                if (submitOp.HasError)
                {
                    return;
                }
                DialogResult = true;
            };
        }
    }
}
