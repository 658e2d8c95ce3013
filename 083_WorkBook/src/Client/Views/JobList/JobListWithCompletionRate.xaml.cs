/*
 * Lists jobs with their completion rate in a grid bound to DomainContext.JobViewCompletionRates,
 * and shows only rows whose status is in the current filter. OnFilterData clears the set and
 * starts a server load. OnLoadDataCompleted then reselects the remembered job or the first row,
 * publishes the loaded job ids and sets the print button. Ending a cell edit commits it and
 * submits the changes, tagged with the edited column's name. OnSubmitChangeCompleted either rolls
 * everything back or, after a status edit, may open the retainer transfer window. Each selection
 * change stores CurrentJobId and raises OnCurrentJobChanged, so later reloads can find that job
 * again.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Views.JobList
{
	public partial class JobListWithCompletionRate : JobViewControl
	{
		public JobListWithCompletionRate()
		{
			InitializeComponent();
			// The grid binds to BindingList.View rather than the entity set, so the Filter handler
			// below decides which loaded rows appear.
			BindingList.Source = DomainContext.JobViewCompletionRates;
			gridJobViewWithCompletionRate.ItemsSource = BindingList.View;
			BindingList.Filter += BindingList_Filter;
		}

		private void BindingList_Filter(object sender, FilterEventArgs e)
		{
			var job = e.Item as JobViewCompletionRate;
			var jobStatus = job.JobStatusId;
			// For example, with FilterParameter.JobStatus holding {1, 2}, a row with status 3
			// stays loaded but hidden.
			e.Accepted = FilterParameter.JobStatus.Contains(jobStatus);
		}

		#region Override

		public override void OnFilterData(JobFilterParameter conditions)
		{
			// With CustomerNum at zero or below, or while IsBusy is set, nothing is cleared or
			// loaded and the grid keeps its previous rows.
			if (conditions.CustomerNum > 0 && !IsBusy)
			{
				// The set is cleared before the load, so rows from the previous query don't mix
				// with the new results.
				DomainContext.JobViewCompletionRates.Clear();
				var column = gridJobViewWithCompletionRate["clCustomer"];
				// The customer column is visible only when JobGroupId is below JobGroup.Customer.
				if (column != null)
					column.Visibility = conditions.JobGroupId < (int)JobGroup.Customer ? Visibility.Visible : Visibility.Collapsed;

				#region 行数据
				Action<LoadOperation<JobViewCompletionRate>> operationCompletedCallback = OnLoadDataCompleted;
				var query = DomainContext.GetJobViewCompletionRateQuery(conditions.JobStatus, conditions.JobGroup,
					conditions.CustomerNum, conditions.CompanyId, conditions.StartDate, conditions.EndDate,
					conditions.JobResponsible, conditions.JobName, conditions.ProjectId);
				// The load is asynchronous, so selection, JobCollection and the print state are
				// set only in OnLoadDataCompleted.
				DomainContext.Load(query, operationCompletedCallback, null);
                #endregion
            }
		}

		public override object GetJob(int jobId)
		{
			// Returns null when no loaded row has this id, and throws if two loaded rows share it.
			return DomainContext.JobViewCompletionRates.SingleOrDefault(job => job.JobId.Equals(jobId));
		}
		#endregion

		#region 加载结果

		private void OnLoadDataCompleted(object sender)
		{
			var operation = sender as OperationBase;
			// On a failed load this returns at once, leaving JobCollection and the print button as
			// they were.
			if (RIAHelper.CheckError(operation)) return;

			if (DomainContext.JobViewCompletionRates.Count > 0)
			{
				// The job chosen before the reload stays selected when it is still in the results;
				// otherwise the first row is selected.
				var searchResult = DomainContext.JobViewCompletionRates.SingleOrDefault(jobViewCompletionRate => jobViewCompletionRate.JobId.Equals(CurrentJobId));
				if (searchResult == null)
				{
					gridJobViewWithCompletionRate.SelectedIndex = 0;
				}
				else
				{
					gridJobViewWithCompletionRate.SelectedItem = searchResult;
				}
				if (gridJobViewWithCompletionRate.SelectedItem != null)
				{
					gridJobViewWithCompletionRate.ScrollIntoView(gridJobViewWithCompletionRate.SelectedItem, gridJobViewWithCompletionRate.Columns[0]);
					// With rows loaded, the job ids are published only when a row ended up selected.
					JobCollection = DomainContext.JobViewCompletionRates.Select(job => job.JobId);
				}
			}
			else
			{
				// With no rows loaded, an empty id sequence is published.
				JobCollection = DomainContext.JobViewCompletionRates.Select(job => job.JobId);
			}
			// Runs after every load, so an empty result disables printing.
			MainPage.Instance.PrintButtonEnabled(DomainContext.JobViewCompletionRates.Count > 0);
		}
		#endregion

		#region SubmitChange Event

		/// <summary>
		/// 当新数据提交处理完成的时候触发该事件，如果有错误，没有提交成功则返回错误，提交成功则进行后续的处理。
		/// </summary>
		private void OnSubmitChangeCompleted(object sender)
		{
			var submitOperation = sender as SubmitOperation;
			if (RIAHelper.CheckError(submitOperation))
			{
				// RejectChanges undoes the failed edits locally, and the view is then rebound and
				// refreshed so the grid shows the reverted values.
				DomainContext.RejectChanges();
				BindingList.Source = DomainContext.JobViewCompletionRates;
				gridJobViewWithCompletionRate.CancelEdit();
				BindingList.View.Refresh();
                gridJobViewWithCompletionRate.ItemsSource = BindingList.View;
			}
			else
			{
				// UserState carries the column name passed to SubmitChanges in
				// gridJobViewWithCompletionRate_CellEditEnded.
				var uiElementName = submitOperation.UserState.ToString();
				if (string.Equals(uiElementName, "clStatus"))
				{
					var job = submitOperation.ChangeSet.ModifiedEntities[0] as JobViewCompletionRate;
					// Only statuses at or above Maintenance trigger the asynchronous retainer
					// check, and the transfer window opens only when that call returns true.
					if (job.JobStatusId >= (int)JobStatus.Maintenance)
					{
						var b = DomainContext.JobIsRetainerJob(job.JobId);
						b.Completed += (s, e) =>
						{
							if ((s as InvokeOperation<bool>).Value)
							{
								var RetainerTransferChildWindow = new Controls.RetainerJobTransferChildWindow(job.JobId, null);
								RetainerTransferChildWindow.Show();
							}
						};
					}

					gridJobViewWithCompletionRate.CancelEdit();
					BindingList.View.Refresh();
					// The new status can make the filter drop the edited row, so the view is
					// refreshed and moved to its first item.
					BindingList.View.MoveCurrentToFirst();
				}
				else
				{
					// Edits to any other column report the current row's name, close date and
					// status through OnJobTitleChanged.
					var item = BindingList.View.CurrentItem as JobViewCompletionRate;
					if (item != null)
						OnJobTitleChanged(item.JobId, item.JobName, item.CloseDate, item.JobStatusId);
				}
			}
			gridJobViewWithCompletionRate.Refresh();
		}

		#endregion

		#region Event

		private void OnCloseDateKeyDown(object sender, KeyEventArgs e)
		{
			// Only a bare Control modifier is swallowed; for example, Ctrl+Shift combinations
			// still reach the date picker.
			if (Keyboard.Modifiers == ModifierKeys.Control)
			{
				e.Handled = true;
				return;
			}
			
			e.Handled = false;
		}

		/// <summary>
		/// Writes the picked date to the row as soon as focus leaves, rather than waiting for the
		/// binding's normal update.
		/// </summary>
		private void OnCloseDateLostFocus(object sender, RoutedEventArgs e)
		{
			(sender as DatePicker).GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
		}

		/// <summary>
		/// Fills the status combo box with enum descriptions and binds its EnumVal two-way to the
		/// row's JobStatusId.
		/// </summary>
		private void OnJobStatusLoaded(object sender, RoutedEventArgs e)
		{
			var jobListStatusComboBox = sender as ComboBox;
			if (jobListStatusComboBox != null)
			{
				jobListStatusComboBox.ItemTemplate = Resources["jobStatusTemplate"] as DataTemplate;
				var jobStatusList = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumSearchType.JobStatusType);
				jobListStatusComboBox.ItemsSource = jobStatusList;
                var job = jobListStatusComboBox.DataContext as JobViewCompletionRate;
				jobListStatusComboBox.SelectedValuePath = "EnumVal";
				jobListStatusComboBox.SetBinding(Selector.SelectedValueProperty, new Binding("JobStatusId") { Mode = BindingMode.TwoWay });
				if (job != null)
				{
					// The current status entry is selected explicitly, matched by EnumVal.
					var searchResult = jobStatusList.SingleOrDefault(item => item.EnumVal == job.JobStatusId);
					jobListStatusComboBox.SelectedItem = searchResult;
                }
            }
		}

		private void Responsible_Loaded(object sender, RoutedEventArgs e)
		{
			var textBlock = sender as TextBlock;
			if (textBlock != null)
			{
				// ToList gives the converter a copy of the employee list as it is at load time, so
				// employees added later are not seen.
				var binding = new Binding("ProjectManagerEmpId")
				{
					Converter = new Converter.EmListBasicConverterForTextbox(),
					ConverterParameter = DomainContext.EmpListBasics.ToList(),
					Mode = BindingMode.TwoWay
				};
				textBlock.SetBinding(TextBlock.TextProperty, binding);
			}
		}

		private void OnResponsibleLoaded(object sender, RoutedEventArgs e)
		{
			// Lists employees and binds the selected EmpId two-way to the row's
			// ProjectManagerEmpId.
			var responsibleComboBox = sender as ComboBox;
			if (responsibleComboBox != null)
			{
				responsibleComboBox.ItemTemplate = Resources["cboEmlistbasicItemTemplate"] as DataTemplate;
				responsibleComboBox.ItemsSource = DomainContext.EmpListBasics;
				responsibleComboBox.SelectedValue = "ProjectManagerEmpId";
				responsibleComboBox.SelectedValuePath = "EmpId";
				var projectManagerEmpId = new Binding("ProjectManagerEmpId") { Mode = BindingMode.TwoWay };
				responsibleComboBox.SetBinding(Selector.SelectedValueProperty, projectManagerEmpId);
			}
		}

		/// <summary>
		/// 去除Ctrl + C，Ctrl + V初始化值的功能
		/// </summary>
		private void SliderCompeleteOnKeyDown(object sender, KeyEventArgs e)
		{
			if (Keyboard.Modifiers == ModifierKeys.Control)
			{
				e.Handled = true;
				return;
			}

			e.Handled = false;

			var slider = sender as Slider;
			// Left or Down adds 0.01 and Right or Up subtracts it; for example, 0.50 becomes 0.51
			// after Left.
			if (e.Key == Key.Left || e.Key == Key.Down)
			{
				slider.Value += 0.01;
			}
			if (e.Key == Key.Right || e.Key == Key.Up)
			{
				slider.Value -= 0.01;
			}
		}

		/// <summary>
		/// 改变当前实施完成率
		/// </summary>
		private void CompletionValueChanged(object sender, RoutedEventArgs e)
		{
			// The row is found from the element that raised the event, and only that row's
			// clCompletePhase progress bar is recoloured, and only while the grid has a selection.
			var dataGridRow = DataGridRow.GetRowContainingElement(sender as FrameworkElement);
			var dataGridColumn = gridJobViewWithCompletionRate["clCompletePhase"];
			if (gridJobViewWithCompletionRate.SelectedIndex != -1 && dataGridRow != null && dataGridColumn != null)
			{
				var content = dataGridColumn.GetCellContent(dataGridRow);
				if (content != null)
				{
					var bar = content.FindVisualChildrenByType<ProgressBar>();
					if (bar != null)
					{
						var job = dataGridRow.DataContext as JobViewCompletionRate;
						SetColorForProgressbar(bar, job);
					}
				}
			}
		}

		/// <summary>
		/// Cell退出编辑状态之后触发的事件
		/// </summary>
		private void gridJobViewWithCompletionRate_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
		{
			// While busy, the edit is neither committed nor submitted.
			if (IsBusy)
				return;

			gridJobViewWithCompletionRate.CommitEdit();

			#region 提交服务器

			Action<SubmitOperation> operationCompletedCallback = OnSubmitChangeCompleted;

			// A submit happens only when there are pending changes, and the column's Name goes
			// along as user state.
			if (DomainContext.HasChanges)
			{
				object uiElementName = null;
				if (e.Column != null)
					uiElementName = e.Column.GetValue(FrameworkElement.NameProperty);
				DomainContext.SubmitChanges(operationCompletedCallback, uiElementName);
			}

			#endregion
		}

		#endregion

		#region SelectionChanged Event
		private void gridJobViewWithCompletionRate_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var item = gridJobViewWithCompletionRate.SelectedItem as JobViewCompletionRate;
			if (item != null)
			{
				// Storing CurrentJobId lets the next reload reselect this job.
				CurrentJobId = item.JobId;
				OnCurrentJobChanged(item.JobId, item.JobName, item.CloseDate, item.CustId, item.JobStatusId);
			}
		}
		#endregion

		#region 更改颜色
		private static void SetColorForProgressbar(ProgressBar bar, JobViewCompletionRate job)
		{
			// With allPhase fixed at 1, rate is CompletePhase rounded to two places: 0.456 gives
			// 0.46, which is at least 0.456 and turns the bar red, while 0.454 gives 0.45, which
			// is below 0.454 and turns it green.
			float completePhase = job.CompletePhase;
			float allPhase = 1;
			float rate = allPhase == 0 ? 0 : (float)Math.Round(completePhase / allPhase, 2);
			bar.Value = rate;
			if (rate >= job.CompletePhase)
			{
				bar.Foreground = Application.Current.Resources["Red"] as SolidColorBrush;
			}
			else
			{
				bar.Foreground = Application.Current.Resources["Green"] as SolidColorBrush;
			}
		}
		#endregion
	}
}
