/*
 * Lists scheduling data for jobs in a grid bound to JobViewSchedules, using a JobListDomainContext
 * this control creates for itself. OnFilterData clears the set and loads rows for the given
 * conditions. OnLoadDataCompleted selects the remembered or first row, publishes job ids and sets
 * the print button. Each selection stores CurrentJobId and raises OnCurrentJobChanged.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Views.JobList
{
	public partial class SchedulingOverview : JobViewControl
	{
		public SchedulingOverview()
		{
			InitializeComponent();
            // This assignment must come before the Source line, which reads JobViewSchedules from
            // the new context.
            DomainContext = new JobListDomainContext();
			BindingList.Source = DomainContext.JobViewSchedules;
			gridSchedulingOverview.ItemsSource = BindingList.View;
		}

		#region Override

		public override void OnFilterData(JobFilterParameter conditions)
		{
			// With no customer number above zero, or while busy, the grid keeps its current rows.
			if (conditions.CustomerNum > 0 && !IsBusy)
			{
				DomainContext.JobViewSchedules.Clear();
				var column = gridSchedulingOverview["clCustomer"];
				if (column != null)
					column.Visibility = conditions.JobGroupId < (int)JobGroup.Customer ? Visibility.Visible : Visibility.Collapsed;

				Action<LoadOperation<JobViewSchedule>> operationCompletedCallback = OnLoadDataCompleted;
				var query = DomainContext.GetJobViewScheduleQuery(conditions.JobStatus, conditions.JobGroup,
					conditions.CustomerNum, conditions.CompanyId, conditions.StartDate, conditions.EndDate,
					conditions.JobResponsible, conditions.JobName);
				// The load is asynchronous, so results are handled only in OnLoadDataCompleted.
				DomainContext.Load(query, operationCompletedCallback, null);
			}
		}

		public override object GetJob(int jobId)
		{
			return DomainContext.JobViewSchedules.SingleOrDefault(job => job.JobId.Equals(jobId));
		}
		#endregion

		#region 加载结果

		private void OnLoadDataCompleted(object sender)
		{
			var operation = sender as OperationBase;
			if (RIAHelper.CheckError(operation)) return;

			if (DomainContext.JobViewSchedules.Count > 0)
			{
				// The previous job stays selected when it is in the new results; otherwise the
				// first row is selected.
				var searchResult = DomainContext.JobViewSchedules.SingleOrDefault(jobViewSchedule => jobViewSchedule.JobId.Equals(CurrentJobId));
				if (searchResult == null)
				{
					gridSchedulingOverview.SelectedIndex = 0;
				}
				else
				{
					gridSchedulingOverview.SelectedItem = searchResult;
				}
				if (gridSchedulingOverview.SelectedItem != null)
				{
					gridSchedulingOverview.ScrollIntoView(gridSchedulingOverview.SelectedItem, gridSchedulingOverview.Columns[0]);
					JobCollection = DomainContext.JobViewSchedules.Select(job => job.JobId);
				}
			}
			// Runs after every load, so an empty result disables printing.
			MainPage.Instance.PrintButtonEnabled(DomainContext.JobViewSchedules.Count > 0);
		}
		#endregion

		#region SelectionChanged Event
		private void gridSchedulingOverview_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var item = gridSchedulingOverview.SelectedItem as JobViewSchedule;
			if (item != null)
			{
				// Storing CurrentJobId lets the next reload reselect this job.
				CurrentJobId = item.JobId;
				OnCurrentJobChanged(item.JobId, item.JobName, item.CloseDate, item.CustId, item.JobStatusId);
			}
		}
		#endregion
	}
}
