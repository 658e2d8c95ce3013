/*
 * Shows one task's job in several panels (brief, description, documents, mail imports, schedule
 * Gantt and conversations), switched by radio buttons. Setting CurrentTask derives JobId from the
 * task's JobPlan, then either reloads at once when the view is active or marks it dirty.
 * OnLoadData pushes the plan and job ids into the Gantt and conversation panels. The
 * conversationJob flag, fixed at construction, trims the control to the job panel and takes
 * conversation ids from JobId alone. For portal users, an asynchronous access check adjusts the
 * job button and brief editor once it completes.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.RichTextEditor;
// using WorkBook.Client.Model; (namespace held by no part)
using WorkBook.Client.Views.ConversationCenter;
using WorkBook.Client.Views.Portal.PortalJob.JobContent;
using WorkBook.Server.Services.Portal.PortalJob;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public partial class JobContent : BaseUserControlView
    {
        private int? refType;
        public int? RefType
        {
            get { return refType; }
            // Raises the change notification on every set, even when the value is unchanged.
            set { refType = value; NotifyPropertyChanged("RefType"); }
        }

        /// <summary>
        /// Dynamic, so JobPlan and PlanId are resolved at runtime. A task without them throws a
        /// binder exception instead of failing to compile.
        /// </summary>
        private dynamic currentTask;
        public dynamic CurrentTask
        {
            get { return currentTask; }
            set
            {
                currentTask = value;
                // Any failure while reading the task's members lands in the catch, which leaves
                // the control with no job.
                try
                {
                    if (value != null && value.JobPlan != null && value.JobPlan.JobId != null)
                    {
                        JobId = value.JobPlan.JobId;
                        // Loads only while active. Otherwise the view is just flagged dirty and no
                        // load happens here.
                        if (IsActive)
                            OnLoadData(LoadDataOperationArgs.Refresh);
                        else
                            IsDirty = true;
                    }
                    else
                        JobId = null;
                }
                catch
                {
                    JobId = null;
                }
                NotifyPropertyChanged("CurrentTask");
                // MailImports gets 0 in place of a null JobId.
                MailImports.JobId = JobId ?? 0;
            }
        }

        private int? jobId;
        public int? JobId
        {
            get { return jobId; }
            set { jobId = value; NotifyPropertyChanged("JobId"); }
        }

        public bool conversationJob { get; set; }

        /// <summary>
        /// Chains to the flagged constructor with false. A parameterless constructor is needed for
        /// XAML, because an optional parameter does not make a constructor parameterless.
        /// </summary>
        public JobContent() : this(false)
        {

        }
        public JobContent(bool conversationJob = false)
        {
            NewLoadDataMethod = true;
            this.conversationJob = conversationJob;

            InitializeComponent();
            // Checking the job button here already fires RadioButton_Checked. That is safe because
            // InitializeComponent has assigned JobDescr by then.
            if (conversationJob)
            {
                JobRadionButton.IsChecked = true;
                rbDescription.Visibility = System.Windows.Visibility.Collapsed;
                rbDocuments.Visibility = System.Windows.Visibility.Collapsed;
                rbMail.Visibility = System.Windows.Visibility.Collapsed;
                MailImports.Visibility = System.Windows.Visibility.Collapsed;
                rbSchedule.Visibility = System.Windows.Visibility.Collapsed;
                ConversationsRadioButton.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (MainPage.Instance.CurrentAccount.PortalUser)
            {
                JobBookDomainContext cont3 = new JobBookDomainContext();
                // Result mapping: 1 shows the job button; 2 shows it with the brief read-only; 3
                // hides both the button and the brief. An error or any other value changes
                // nothing.
                cont3.HasAccessExtended(1).Completed += (s3, e3) =>
                    {
                        InvokeOperation<int> d = s3 as InvokeOperation<int>;
                        if (d.HasError) return;
                        else if (d.Value == 1) this.JobRadionButton.Visibility = System.Windows.Visibility.Visible;
                        else if (d.Value == 2)
                        {
                            this.JobRadionButton.Visibility = System.Windows.Visibility.Visible;
                            this.JobBreif.IsReadOnly = true;

                        }
                        else if (d.Value == 3)
                        {
                            this.JobRadionButton.Visibility = System.Windows.Visibility.Collapsed;
                            this.JobBreif.Visibility = System.Windows.Visibility.Collapsed;
                        }
                    };
            }
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {

            // Runs only in task mode with a task set. In conversation mode it uses the JobId
            // already held.
            if (!conversationJob && CurrentTask != null)
            {

                ConversationsRadioButton.Visibility = System.Windows.Visibility.Visible;
                // If this control is inside a WBTaskControl that is itself inside another
                // WBTaskControl, the conversation button is hidden and the tab's content is
                // dropped.
                var taskJob = this.FindParent<WBTaskControl>();
                if (taskJob != null)
                {
                    var wbTask = taskJob.FindParent<WBTaskControl>();
                    if (wbTask != null)
                    {
                        ConversationsRadioButton.Visibility = System.Windows.Visibility.Collapsed;
                        ConversationCenterTab.Content = null;
                    }
                }

                // JobId is taken from the task here as well as in the CurrentTask setter.
                JobId = CurrentTask.JobPlan.JobId;
                schedulingGantt.PlanId = CurrentTask.PlanId;
                schedulingGantt.JobId = CurrentTask.JobPlan.JobId;

                // Once the content has been dropped, it stays null, so later loads never set the
                // conversation ids.
                if (ConversationCenterTab.Content != null)
                {
                    ConversationCenterTab.JobId = CurrentTask.JobPlan.JobId;
                    ConversationCenterTab.RefId = CurrentTask.JobPlan.JobId;
                }
            }
            else
                if (conversationJob)
                {
                    if (JobId.HasValue)
                    {
                        ConversationCenterTab.JobId = JobId;
                        ConversationCenterTab.RefId = JobId;
                    }
                }

        }

        private void RadioButton_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Buttons can fire Checked during InitializeComponent before the named panels exist. A
            // null JobDescr marks that case.
            if (this.JobDescr == null) return;
            this.JobDescr.Visibility = System.Windows.Visibility.Collapsed;
            this.JobBreif.Visibility = System.Windows.Visibility.Collapsed;
            this.Document.Visibility = System.Windows.Visibility.Collapsed;
            this.schedulingGantt.Visibility = System.Windows.Visibility.Collapsed;
            this.MailImports.Visibility = System.Windows.Visibility.Collapsed;
            ConversationCenterTab.Visibility = System.Windows.Visibility.Collapsed;
            // The button's Tag picks the panel: 5 brief, -1 description, -2 documents, -3 mail, -4
            // schedule, -5 conversations. A Tag outside this set leaves every panel hidden but is
            // still saved.
            int value = 0;
            RadioButton rb = sender as RadioButton;
            if (int.TryParse(rb.Tag.ToString(), out value))
            {
                switch (value)
                {
                    case 5:
                        this.JobBreif.Visibility = System.Windows.Visibility.Visible;
                        // The brief's rich text is loaded each time this panel is chosen.
                        JobBreif.LoadRichText();
                        break;
                    case -1:
                        this.JobDescr.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case -2:
                        this.Document.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case -3:
                        this.MailImports.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case -4:
                        this.schedulingGantt.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case -5:

                        // When conversations are unavailable, it falls back to the job button,
                        // which runs this handler again with that button's Tag. It returns before
                        // -5 can be saved.
                        if (ConversationsRadioButton.Visibility != System.Windows.Visibility.Collapsed)
                            this.ConversationCenterTab.Visibility = System.Windows.Visibility.Visible;
                        else {
                            JobRadionButton.IsChecked = true;
                            return;
                        }
                        break;

                }
                // Saves the chosen Tag as a setting under TaskCardSelectedRadio. An unparsable Tag
                // shows the description and saves nothing.
                SettingHelper.UpdateAppSetting<string>("TaskCardSelectedRadio", rb.Tag.ToString());
            }
            else
                this.JobDescr.Visibility = System.Windows.Visibility.Visible;

        }

    }
}
