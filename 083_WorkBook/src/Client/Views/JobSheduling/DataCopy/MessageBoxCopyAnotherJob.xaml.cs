namespace WorkBook.Client.Views.JobSheduling.DataCopy
{
    #region "Using"

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.CustomChildWindow;
    using WorkBook.Client.Helper;

    using WorkBook.Server.Services.JobBook.Scheduling.DataCopy;
    using UserControl = System.Windows.Controls.UserControl;

    #endregion "Using"

    /// <summary>
    /// The Message Box window for copying the schedule of another job.
    /// </summary>
    public partial class MessageBoxCopyAnotherJob : WBChildWindow
    {
        /// <summary>
        /// Shows the templates.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show templates]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowTemplates
        {
            get
            {
                return showTemplates;
            }
            set
            {
                showTemplates = value;
                // The tree is reloaded only when this filter is turned on. Turning it off just
                // stores the flag until the next reload.
                if (value)
                {
                    this.LoadTreeView();
                }

                NotifyPropertyChanged("ShowTemplates");
            }
        }

        /// <summary>
        /// Shows the current customer.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show current customer]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowCurrentCustomer
        {
            get
            {
                return showCurrentCustomer;
            }
            set
            {
                showCurrentCustomer = value;
                if (value)
                {
                    this.LoadTreeView();
                }

                NotifyPropertyChanged("ShowCurrentCustomer");
            }
        }

        /// <summary>
        /// Shows my job list.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show my job list]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowMyJobList
        {
            get
            {
                return showMyJobList;
            }
            set
            {
                showMyJobList = value;
                if (value)
                {
                    this.LoadTreeView();
                }

                NotifyPropertyChanged("ShowMyJobList");
            }
        }

        /// <summary>
        /// Shows all cust.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show all cust]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowAllCust
        {
            get
            {
                return showAllCust;
            }

            set
            {
                showAllCust = value;
                if (value)
                {
                    this.LoadTreeView();
                }

                NotifyPropertyChanged("ShowAllCustCheckBox");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [copy employee bookings].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [copy employee bookings]; otherwise, <c>false</c>.
        /// </value>
        public bool CopyEmployeeBookings
        {
            get
            {
                return copyEmployeeBookings;
            }

            set
            {
                copyEmployeeBookings = value;

                NotifyPropertyChanged("CopyEmployeeBookings");
                // The option is saved to the app settings immediately, so the dialog opens with it
                // the next time.
                SettingHelper.UpdateAppSetting("InserScheduleTemplateCopyEmployeeBookings", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [copy employees].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [copy employees]; otherwise, <c>false</c>.
        /// </value>
        public bool CopyEmployees
        {
            get
            {
                return copyEmployees;
            }

            set
            {
                copyEmployees = value;

                NotifyPropertyChanged("CopyEmployees");
                SettingHelper.UpdateAppSetting("InserScheduleTemplateCopyEmployees", value);
            }
        }

        /// <summary>
        /// Shows the active jobs only.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show active jobs only]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowActiveJobsOnly
        {
            get
            {
                return showActiveJobsOnly;
            }
            set
            {
                showActiveJobsOnly = value;
                // Unlike the other filter flags, this one reloads the tree both when it is turned
                // on and when it is turned off.
                LoadTreeView();
                NotifyPropertyChanged("ShowActiveJobsOnly");
            }
        }

        /// <summary>
        /// Gets or sets the new start date.
        /// </summary>
        /// <value>
        /// The new start date.
        /// </value>
        public DateTime NewStartDate
        {
            get
            {
                return newStartDate;
            }
            set
            {
                newStartDate = value;
                NotifyPropertyChanged("NewStartDate");
            }
        }

        /// <summary>
        /// Gets or sets as template.
        /// </summary>
        /// <value>
        /// The as template.
        /// </value>
        public bool AsTemplate
        {
            get
            {
                return asTemplate;
            }
            set
            {
                asTemplate = value;
                NotifyPropertyChanged("AsTemplate");
            }
        }

        /// <summary>
        /// Gets or sets new start.
        /// </summary>
        /// <value>
        /// The new start.
        /// </value>
        public bool NewStart
        {
            get
            {
                return newStart;
            }
            set
            {
                newStart = value;
                NotifyPropertyChanged("NewStart");
            }
        }

        /// <summary>
        /// Gets or sets new deadline.
        /// </summary>
        /// <value>
        /// The new deadline.
        /// </value>
        public bool NewDeadline
        {
            get
            {
                return newDeadline;
            }
            set
            {
                newDeadline = value;
                NotifyPropertyChanged("NewDeadline");
            }
        }
        /// <summary>
        /// Gets or sets copy briefing.
        /// </summary>
        /// <value>
        /// The copy briefing.
        /// </value>
        public bool CopyBriefing
        {
            get
            {
                return copyBriefing;
            }
            set
            {
                copyBriefing = value;
                NotifyPropertyChanged("CopyBriefing");
                SettingHelper.UpdateAppSetting("InserScheduleTemplateCopyBriefing", value);
            }
        }

        /// <summary>
        /// Gets or sets whether activate schedule plan after "as templates" copy is done.
        /// </summary>
        /// <value>
        /// Whether to activate plan after copied.
        /// </value>
        public bool ActivatePlan
        {
            get
            {
                return activatePlan;
            }
            set
            {
                activatePlan = value;
                NotifyPropertyChanged("ActivatePlan");
                SettingHelper.UpdateAppSetting("InserScheduleTemplateActivatePlan", value);
            }
        }

        #region "Private Variables"

        /// <summary>
        /// The domain context
        /// </summary>
        private JobSchedulingTaskDataCopyDomainContext domainContext = new JobSchedulingTaskDataCopyDomainContext();

        private Server.Services.StorageProvider.StorageProviderDomainContext storageDomainContext = new Server.Services.StorageProvider.StorageProviderDomainContext();

        /// <summary>
        /// The plan id
        /// </summary>
        private int currentPlanId;

        /// <summary>
        /// if TRUE, also show the templates sechdules.
        /// </summary>
        private bool showTemplates;

        /// <summary>
        /// if TRUE, also show schedules of the current customer.
        /// </summary>
        private bool showCurrentCustomer;

        /// <summary>
        /// if TRUE, also show only schdules of my jobs.
        /// </summary>
        private bool showMyJobList;

        /// <summary>
        /// True if show all the customer
        /// </summary>
        private bool showAllCust;

        /// <summary>
        /// The copy employee bookings
        /// </summary>
        private bool copyEmployeeBookings;

        /// <summary>
        /// The copy employees
        /// </summary>
        private bool copyEmployees;

        /// <summary>
        /// The show active jobs only
        /// </summary>
        private bool showActiveJobsOnly = true;

        /// <summary>
        /// The new start date
        /// </summary>
        private DateTime newStartDate;

        /// <summary>
        /// The as template
        /// </summary>
        private bool asTemplate;

        /// <summary>
        /// The new start
        /// </summary>
        private bool newStart;

        /// <summary>
        /// The new deadline
        /// </summary>
        private bool newDeadline;

        /// <summary>
        /// The copy briefing
        /// </summary>
        private bool copyBriefing;

        /// <summary>
        /// The activate plan
        /// </summary>
        private bool activatePlan;

        #endregion "Private Variables"

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageBoxCopyAnotherJob" /> class.
        /// </summary>
        /// <param name="currentPlanId">The current plan id.</param>
        public MessageBoxCopyAnotherJob(int currentPlanId)
        {
            InitializeComponent();
            this.currentPlanId = currentPlanId;
            CopyEmployeeBookings = SettingHelper.GetAppSetting<bool>("InserScheduleTemplateCopyEmployeeBookings");
            CopyEmployees = SettingHelper.GetAppSetting<bool>("InserScheduleTemplateCopyEmployees");
            // These two settings are read as nullable so that a setting never stored defaults to
            // true. The two bool reads above default to false. Assigning through the setters
            // writes each value straight back to the app settings.
            CopyBriefing = SettingHelper.GetAppSetting<bool?>("InserScheduleTemplateCopyBriefing") ?? true;
            ActivatePlan = SettingHelper.GetAppSetting<bool?>("InserScheduleTemplateActivatePlan") ?? true;
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            // Time-out for copy JobPlan: 1 hour!
            var myBinding = ((System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.JobBook.Scheduling.DataCopy.JobSchedulingTaskDataCopyDomainContext.IJobSchedulingTaskDataCopyDomainServiceContract>)(domainContext.DomainClient)).ChannelFactory.Endpoint.Binding;
            // The WCF binding timeouts are raised to one hour because copying a job plan can run
            // long. The binding belongs to this domainContext, so every load and invoke made
            // through it gets the same timeouts.
            myBinding.SendTimeout = new TimeSpan(1, 0, 0);
            myBinding.CloseTimeout = new TimeSpan(1, 0, 0);
            myBinding.OpenTimeout = new TimeSpan(1, 0, 0);
            myBinding.ReceiveTimeout = new TimeSpan(1, 0, 0);

            // The grid is bound to the live entity set. Clearing or loading the set updates the
            // grid without rebinding.
            this.jobselectDataGrid.ItemsSource = domainContext.JobPlanCopyDataTasks;
        }

        /// <summary>
        /// Loads the tree view.
        /// </summary>
        public void LoadTreeView()
        {
            // While the context is loading or submitting, the reload is skipped. The filter flag
            // still changes, but the tree keeps its old content until the next reload.
            if (IsBusy)
            {
                return;
            }

            // Both the task list and the tree are cleared before querying, so entries from the
            // previous filter never mix with the new result. The tree source is reattached only
            // when the load completes.
            domainContext.JobPlanCopyDataTasks.Clear();
            domainContext.TreeViewStructures.Clear();
            treeViewControl.TreeViewItemsSource = null;

            // All five filter flags and the current plan id are passed on every load, so the tree
            // always reflects the combined filter state.
            var loadOp = domainContext.Load(domainContext.GetTreeViewDataQuery(currentPlanId, ShowAllCust, ShowActiveJobsOnly, ShowTemplates, ShowCurrentCustomer, ShowMyJobList));
            loadOp.Completed += (ss, ee) =>
                {
                    treeViewControl.TreeViewItemsSource = domainContext.TreeViewStructures;
                };
        }

        /// <summary>
        /// Selects the tree view_ selected item changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedPropertyChangedEventArgs{System.Object}" /> instance containing the event data.</param>
        private void selectTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var newItem = e.NewValue as TreeViewItem ?? e.OldValue as TreeViewItem;

            if (newItem.Tag != null && !domainContext.IsLoading)
            {
                domainContext.JobPlanCopyDataTasks.Clear();
                // RefreshCurrent overwrites the cached entities with the server values. This
                // resets the AddTask flags of tasks that were loaded earlier.
                domainContext.Load(domainContext.GetJobPlanCopyDataTaskQuery((int)newItem.Tag), LoadBehavior.RefreshCurrent, false);
                // The header checkbox is found by name inside the grid's visual tree, so it only
                // exists once the grid template has been applied.
                var checkBox = UIExtension.FindVisualChildByName<CheckBox>(jobselectDataGrid, "selectAllCheckBox");
                checkBox.IsChecked = true;
            }
        }

        /// <summary>
        /// Wbs the tree view_ item selected.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void WBTreeView_ItemSelected(object sender, EventArgs e)
        {
            if (e is TreeViewEventArgs)
            {
                TreeViewStructure selectedJob = (treeViewControl.SelectedItem as CustomTreeViewItem).DataItem as TreeViewStructure;
                if (selectedJob != null)
                {
                    domainContext.JobPlanCopyDataTasks.Clear();
                    int outCodeInt = 0;
                    // Only tree nodes whose GroupCode is an integer are plans. Any other node
                    // clears the task list and loads nothing.
                    if (int.TryParse(selectedJob.GroupCode, out outCodeInt))
                    {
                        var planLoadOp = domainContext.Load(domainContext.GetJobPlanCopyDataTaskQuery(Convert.ToInt32(outCodeInt)));
                        planLoadOp.Completed += (s2, e2) => {
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the domainContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsEnabled and IsBusy follow the domain context's loading and submitting state. This
            // also disables the whole window while a tree or task load is running.
            IsEnabled = !domainContext.IsLoading && !domainContext.IsSubmitting;
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Domains the context submit_ completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DomainContextSubmit_Completed(object sender, object e)
        {
            // The copy method is encoded as a number: 1 copies as template, 2 uses a new start
            // date, 3 uses a new deadline. NewDeadline is tested last, so it wins when both
            // NewStart and NewDeadline are set. These are the same codes that GetMethodNumber in
            // MessageBoxCopyTemplate sends.
            int selected = 1;

            if (NewStart)
            {
                selected = 2;
            }

            if (NewDeadline)
            {
                selected = 3;
            }

            // NewStartDate is sent with every method. Whether it is read as a start date or a
            // deadline depends on the selected code.
            var invokeOp1 = domainContext.CopyDataTaskExecute(currentPlanId, CopyEmployees, NewStartDate, CopyEmployeeBookings, selected, ActivatePlan);
            invokeOp1.Completed += ((ss, ee) =>
            {
                if (!invokeOp1.HasError)
                {
                    // The result is a list of old and new task id pairs. When it is null or empty,
                    // the briefing step is skipped and the dialog closes at once.
                    var copyResult = invokeOp1.Value as List<TaskCopied>;

                    if (CopyBriefing && copyResult != null && copyResult.Any())
                    {
                        IsBusy = true;
                        // One DuplicateRichText call is queued per copied task, copying the rich
                        // text from TaskId to NewTaskId. The calls run in parallel on the separate
                        // storage context.
                        var loader = new BatchLoaderV2(this.storageDomainContext);
                        foreach (var task in copyResult)
                        {
                             loader.Add(() =>
                                    {
                                        return storageDomainContext.DuplicateRichText(OwnerType.OwnerJobTask, task.TaskId, OwnerType.OwnerJobTask, task.NewTaskId);
                                    });
                        }

                        loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel,
                              (result) =>
                              {
                                  // A briefing error only shows a message. The dialog still closes
                                  // with DialogResult true, because the plan copy itself has
                                  // already succeeded.
                                  if (result.HasError)
                                  {
                                      WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasic.PopUpRichText));
                                  }

                                  DialogResult = true;
                                  this.Close();
                              });

                    }
                    else
                    {
                        DialogResult = true;
                        this.Close();
                    }
                }

                // The buttons are re-enabled on both success and error. On error the dialog stays
                // open, so the user can retry or cancel.
                OkButton.IsEnabled = true;
                CancelButton.IsEnabled = true;
            });

            // This progress window is bound to the copy operation only, not to the later briefing
            // duplication. During the briefing step IsBusy is used instead.
            OperationInProgressChildWindow op1 = new OperationInProgressChildWindow(invokeOp1);

            op1.Show();
        }

        /// <summary>
        /// Selects all check box_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void selectAllCheckBox_Click(object sender, RoutedEventArgs e)
        {
            foreach (var data in domainContext.JobPlanCopyDataTasks)
            {
                // The header checkbox state is applied to every task currently loaded. An
                // indeterminate (null) state counts as unchecked.
                data.AddTask = (sender as CheckBox).IsChecked.GetValueOrDefault(false);
            }
        }

        /// <summary>
        /// OkButton_ s the clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void OKButton_Clicked(object sender, RoutedEventArgs e)
        {
            // Both buttons stay disabled until the copy operation completes, which blocks a second
            // submit or a close partway through.
            this.OkButton.IsEnabled = false;
            this.CancelButton.IsEnabled = false;

            // Submitting first sends the AddTask flags set in the grid to the server. The copy
            // itself is only invoked from the Completed handler, after the submit operation has
            // finished.
            var invokeOp1 = domainContext.SubmitChanges();

            // The copy runs only when the submit succeeds. On a failed submit the buttons are
            // re-enabled, so the user can retry or cancel.
            invokeOp1.Completed += (s, a) =>
            {
                if (invokeOp1.HasError)
                {
                    this.OkButton.IsEnabled = true;
                    this.CancelButton.IsEnabled = true;
                    return;
                }

                DomainContextSubmit_Completed(s, a);
            };
        }

        /// <summary>
        /// Cancles the buttton_ s the clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void CancleButtton_Clicked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
    }
}
