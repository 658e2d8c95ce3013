using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Todo.Approval.PersonalCalendar;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The ETC request of a task booking (written from its callers: the task settings, the scheduling task tab and the
    /// personal calendar). The booking is the one with id <see cref="RecId"/>, else the one of <see cref="TaskId"/> for
    /// <see cref="ResId"/>; OK asks for the typed remaining estimate (PersonalCalendarDomainContext.RequestMoreTime) and
    /// closes with true once the request is sent; Cancel closes with false.
    /// </summary>
    public partial class WBTaskRequestMoreTime : WBChildWindow
    {
        private readonly PersonalCalendarDomainContext domainContext = new PersonalCalendarDomainContext();
        private TaskRe booking;

        public WBTaskRequestMoreTime()
        {
            InitializeComponent();
        }

        /// <summary>The resource whose booking is asked for (with <see cref="TaskId"/>).</summary>
        public int ResId { get; set; }

        public int? TaskId { get; set; }

        /// <summary>The id of the booking (TaskRe.TaskResId); when set it chooses the booking.</summary>
        public int RecId { get; set; }

        protected override void OnOpened()
        {
            base.OnOpened();
            EntityQuery<TaskRe> query;
            if (RecId > 0)
            {
                query = domainContext.GetTaskResQuery(RecId);
            }
            else if (TaskId.HasValue)
            {
                query = domainContext.GetTaskResByTaskIdQuery(TaskId.Value, ResId);
            }
            else
            {
                return;
            }

            IsBusy = true;
            domainContext.Load(query).Completed += (s, e) =>
            {
                IsBusy = false;
                booking = RecId > 0
                    ? domainContext.TaskRes.FirstOrDefault(x => x.TaskResId == RecId)
                    : domainContext.TaskRes.FirstOrDefault();
                LayoutRoot.DataContext = booking;
                if (booking != null && booking.HrsEstRem.HasValue)
                {
                    NewHrsEstRemTextBox.Text = booking.HrsEstRem.Value.ToString(CultureInfo.CurrentCulture);
                }
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            decimal hrsEstRem;
            if (!decimal.TryParse(NewHrsEstRemTextBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out hrsEstRem) || hrsEstRem < 0)
            {
                WorkBookMessageInputBox.Show("Please enter the remaining hours as a number.", "WorkBook");
                return;
            }

            int? resId = booking != null && booking.ResId.HasValue ? booking.ResId : ResId;
            int? taskId = booking != null ? booking.TaskId : TaskId;
            IsBusy = true;
            domainContext.RequestMoreTime(resId, taskId, hrsEstRem).Completed += (s, ee) =>
            {
                IsBusy = false;
                if (!((InvokeOperation)s).HasError)
                {
                    DialogResult = true;
                }
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
