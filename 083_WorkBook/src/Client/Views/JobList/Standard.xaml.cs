/*
 * Shows the standard job list in an editable grid and saves cell edits straight back to the
 * server. OnFilterData loads JobViewStandards for the job view type and filter conditions, and the
 * view's filter then hides rows whose status is not in FilterParameter.JobStatus. Each finished
 * cell edit commits and submits the context's changes, passing the edited column's name so the
 * completion handler can react. After a status change it may open the retainer transfer window and
 * re-filters the view; after other edits it passes the job's title data on. Template controls for
 * status, responsible and close date set up their bindings in their own Loaded and key handlers.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.JobList.EntityModel;
using WorkBook.Server.Services.JobBook.JobList;
// using WorkBook.Server.Services.JobBook.Internal; (namespace held by no part)
using WorkBook.Client.Controls;
using System.Windows.Data;
using WorkBook.Client.Converter;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.JobList
{
    public partial class Standard : JobViewControl
    {
        public Standard()
        {
            InitializeComponent();

            //binding selectedChanged of datagrid to this
            gridStandard.SelectionChanged += new SelectionChangedEventHandler(OnGridStandardSelectionChanged);
            BindingList.Source = DomainContext.JobViewStandards;
            gridStandard.ItemsSource = BindingList.View;
            BindingList.Filter += new FilterEventHandler(BindingList_Filter);
        }

        /// <summary>
        /// add filter for binding list view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BindingList_Filter(object sender, FilterEventArgs e)
        {

            var item = e.Item as JobViewStandard;
            int status = item.JobStatusId;
            // A row is shown only if its JobStatusId is in FilterParameter.JobStatus; e.g. with
            // statuses {1, 2} a job at 3 is hidden. This is re-checked on every view refresh, so a
            // job whose status is edited out of the set disappears after OnSubmitChangeCompleted
            // refreshes the view.
            e.Accepted = FilterParameter.JobStatus.Contains(status);
        }

        private void OnGridStandardSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var job = gridStandard.SelectedItem as JobViewStandard;
            // A null selection, as after the collection is cleared, is ignored, so CurrentJobId
            // still names the last job when the next load tries to reselect it.
            if (job != null)
            {
                CurrentJobId = job.JobId;
                OnCurrentJobChanged(job.JobId, job.JobName, job.CloseDate, job.CustId, job.JobStatusId);
            }
        }

        private void OnLoadDataCompleted(object sender)
        {
            LoadOperation<JobViewStandard> lo = sender as LoadOperation<JobViewStandard>;
            if (RIAHelper.CheckError(lo, "", "", false) == false)
            {
                if (DomainContext.JobViewStandards.Count > 0)
                {
                    // SingleOrDefault assumes JobId is unique among the loaded rows and throws on
                    // duplicates.
                    var selectedJob = DomainContext.JobViewStandards.SingleOrDefault(jobViewStandard => jobViewStandard.JobId == CurrentJobId);

                    if (selectedJob == null)
                    {
                        //if selectedJob is null, set index to default value 0 .
                        gridStandard.SelectedIndex = 0;
                    }
                    else
                    {
                        gridStandard.SelectedItem = selectedJob;
                    }

                    if (gridStandard.SelectedItem != null)
                    {
                        // JobCollection is a deferred query over the live collection, so it yields
                        // the ids present when it is enumerated.
                        gridStandard.ScrollIntoView(gridStandard.SelectedItem, gridStandard.Columns[0]);
                        //Set job collection for finance report print function
                        JobCollection = DomainContext.JobViewStandards.Select(job => job.JobId);
                    }
                }
                // Runs after every load, so an empty result disables printing.
                MainPage.Instance.PrintButtonEnabled(DomainContext.JobViewStandards.Count > 0);
            }
        }

        public override void OnFilterData(JobFilterParameter conditions)
        {
            if (conditions.CustomerNum > 0 && IsBusy == false)
            {
                // Any open cell edit is committed first, so its input reaches the entity before
                // the rows are cleared.
                gridStandard.CommitEdit();

                DomainContext.JobViewStandards.Clear();
                // The job view id derived from JobViewType is the first query argument and selects
                // which job view the server returns.
                int jobViewid = WorkBook.Client.Views.JobList.EntityModel.JobView.GetJobViewID(JobViewType);

                var custColumn = gridStandard["clCustomer"];
                // The customer column shows only for job groups whose id is below Internal.
                if (custColumn != null)
                    custColumn.Visibility = (conditions.JobGroupId < (int)eJobGroup.Internal) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    
                LoadOperation<JobViewStandard> lo 
                    = DomainContext.Load
                        (DomainContext.GetJobViewStandardQuery(jobViewid
                                                               , conditions.JobStatus
                                                               , conditions.JobGroup
                                                               , conditions.CustomerNum
                                                               , conditions.CompanyId
                                                               , conditions.StartDate
                                                               , conditions.EndDate
                                                               , conditions.JobResponsible
                                                               , conditions.JobName
                                                              ), OnLoadDataCompleted, null);
            }
        }

        public override object GetJob(int jobId)
        {
            return DomainContext.JobViewStandards.SingleOrDefault(job => job.JobId == jobId);
        }

        private void gridStandard_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end while busy are not submitted here and stay in the context as pending
            // changes.
            if (IsBusy == false)
            {
                gridStandard.CommitEdit();
                if (DomainContext.HasChanges)
                {
                    object arg = null;
                    if (e.Column != null)
                    {
                        // The edited column's Name becomes the submit's user state, e.g.
                        // "clStatus", which OnSubmitChangeCompleted uses to choose its follow-up;
                        // a null column gives null state and no follow-up.
                        arg = e.Column.GetValue(FrameworkElement.NameProperty);
                    }
                    DomainContext.SubmitChanges(this.OnSubmitChangeCompleted, arg);
                }
            }
        }

        private void OnSubmitChangeCompleted(object sender)
        {
            SubmitOperation op = sender as SubmitOperation;
            // A true result from CheckError takes the rollback path: local changes are rejected,
            // the edit is cancelled and the grid is rebound so it shows the unchanged entities.
            if (RIAHelper.CheckError(op, "", "", false) == true)
            {
                DomainContext.RejectChanges();
                gridStandard.CancelEdit();
                BindingList.Source = DomainContext.JobViewStandards;
                gridStandard.ItemsSource = BindingList.View;
            }
            else
            {
                if (op.UserState != null)
                {
                    string usreState = op.UserState.ToString();
                    if (String.Equals(usreState, "clStatus"))
                    {
                        //check onboarding PJ
                        JobViewStandard job = op.ChangeSet.ModifiedEntities[0] as JobViewStandard;
                        // Only the first modified entity is examined. For a status at or above
                        // Ordered the server is asked about the job, and the transfer window opens
                        // only when the answer is true; the refresh below does not wait for that
                        // answer.
                        if (job.JobStatusId >= (int)eJobState.Ordered)
                        {
                            var invokeOp = DomainContext.JobIsRetainerJob(job.JobId);
                            invokeOp.Completed += (s, evt) =>
                                {
                                    //true : this job is retainer job and linked onboarding PJ
                                    if ((s as InvokeOperation<bool>).Value)
                                    {
                                        //create and call retainerjob transfer child window
                                        var evdw = new Controls.RetainerJobTransferChildWindow(job.JobId, null);
                                        evdw.Show();
                                    }
                                };
                        }

                        //reload data
                        gridStandard.CancelEdit();
                        // Refresh re-runs BindingList_Filter so the new status is checked against
                        // the filter, then the first row becomes current.
                        BindingList.View.Refresh();
                        BindingList.View.MoveCurrentToFirst();
                    }
                    else
                    {
                        // For edits in any other column, the current row's id, name, close date
                        // and status are passed to OnJobTitleChanged.
                        JobViewStandard job = BindingList.View.CurrentItem as JobViewStandard;
                        if (job != null)
                        {
                            OnJobTitleChanged(job.JobId, job.JobName, job.CloseDate, job.JobStatusId);
                        }
                    }
                }
            }
            gridStandard.Refresh();
        }
      
        /// <summary>
        /// Key presses with only Shift held are marked handled so they don't reach the date
        /// picker's own handling; Shift combined with another modifier changes Keyboard.Modifiers
        /// and the key passes through.
        /// </summary>
        private void OnCloseDateKeyDown(object sender, KeyEventArgs e)
        {
            //To support shift key for datepicker
            if (Keyboard.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }

        //1.When user input a value in closedate, Immediately update source value of datasource
        //2.When user enter anthoer row, it will fire SubmitChange and refresh this view
        private void OnCloseDateLostFocus(object sender, RoutedEventArgs e)
        {
            (sender as DatePicker).GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
        }

        /// <summary>
        /// The value is CompletePhase divided by a fixed 1 and rounded to two decimals, then
        /// compared with the unrounded CompletePhase: e.g. 0.456 rounds to 0.46 and is shown red,
        /// while 0.454 rounds to 0.45 and is shown green.
        /// </summary>
        private static void SetColorForProgressbar(System.Windows.Controls.ProgressBar bar, JobViewStandard job)
        {
            float orderedTime = job.CompletePhase;
            float quotationTime = 1;

            float statue = 0;
            if (quotationTime != 0)
            {
                statue = (float)Math.Round(orderedTime / quotationTime, 2);
            }
            bar.Value = statue;
            if (statue >= job.CompletePhase)
            {
                //Over the estimated time show red
                bar.Foreground = (Brush)App.Current.Resources["Red"];
            }
            else
            {
                bar.Foreground = (Brush)App.Current.Resources["Green"];
            }
        }

        private void OnJobStatusLoaded(object sender, RoutedEventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb != null)
            {
                cb.ItemTemplate = this.Resources["jobStatusTemplate"] as DataTemplate;
                var list = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumType.JobState);
                cb.ItemsSource = list;

                var jobViewStandard = cb.DataContext as JobViewStandard;

                // EnumVal is set as the selected-value path before the two-way binding is
                // attached, so the bound JobStatusId is matched against EnumVal and a picked item
                // writes its EnumVal back to the row.
                cb.SelectedValuePath = "EnumVal";
                var binding = new System.Windows.Data.Binding("JobStatusId")
                {
                    Mode = System.Windows.Data.BindingMode.TwoWay
                };
                cb.SetBinding(ComboBox.SelectedValueProperty, binding);
                
                // The selection is also set directly from the row's current status; a status with
                // no matching EnumVal leaves nothing selected, and duplicate EnumVals would make
                // SingleOrDefault throw.
                if(jobViewStandard != null)
                {
                    var selectedItem = list.SingleOrDefault(item => item.EnumVal == jobViewStandard.JobStatusId);
                    cb.SelectedItem = selectedItem;
                }
            }
        }

        private void Responsible_Loaded(object sender, RoutedEventArgs e)
        {
            var cb = sender as TextBlock;
            if (cb != null)
            {
                // The converter gets a snapshot of EmpListBasics taken when the text block loads,
                // so employees added to the context afterwards are not in it.
                var mybinding = new System.Windows.Data.Binding("ProjectManagerEmpId")
                {
                    Mode = System.Windows.Data.BindingMode.TwoWay,
                    Converter = new EmListBasicConverterForTextbox(),
                    ConverterParameter = DomainContext.EmpListBasics.ToList()
                };
                cb.SetBinding(TextBlock.TextProperty, mybinding);
            }
        }

        private void OnResponsibleLoaded(object sender, RoutedEventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb != null)
            {
                cb.ItemTemplate = this.Resources["cboEmlistbasicItemTemplate"] as DataTemplate;
                cb.ItemsSource = DomainContext.EmpListBasics;

                cb.SelectedValue = "ProjectManagerEmpId";
                // The items are the context's live EmpListBasics; with EmpId as the selected-value
                // path, the two-way binding shows and writes ProjectManagerEmpId as an employee
                // id.
                cb.SelectedValuePath = "EmpId";
                var mybinding = new System.Windows.Data.Binding("ProjectManagerEmpId")
                {
                    Mode = System.Windows.Data.BindingMode.TwoWay
                };
                cb.SetBinding(ComboBox.SelectedValueProperty, mybinding);
            }
        }
    }
 }
