/*
 * Code-behind for a tabbed view of one scheduling task. Setting TaskId starts a load through the
 * base view's LoadData and points the Conversations control at the task. OnLoadData queries the
 * task and copies its job id and plan-active flag into dependency properties. RunColumnSetup
 * carries a request from the TaskId callback to the load's completion, which then asks the
 * task-resource tab to load its column setup. The static Instance holds the last constructed
 * control.
 */
namespace WorkBook.Client.Views.JobSheduling
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.JobBook.JobScheduling.TabsControl;
    using WorkBook.SharedResources.Language;
    // using WorkBookWSC.Business.Tables; (namespace held by no part)
    using WorkBook.UI.Infrastructure.View;

    public partial class WBSchedulingTabsControl : BaseUserControlView
    {
        #region Constructor
        /// <summary>
        /// Each control gets its own context, so its task queries fill entity sets separate from
        /// other views.
        /// </summary>
        JobSchedulingDomainContext domainService = new JobSchedulingDomainContext();
        /// <summary>
        /// Overwritten by every constructor call, so it refers to the most recently created
        /// control.
        /// </summary>
        public static WBSchedulingTabsControl Instance;

        public WBSchedulingTabsControl()
        {
            Instance = this;

            this.NewLoadDataMethod = true;
            InitializeComponent();
        }

        public bool RunColumnSetup;
        #endregion

        #region DependencyProperty

        public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register("JobId", typeof(int), typeof(WBSchedulingTabsControl), null);

        public int JobId
        {
            get
            {
                return (int)this.GetValue(JobIdProperty);
            }

            set
            {
                this.SetValue(JobIdProperty, value);
            }
        }

        /// <summary>
        /// Runs when TaskId changes. The load is started first, but its query completes
        /// asynchronously, so a RunColumnSetup flag set after the call is still seen by the
        /// completion handler. Conversations then gets the new task id as its reference.
        /// </summary>
        public static readonly DependencyProperty TaskIdProperty = DependencyProperty.Register("TaskId", typeof(int), typeof(WBSchedulingTabsControl),
            new PropertyMetadata(new PropertyChangedCallback((ss, ee) =>
            {
                WBSchedulingTabsControl instance = ss as WBSchedulingTabsControl;
                instance.LoadData();

                if (ee.NewValue != ee.OldValue)
                {
                    instance.RunColumnSetup = true;
                }

                instance.Conversations.RefId = (int)ee.NewValue;
            })));

        public int TaskId
        {
            get
            {
                return (int)this.GetValue(TaskIdProperty);
            }
            set
            {
                this.SetValue(TaskIdProperty, value);
            }
        }

        public static readonly DependencyProperty IsPlanActiveProperty = DependencyProperty.Register("IsPlanActive", typeof(bool), typeof(WBSchedulingTabsControl), null);

        public bool IsPlanActive
        {
            get
            {
                return (bool)this.GetValue(IsPlanActiveProperty);
            }
            set
            {
                this.SetValue(IsPlanActiveProperty, value);
            }
        }
        #endregion

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // While the view is not active, the load is put off by marking the view dirty instead
            // of querying.
            if (!this.IsActive)
            {
                IsDirty = true;
                return;
            }

            // TaskId 0 means no task, so nothing is loaded.
            if (TaskId != 0)
            {
                DomainContextExtensionLoadMergeRefresh.Refresh(domainService, domainService.GetTaskInfoQuery(TaskId)).Completed += (x, ss) =>
                {
                    OperationBase oper = x as OperationBase;
                    // Only a successful query that returns at least one task updates the
                    // properties. The first task's job plan supplies JobId and IsPlanActive.
                    if (!oper.HasError && domainService.Tasks.Count > 0)
                    {
                        var taskPlan = domainService.Tasks.FirstOrDefault();
                        JobId = taskPlan.JobPlan.JobId;
                        IsPlanActive = taskPlan.JobPlan.IsActive;

                        if (RunColumnSetup)
                        {
                            taskResourceTab.LoadColumnSetup = true;
                        }
                    }
                };
            }
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void TNote_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void TNote_LostFocus(object sender, RoutedEventArgs e)
        {
        }
    }
}
