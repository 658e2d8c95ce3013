/*
 * Shows job status records in an editable grid and saves each cell edit back through the domain
 * context. OnFilterData clears the entity set and starts a load. When the load completes, the
 * previous job is selected again by CurrentJobId, and the selection change passes the current job
 * on through OnCurrentJobChanged. After a cell edit ends, the edit is committed and submitted with
 * the column name as user state. The submit callback then either rolls changes back, re-filters
 * the view after a status change, or reports the changed job through OnJobTitleChanged.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
// using WorkBook.Client.Models.JobBook; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Views.JobList
{
    public partial class StatusReportEditing : JobViewControl
    {
        /// <summary>
        /// The grid is bound to BindingList's view rather than to the entity set itself, so every
        /// row passes through BindingList_Filter and the rows can be filtered again by refreshing
        /// that view.
        /// </summary>
        public StatusReportEditing()
        {
            InitializeComponent();
            BindingList.Source = DomainContext.JobViewStatusEdits;
            gridStatusReportEditing.ItemsSource = BindingList.View;
            BindingList.Filter += BindingList_Filter;
        }

        /// <summary>
        /// A row is shown only when its JobStatusId is in FilterParameter.JobStatus; with statuses
        /// 1 and 3 selected, a row with status 2 is hidden.
        /// </summary>
        private void BindingList_Filter(object sender, System.Windows.Data.FilterEventArgs e)
        {
            var job = e.Item as JobViewStatusEdit;
            var jobStatusID = job.JobStatusId;
            e.Accepted = FilterParameter.JobStatus.Contains(jobStatusID);
        }

        /// <summary>
        /// Nothing happens unless CustomerNum is positive and no operation is running, so the rows
        /// already shown stay. Clearing the set first makes the loaded rows replace the old ones
        /// instead of merging with them.
        /// </summary>
        public override void OnFilterData(JobFilterParameter conditions)
        {
            if (conditions.CustomerNum > 0)
            {
                if (!IsBusy)
                {
                    DomainContext.JobViewStatusEdits.Clear();
                    var coll = gridStatusReportEditing["clCustomer"]; // Supervisor is Group => Name column of customer is unnecessary because all customers belonged to Supervisor
                    // A JobGroupId of 0 or 1 shows the customer column; 2 or more collapses it.
                    if (coll != null) coll.Visibility = conditions.JobGroupId < 2 ? Visibility.Visible : Visibility.Collapsed;
                    Action<LoadOperation<JobViewStatusEdit>> callback = (o) => OnLoadDataCompleted(o);
                    var query = DomainContext.GetJobViewStatusEditQuery(conditions.JobStatus, conditions.JobGroup, conditions.CustomerNum, conditions.CompanyId, conditions.StartDate, conditions.EndDate, conditions.JobResponsible, conditions.JobName);
                    DomainContext.Load(query, callback, null);
                }
            }
        }

        public override object GetJob(int jobId)
        {
            // SingleOrDefault returns null for an unknown id and throws if two loaded rows share
            // the same JobId.
            return DomainContext.JobViewStatusEdits.SingleOrDefault(job => job.JobId == jobId);
        }

        protected override void OnLoadData(bool isReload)
        {
            base.OnLoadData(isReload);
        }

        #region Event Handlers

        #region DomainContext

        /// <summary>
        /// CheckError returns true on failure, so a failed load changes neither the selection nor
        /// the print button. Otherwise the job remembered in CurrentJobId is selected again,
        /// falling back to the first row when that job is no longer present.
        /// </summary>
        private void OnLoadDataCompleted(object sender)
        {
            var loadOperation = sender as OperationBase;
            if (!RIAHelper.CheckError(loadOperation, ""))
            {
                if (DomainContext.JobViewStatusEdits.Count > 0)
                {
                    var currentJob = DomainContext.JobViewStatusEdits.SingleOrDefault(jobViewStatusEdit => jobViewStatusEdit.JobId == CurrentJobId);
                    if (currentJob == null)
                    {
                        gridStatusReportEditing.SelectedIndex = 0;
                    }
                    else
                    {
                        gridStatusReportEditing.SelectedItem = currentJob;
                    }
                    if (gridStatusReportEditing.SelectedItem != null)
                    {
                        gridStatusReportEditing.ScrollIntoView(gridStatusReportEditing.SelectedItem, gridStatusReportEditing.Columns[0]);
                        // The IDs are a deferred query over the entity set, so they follow its
                        // later contents. They are assigned only when a row ended up selected.
                        JobCollection = DomainContext.JobViewStatusEdits.Select(job => job.JobId);
                    }
                }
                // Runs after every load, so an empty result disables printing.
                MainPage.Instance.PrintButtonEnabled(DomainContext.JobViewStatusEdits.Count > 0);
            }
        }

        #endregion DomainContext

        /// <summary>
        /// Builds the status column's combo box when it loads. Because SelectedValuePath is
        /// EnumVal, the two-way binding writes the chosen item's EnumVal into the row's
        /// JobStatusId. SelectedItem is also set directly from the row's current status, and stays
        /// null when no description matches it.
        /// </summary>
        private void OnJobStatusLoaded(object sender, RoutedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                comboBox.ItemTemplate = (DataTemplate)Resources["jobStatusTemplate"];
                var jobStatus = EnumMessageBasicSettingHelper.GetEnumDescr(33);
                comboBox.ItemsSource = jobStatus;
                var jobStatusEdit = comboBox.DataContext as JobViewStatusEdit;
                comboBox.SelectedValuePath = "EnumVal";
                Binding binding = new Binding("JobStatusId") { Mode = BindingMode.TwoWay };
                comboBox.SetBinding(ComboBox.SelectedValueProperty, binding);
                if (jobStatusEdit != null)
                {
                    var selectedItem = jobStatus.SingleOrDefault(item => item.EnumVal == jobStatusEdit.JobStatusId);
                    comboBox.SelectedItem = selectedItem;
                }
            }
        }
        private void OnResponsibleTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            var textBlock = sender as TextBlock;
            if (textBlock != null)
            {
                // The converter receives a copy of EmpListBasics taken when the block loads, so
                // employees loaded later are not in its list.
                var binding = new Binding("ProjectManagerEmpId") { Converter = new EmListBasicConverterForTextbox(), ConverterParameter = DomainContext.EmpListBasics.ToList(), Mode = BindingMode.TwoWay };
                textBlock.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        private void OnResponsibleLoaded(object sender, RoutedEventArgs e)
        {
            // Binds the responsible combo box to a copy of the employee list, using EmpId as the
            // value and ProjectManagerEmpId as the bound property.
            LoadComboBoxColumn(sender as ComboBox, DomainContext.EmpListBasics.ToArray(), "cboEmlistbasicItemTemplate", "ProjectManagerEmpId", "EmpId");
        }

        /// <summary>
        /// Any key pressed with Control is swallowed. Otherwise Handled stays false, so the
        /// slider's own key handling still runs after this step of 0.01: Left and Down add it,
        /// Right and Up subtract it.
        /// </summary>
        private void SliderCompeleteOnKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
                var slider = sender as Slider;
                if (e.Key == Key.Left || e.Key == Key.Down)
                {
                    slider.Value += 0.01;
                }
                if (e.Key == Key.Right || e.Key == Key.Up)
                {
                    slider.Value -= 0.01;
                }
            }
        }

        private void CompletionValueChanged(object sender, RoutedEventArgs e)
        {
            // Finds the grid row that holds the edited control, then the progress bar in that
            // row's clCompletePhase cell. Nothing is recoloured while no row is selected.
            var row = DataGridRow.GetRowContainingElement(sender as FrameworkElement);
            var progressbarColumn = gridStatusReportEditing["clCompletePhase"];
            if (gridStatusReportEditing.SelectedIndex != -1 && row != null && progressbarColumn != null)
            {
                var cellContent = progressbarColumn.GetCellContent(row);
                if (cellContent != null)
                {
                    var bar = cellContent.FindVisualChildrenByType<ProgressBar>();
                    if (bar != null)
                    {
                        var job = row.DataContext as JobViewStatusEdit;
                        SetColorForProgressbar(bar, job);
                    }
                }
            }
        }

        /// <summary>
        /// With the limit fixed at 1, the value is CompletePhase rounded to two places. For
        /// example, 0.456 becomes 0.46, which is not below 0.456, so the bar turns red; 0.454
        /// becomes 0.45, which is below 0.454, so it turns green.
        /// </summary>
        private static void SetColorForProgressbar(ProgressBar bar, JobViewStatusEdit job)
        {
            var completePhase = job.CompletePhase;
            var completePhaseLimit = 1f;
            var value = completePhaseLimit != 0 ? (float)Math.Round(completePhase / completePhaseLimit, 2) : 0f;
            bar.Value = value;
            if (value >= job.CompletePhase)
            {
                bar.Foreground = (Brush)App.Current.Resources["Red"];
            }
            else
            {
                bar.Foreground = (Brush)App.Current.Resources["Green"];
            }
        }

        private void gridStatusReportEditing_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var jobEdit = gridStatusReportEditing.SelectedItem as JobViewStatusEdit;
            if (jobEdit != null)
            {
                // Storing the id lets OnLoadDataCompleted select this job again after the next
                // reload.
                CurrentJobId = jobEdit.JobId;
                OnCurrentJobChanged(jobEdit.JobId, jobEdit.JobName, jobEdit.CloseDate, jobEdit.CustId, jobEdit.JobStatusId);
            }
        }

        private void gridStatusReportEditing_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (!IsBusy)
            {
                // Committing first moves the pending cell value into the entity before HasChanges
                // is checked. The column's Name travels as user state so the callback knows which
                // column changed. While busy, nothing is submitted, and the change stays in the
                // domain context until a later submit.
                gridStatusReportEditing.CommitEdit();
                Action<SubmitOperation> callback = (o) => OnSubmitChangeCompleted(o);
                if (DomainContext.HasChanges)
                {
                    object userState = null;
                    if (e.Column != null) userState = e.Column.GetValue(FrameworkElement.NameProperty);
                    DomainContext.SubmitChanges(callback, userState);
                }
            }
        }

        private void OnSubmitChangeCompleted(object sender)
        {
            var submitOperation = sender as SubmitOperation;
            if (RIAHelper.CheckError(submitOperation, ""))
            {
                // On failure every pending change is discarded and the grid is bound again to a
                // fresh view of the entity set.
                DomainContext.RejectChanges();
                BindingList.Source = DomainContext.JobViewStatusEdits;
                gridStatusReportEditing.ItemsSource = BindingList.View;
            }
            else if (submitOperation.UserState != null)
            {
                var userState = submitOperation.UserState.ToString();
                if (userState.Equals("clStatus"))
                {
                    // Refreshing runs BindingList_Filter again, so a row whose new status is
                    // outside the filter disappears; the view's current position then moves to its
                    // first item.
                    BindingList.View.Refresh();
                    BindingList.View.MoveCurrentToFirst();
                }
                else
                {
                    var job = BindingList.View.CurrentItem as JobViewStatusEdit;
                    if (job != null) OnJobTitleChanged(job.JobId, job.JobName, job.CloseDate, job.JobStatusId);
                }
            }
            // Runs after every submit, including when no user state was passed.
            gridStatusReportEditing.Refresh();
        }

        /// <summary>
        /// Swallows Control key combinations in the date picker, the same way as the slider
        /// handler.
        /// </summary>
        private void OnNextStepDateKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void OnNextStepDateLostFocus(object sender, RoutedEventArgs e)
        {
            var datePicker = sender as DatePicker;
            // Writes the chosen date into the bound entity as soon as the picker loses focus.
            datePicker.GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
        }

        #endregion Event Handlers
    }
}
