/*
 * A dialog that lists the user's tasks and creates a new time registration, for an employee and
 * date fixed at construction, from the task the user picks. The task list loads asynchronously
 * into a grid bound to the context's entity set. Picking a row, by its button or by double click,
 * goes through Add, which calls the server and passes the created header to AddTimeEntry
 * subscribers as the sender. OK and Cancel only set DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class MissingTimeEntryAddTaskDlg : WBChildWindow
    {
        /// <summary>
        /// Raised after a successful server add, with the returned TimeRegHeader as sender and null
        /// event args.
        /// </summary>
        public event EventHandler AddTimeEntry;
        int empid;
        DateTime regdate;
        public TimeAndExpenseDomainContext domainContext = new TimeAndExpenseDomainContext();

        /// <summary>
        /// Starts loading the task list at once. The grid fills when the load completes because it
        /// is bound to the TaskListUsers set.
        /// </summary>
        public MissingTimeEntryAddTaskDlg(int empid, DateTime regdate)
        {
            InitializeComponent();
            this.empid = empid;
            this.regdate = regdate;
            domainContext.Load<TaskListUser>(domainContext.GetTaskListUserQuery());
            this.TaskGrid.ItemsSource = this.domainContext.TaskListUsers;
        }

        /// <summary>
        /// IsBusy blocks a second add until the server answers, so repeated clicks create one
        /// registration at a time. The header takes its employee and first date from the
        /// constructor, and its job and task from the chosen row.
        /// </summary>
        public void Add(TaskListUser item)
        {
            if (this.IsBusy)
            {
                return;
            }
            this.IsBusy = true;
            TimeRegHeader header = new TimeRegHeader();
            header.EmpId = empid;
            header.JobId = item.JobId;
            header.TaskId = item.TaskId;
            header.FirstRegDate = regdate;
            header.JobName = "trololo";
            header.CustName = "trololo";
            this.domainContext.AddNewTimeReg(header).Completed += delegate(object s2, EventArgs e2)
            {
                var op = s2 as InvokeOperation<TimeRegHeader>;
                var value = op.Value;
                // IsBusy is cleared whatever the outcome, so a failed add can be retried.
                this.IsBusy = false;
                if (!op.HasError && AddTimeEntry != null)
                {
                    AddTimeEntry(value, null);
                }
            };
        }

        private void Add_Clicked(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            TaskListUser item = btn.DataContext as TaskListUser;
            if (item == null)
                return;

            Add(item);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;

        }

        private void grid_RowDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var item = this.TaskGrid.SelectedItem as TaskListUser;

            // A double click with no selected row does nothing.
            if (item == null)
                return;

            Add(item);
        }
    }
}
