/*
 * Adds time registrations for one employee on one date. The constructor loads the employee's
 * accessible jobs into wbAcbJobs and binds TaskGrid to the allowed-task collection. Setting JobId
 * reloads the tasks allowed for that job. An Add button on a row and a double-click on a row both
 * lead to Add, which builds a TimeRegHeader and sends it through AddNewTimeReg. When that
 * operation succeeds, AddTimeEntry is raised. OK and Cancel only close the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;
namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
	public partial class TimeEntryNewWithPhaseDlg : WBChildWindow
	{
		private TimeAndExpenseDomainContext domainContext = new TimeAndExpenseDomainContext();
		private int jobid;
		private int empid;
		private DateTime regdate;

		public event EventHandler AddTimeEntry;
		public int JobId
		{
			get { return jobid; }
			set
			{
				jobid = value;
				NotifyPropertyChanged("ItemsSource");
				// Reloads the allowed tasks each time a job id is assigned.
				domainContext.Refresh(domainContext.GetAllowedTasksQuery(value));
			}
		}


		public TimeEntryNewWithPhaseDlg(int empid, DateTime regdate)
		{
			InitializeComponent();
			this.empid = empid;
			this.regdate = regdate;
			domainContext.Load(domainContext.GetResAccessJobListWithActiveTaskQuery(empid));
			wbAcbJobs.ItemsSource = domainContext.ResAccessJobListWithActiveTasks;
			TaskGrid.ItemsSource = domainContext.TaskListAllowTimeEntry2s;
			TaskGrid.RowDoubleClick += new WorkBook.Client.Controls.WBDataGrid.RowDoubleClickHanlder(grid_RowDoubleClick);
		}

		private void Add(TaskListAllowTimeEntry2 item)
		{
			// IsBusy is set before the call and cleared in the Completed callback, so any clicks
			// while an add is pending are ignored.
			if (IsBusy)
				return;
			IsBusy = true;
			var newitem = new TimeRegHeader();
			newitem.EmpId = empid;
			newitem.JobId = item.JobId;
			newitem.TaskId = item.TaskId;
			newitem.FirstRegDate = regdate;

			newitem.JobName = "trololo";
			newitem.CustName = "trololo";

			domainContext.AddNewTimeReg(newitem).Completed += (s2, e2) =>
			{
				IsBusy = false;
				// The sender is the invoke operation. On error, IsBusy is still cleared but
				// AddTimeEntry is not raised; on success it is raised with a null sender and null
				// arguments.
				if ((!((System.ServiceModel.DomainServices.Client.InvokeOperation)s2).HasError) && (AddTimeEntry != null))
					AddTimeEntry(null, null);
			};
		}

		private void Add_Clicked(object sender, EventArgs e)
		{
			// A row button's DataContext is that row's task; any other context makes the click do
			// nothing.
			var item = ((sender as System.Windows.Controls.Button).DataContext as TaskListAllowTimeEntry2);
			if (item == null)
				return;
			Add(item);
		}

		private void btnCancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}

		private void btnOk_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void grid_RowDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// A double-click adds the grid's selected row and does nothing if no task is selected.
			TaskListAllowTimeEntry2 item = TaskGrid.SelectedItem as TaskListAllowTimeEntry2;
			if (item == null)
				return;
			Add(item);
		}
	}
}
