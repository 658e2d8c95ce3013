/*
 * A child window that records a number of hours, with a comment, against a task on one date
 * through TimeRegAddTaskWeek. The caller sets EmpId, TaskId, Date and the display names before
 * showing it. A successful call closes it with DialogResult true, and Cancel closes it with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Todo.Approval.PersonalCalendar;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class MakeTimeEntry : WBChildWindow
    {
        private DateTime date;
        public int? EmpId = null;
        public int TaskId;

        /// <summary>
        /// Every assigned date is passed through ToUtcKind before it is stored.
        /// </summary>
        public DateTime Date { get { return date; } set { date = value.ToUtcKind(); } }
        public decimal RegHrs;
        private string jobName;
        private string custName;
        private string taskName;
        private PersonalCalendarDomainContext domainContext = new PersonalCalendarDomainContext();

        public MakeTimeEntry()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            // The button stays disabled until the service answers, which blocks duplicate entries.
            btn.IsEnabled = false;

            // Text that does not parse leaves RegHrs at 0, which passes the check below.
            decimal.TryParse(tbxHours.Text, out RegHrs);

            // Values under 24 are sent, so 23.5 goes through while 24 shows the message instead.
            if (RegHrs < 24)
            {
                InvokeOperation<int> items = domainContext.TimeRegAddTaskWeek(EmpId, TaskId, Date, RegHrs, tbxComment.Text);
                items.Completed += (ss, ee) =>
                {
                    InvokeOperation<int> s = ss as InvokeOperation<int>;
                    // On error the window stays open and the button is enabled again so the user
                    // can retry.
                    if (!s.HasError)
                    {
                        this.DialogResult = true;
                    }
                    btn.IsEnabled = true;
                };
            }
            else
            {
                WorkBookMessageInputBox.Show("You can't enter more than 24 hours");
                btn.IsEnabled = true;
            }
        }

        public string JobName
        {
            get { return jobName; }
            set
            {
                // The name setters raise change notifications so bound labels update after the
                // caller assigns them.
                jobName = value;
                this.NotifyPropertyChanged("JobName");
            }
        }
        public string CustName
        {
            get { return custName; }
            set
            {
                custName = value;
                this.NotifyPropertyChanged("CustName");
            }
        }
        public string TaskName
        {
            get { return taskName; }
            set
            {
                taskName = value;
                this.NotifyPropertyChanged("TaskName");
            }
        }
    }
}
