/*
 * Lists a customer's open invoice jobs in a read-only grid bound to
 * DomainContext.JobViewInvoiceLists. OnFilterData clears the set and starts an asynchronous load.
 * OnLoadDataCompleted selects the remembered job or the first row, publishes job ids and sets the
 * print button. Each selection stores CurrentJobId and raises OnCurrentJobChanged.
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
	public partial class OpenInvoices : JobViewControl
	{
		public OpenInvoices()
		{
			InitializeComponent();
			BindingList.Source = DomainContext.JobViewInvoiceLists;
			gridOpenInvoices.ItemsSource = BindingList.View;
		}

		#region Override

		public override void OnFilterData(JobFilterParameter conditions)
		{
			// With no customer number above zero, or while busy, nothing is cleared or loaded.
			if (conditions.CustomerNum > 0 && !IsBusy)
			{
				DomainContext.JobViewInvoiceLists.Clear();
				var column = gridOpenInvoices["clCustomer"];
				if (column != null)
					column.Visibility = conditions.JobGroupId < (int)JobGroup.Customer ? Visibility.Visible : Visibility.Collapsed;

                #region 父行数据
                Action<LoadOperation<JobViewInvoiceList>> operationCompletedCallback = OnLoadDataCompleted;
                var query = DomainContext.GetJobViewInvoiceListQuery(conditions.JobStatus, conditions.JobGroup,
					conditions.CustomerNum, conditions.CompanyId, conditions.StartDate, conditions.EndDate,
					conditions.JobResponsible, conditions.JobName);
				// The load is asynchronous, so results are handled only in OnLoadDataCompleted.
				DomainContext.Load(query, operationCompletedCallback, null);
                #endregion 
            }
		}

		public override object GetJob(int jobId)
		{
			return DomainContext.JobViewInvoiceLists.SingleOrDefault(job => job.JobId.Equals(jobId));
		}
		#endregion

		#region 加载结果

		private void OnLoadDataCompleted(object sender)
		{
			var operation = sender as OperationBase;
			// A failed load returns early and leaves the print button unchanged.
			if (RIAHelper.CheckError(operation)) return;

			if (DomainContext.JobViewInvoiceLists.Count > 0)
			{
				// The previous job stays selected when it is in the new results; otherwise the
				// first row is selected.
				var searchResult = DomainContext.JobViewInvoiceLists.SingleOrDefault(jobViewInvoiceList => jobViewInvoiceList.JobId.Equals(CurrentJobId));
				if (searchResult == null)
				{
					gridOpenInvoices.SelectedIndex = 0;
				}
				else
				{
					gridOpenInvoices.SelectedItem = searchResult;
				}
				if (gridOpenInvoices.SelectedItem != null)
				{
					gridOpenInvoices.ScrollIntoView(gridOpenInvoices.SelectedItem, gridOpenInvoices.Columns[0]);
					// When no rows load, JobCollection is not updated here.
					JobCollection = DomainContext.JobViewInvoiceLists.Select(job => job.JobId);
				}
			}
			// Runs after every load, so an empty result disables printing.
			MainPage.Instance.PrintButtonEnabled(DomainContext.JobViewInvoiceLists.Count > 0);
		}
		#endregion

		#region SelectionChanged Event
		private void gridOpenInvoices_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var item = gridOpenInvoices.SelectedItem as JobViewInvoiceList;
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
