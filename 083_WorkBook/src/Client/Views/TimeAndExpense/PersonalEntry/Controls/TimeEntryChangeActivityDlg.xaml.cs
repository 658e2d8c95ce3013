/*
 * Lists activities for a time entry in a dialog. It loads them for the given employee, job and
 * date through the domain context and shows the result in activityWBA. OK and Cancel only set
 * DialogResult. ActivityId is left for the caller or bindings to read.
 */
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Maintenance;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
	public partial class TimeEntryChangeActivityDlg : WBChildWindow
	{
		private AdminEditApprovedDomainContext domainContext = new AdminEditApprovedDomainContext();

		public TimeEntryChangeActivityDlg(int? empId = null, int? jobId = null, System.DateTime? regDate = null)
		{
			InitializeComponent();
			// The collection is bound before Load is called, so the list fills when the
			// asynchronous load completes.
			activityWBA.ItemsSource = domainContext.TimeEntryUserActivityListResults;
			domainContext.Load(domainContext.GetActListTimeRegFromFunctionQuery(empId, jobId, regDate));
		}

		public int ActivityId { get; set; }

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}
	}
}
