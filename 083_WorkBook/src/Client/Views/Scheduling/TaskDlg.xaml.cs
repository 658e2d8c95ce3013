using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.SchedulingBook;

namespace WorkBook.Client.Views.Scheduling
{
    /// <summary>
    /// The dialog that creates a task in a job's plan (TaskHelper.CreateTask, the task lists), or a copy of a task
    /// (TaskHelper.DuplicateTask). Written from its callers: the task it edits is its DataContext, a JobPlanTask (a new
    /// one unless the caller sets its own); OK adds it with the scheduling book's PlanTaskAdd and keeps the new task's
    /// id in NewTaskId; "Task card" does the same and asks the caller to open the new task's card.
    /// </summary>
    public partial class TaskDlg : FloatableWindow
    {
        private readonly EmployeeTaskListDomainContext domainContext;

        public TaskDlg()
        {
            InitializeComponent();
            domainContext = (EmployeeTaskListDomainContext)Resources["EmployeeTaskListDomainContextDataSource"];
            DataContext = new JobPlanTask();
            UseResProfile = true;
            Loaded += (s, e) =>
            {
                LoadPlans();
                domainContext.Load(domainContext.GetEmployeeListQuery());
            };
        }

        /// <summary>The copy form: templateTaskId is the task being duplicated (its fields come as the DataContext).</summary>
        public TaskDlg(int? templateTaskId, bool duplicate)
            : this()
        {
            TemplateTaskId = templateTaskId;
            IsDuplicate = duplicate;
        }

        public int? TemplateTaskId { get; private set; }

        public bool IsDuplicate { get; private set; }

        /// <summary>Whether the booking follows the resource's capacity profile (the task lists set false).</summary>
        public bool UseResProfile { get; set; }

        /// <summary>The id of the added task, once the dialog closed with OK.</summary>
        public int NewTaskId;

        /// <summary>True when the dialog was closed with "Task card": the caller opens the new task's card.</summary>
        public bool OpenTaskCard;

        private JobPlanTask Task
        {
            get { return (JobPlanTask)DataContext; }
        }

        public int? JobId
        {
            get { return Task.JobId; }
            set { Task.JobId = value.GetValueOrDefault(); }
        }

        public int? PriorityId
        {
            get { return Task.PriorityId; }
            set { Task.PriorityId = value.GetValueOrDefault(); }
        }

        public int NewResId
        {
            get { return Task.NewResId; }
            set { Task.NewResId = value; }
        }

        public DateTime StartDate
        {
            get { return Task.StartDate; }
            set { Task.StartDate = value; }
        }

        public DateTime EndDate
        {
            get { return Task.EndDate; }
            set { Task.EndDate = value; }
        }

        public string TaskName
        {
            get { return Task.TaskName; }
            set { Task.TaskName = value; }
        }

        public int PlanId
        {
            get { return Task.PlanId; }
            set { Task.PlanId = value; }
        }

        /// <summary>The hours the new resource gets on the task (null: none given).</summary>
        public decimal? ResHour
        {
            get { return Task.ResHour; }
            set { Task.ResHour = value; }
        }

        /// <summary>The time of day the task starts (null: no time, the start date only).</summary>
        public DateTime? StartTime
        {
            get { return Task.StartTime; }
            set { Task.StartTime = value; }
        }

        /// <summary>The time of day the task ends (null: no time, the end date only).</summary>
        public DateTime? EndTime
        {
            get { return Task.EndTime; }
            set { Task.EndTime = value; }
        }

        private void LoadPlans()
        {
            domainContext.JobPlans.Clear();
            if (Task.JobId > 0)
                domainContext.Load(domainContext.JobPlansQuery(Task.JobId));
        }

        private void tbJobId_LostFocus(object sender, RoutedEventArgs e)
        {
            LoadPlans();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            OpenTaskCard = (sender as Button).Tag as string == "TaskCard";
            IsEnabled = false;
            domainContext.PlanTaskAdd(Task).Completed += (s, e2) =>
            {
                var operation = (InvokeOperation<int>)s;
                IsEnabled = true;
                if (operation.HasError)
                    return;
                NewTaskId = operation.Value;
                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
