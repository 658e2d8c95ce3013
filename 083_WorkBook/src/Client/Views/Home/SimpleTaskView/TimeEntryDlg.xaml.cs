/*
 * Child window that records hours for one task on one date. The caller fills EmpId, TaskId, Date
 * and the display names, and OK sends the hours and comment from the text boxes to the
 * personal-calendar domain service. The dialog closes with DialogResult true only after the
 * service call succeeds; Cancel closes it with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
// using WorkBook.UI.Messaging; (namespace held by no part)
using WorkBook.Server.Services.Todo.Approval.PersonalCalendar;
// using WorkBook.Server.Services.Todo.Approval.PersonalCalendar.Query_Responses; (namespace held by no part)
using WorkBook.Client.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls.CustomChildWindow;
// using WBCCW=WorkBook.Client.Common.Controls.CustomChildWindow; (namespace held by no part)
using System.Windows.Media.Animation;
// using DevExpress.Xpf.Ribbon.ViewEditors; (namespace held by no part)
// using WorkBook.UI.Models.Todo.Approval.PersonalCalendar; (namespace held by no part)
using System.Net.Mail;
// using WorkBook.Workflow; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public partial class TimeEntryDlg : WBChildWindow
    {
        /// <summary>
        /// Set by the caller before the dialog is shown and passed unchanged to TimeRegAddTaskWeek.
        /// RegHrs is overwritten from the hours box on each OK.
        /// </summary>
        public int? EmpId = null;
        public int TaskId = 0;
        public decimal RegHrs = 0;

        private string jobName;
        public string JobName
        {
            get { return jobName; }
            set { jobName = value; NotifyPropertyChanged("JobName"); }
        }

        private System.DateTime date;
        public System.DateTime Date
        {
            get { return date; }
            // Every assigned date goes through ToUtcKind before it is stored and later sent.
            set { date = value.ToUtcKind(); NotifyPropertyChanged("Date"); }
        }

        private string custName;
        public string CustName
        {
            get { return custName; }
            set { custName = value; NotifyPropertyChanged("CustName"); }
        }

        private string taskName;
        public string TaskName
        {
            get { return taskName; }
            set { taskName = value; NotifyPropertyChanged("TaskName"); }
        }

        PersonalCalendarDomainContext domainContext = new PersonalCalendarDomainContext();
        public TimeEntryDlg()
        {
            InitializeComponent();
            this.KeyUp += new KeyEventHandler(TimeEntryDlg_KeyUp);
        }

        void TimeEntryDlg_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter acts as OK only while the button is enabled, so a press during a pending save
            // is ignored. OKBtn is passed as sender because the handler casts sender to Button.
            if (e.Key == System.Windows.Input.Key.Enter && OKBtn.IsEnabled)
            {
                OkButton_Click(OKBtn, null);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            btn.IsEnabled = false;
            // Text that does not parse in the current culture leaves RegHrs at 0, which passes the
            // limit below.
            decimal.TryParse(this.tbxHours.Text, out this.RegHrs);

            // The limit is strictly below 24, so an entry of exactly 24 is rejected.
            if (this.RegHrs < 24)
            {
                domainContext.TimeRegAddTaskWeek(this.EmpId, this.TaskId, this.Date, this.RegHrs, this.tbxComment.Text).Completed += (ss, ee) =>
                    {
                        var op = ss as System.ServiceModel.DomainServices.Client.InvokeOperation<int>;
                        {
                            // On error the dialog stays open and the button is re-enabled so the
                            // user can try again.
                            if (op.HasError== false)
                            {
                                this.DialogResult = true;
                            }
                            btn.IsEnabled = true;
                        }
                    };
            }
            else
            {
                WorkBookMessageInputBox.Show("You can't enter more than 24 hours");
                btn.IsEnabled = true;
            }
        }
    }
}
