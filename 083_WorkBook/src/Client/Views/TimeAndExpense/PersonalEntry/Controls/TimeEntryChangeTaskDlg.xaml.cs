/*
 * Lets the user pick a task in a dialog. OK copies the text of the current task row into
 * TaskDescription and closes the dialog with a true result. Clear sets TaskId to null and raises a
 * change notification so bindings update.
 */
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
	public partial class TimeEntryChangeTaskDlg : WBChildWindow
	{
		private int? _taskId;

		public TimeEntryChangeTaskDlg()
		{
			InitializeComponent();
		}

		public int JobId { get; set; }
		public string TaskDescription { get; set; }

		public int? TaskId
		{
			get { return _taskId; }
			set
			{
				_taskId = value;
				// Notifies on every assignment, including the null that ClearTask sets.
				NotifyPropertyChanged("TaskId");
			}
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			// If no row is current, TaskDescription keeps whatever value it had before.
			if (TaskList.DataView.CurrentItem != null)
			{
				TaskDescription = ((GetJobTaskListForTimeEntryResult)TaskList.DataView.CurrentItem).TaskText;
			}
			
			this.DialogResult = true;
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		private void ClearTask_Click(object sender, RoutedEventArgs e)
		{
			TaskId = null;
		}
	}
}
