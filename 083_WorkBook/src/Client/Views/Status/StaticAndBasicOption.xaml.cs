/*
 * Edits the basic fields of the job held in JobBook.Instance.CurrentJob and saves them through a
 * JobBook domain context. OnLoadData clears cached entities and makes that job both CurrentJob and
 * the DataContext. Text boxes, combo boxes and check boxes then write into it, and their handlers
 * end in UpdateJob, which submits only when there are changes, neither context is busy and
 * validation passes. The property-change handler applies the same test whenever either context
 * changes state. Title and status changes are reported to the host through the JobTitleChanged and
 * JobStatusChanged delegates.
 */
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.JobList.EntityModel;
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.JobBook;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Status
{
    public partial class StaticAndBasicOption : BaseUserControlView
    {
        private JobBookDomainContext domainContext = new JobBookDomainContext();
        /// <summary>
        /// This is set from the RessID of the first RessProjekter loaded into domainContext, and it
        /// stays 0 until such a load succeeds.
        /// </summary>
        private int projectID;
        /// <summary>
        /// This second context matters here only through its loading and submitting state, which
        /// feeds IsBusy, and through its RessProjekters, which OnLoadData clears.
        /// </summary>
        private Server.Services.Selvovo.ProjectSetup.ProjectSetupDomainContext projectDomainContext = new Server.Services.Selvovo.ProjectSetup.ProjectSetupDomainContext();
        public StaticAndBasicOption()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(StaticAndBasicOption_Loaded);
            // Both contexts share one handler, so IsBusy is true while either of them is loading
            // or submitting.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            projectDomainContext.PropertyChanged += OnDomainContextPropertyChanged;
           
            DataContextChanged += StaticAndBasicOption_DataContextChanged;          
        } 

        private void StaticAndBasicOption_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public Server.Services.JobBook.JobList.Job CurrentJob { get; set; }
        public EventHandler LoadJobCompleted { get; set; }
        /// <summary>
        /// This is raised with only JobStatus filled in, after a status check result of 0.
        /// </summary>
        public ChangeJobHandler JobStatusChanged;
        /// <summary>
        /// This is raised after an edit while domainContext reports changes, and it carries the
        /// job's name, close date, status and ID.
        /// </summary>
        public ChangeJobHandler JobTitleChanged;

        #region Methods
        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            // Cached jobs and projects are cleared from both contexts first, so entities of a
            // previously shown job do not stay. With no current job, the DataContext is left as it
            // was.
            domainContext.Jobs.Clear();
            domainContext.RessProjekters.Clear();
            projectDomainContext.RessProjekters.Clear();
            if (JobBook.Instance.CurrentJob != null)
            {
                CurrentJob = JobBook.Instance.CurrentJob;
                this.DataContext = JobBook.Instance.CurrentJob;
                LoadDataForComboBox();               
            }
        }

        /// <summary>
        /// This is the submit gate for the edit handlers. While a load or submit runs, or
        /// validation errors exist, it does nothing and the changes stay pending for
        /// OnDomainContextPropertyChanged.
        /// </summary>
        private void UpdateJob()
        {
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }
        #endregion
        #region Events

        private void OnJobTitleChanged()
        {
            // The host is notified only when domainContext has changes, a job is set and a handler
            // is attached.
            if (domainContext.HasChanges && CurrentJob != null && JobTitleChanged != null)
            {
                var jobArgs = new JobEventArgs
                {
                    JobName = CurrentJob.JobNavn,
                    CloseDate = CurrentJob.AfslutningsDato,
                    JobStatus = CurrentJob.JobStatusID,
                    JobId = CurrentJob.JobID
                };

                JobTitleChanged(this, jobArgs);
            }
        }

        #region controls's event

        private void StaticAndBasicOption_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void UpdateJobFromTextBox(object sender, RoutedEventArgs e)
        {
            if (CurrentJob != null)
            {
                if (CurrentJob.IsReadOnly)
                {
                    // rejecting the changing if the item is readonly.
                    domainContext.RejectChanges();
                    return;
                }

                var txt = sender as TextBox;
                if (txt != null)
                {
                    // The box is identified by its Name. An unlisted name changes nothing here but
                    // still reaches UpdateJob below.
                    switch (txt.Name)
                    {
                        case "txtJobStatus":
                            // Text equal to the stored value is left alone, so leaving an
                            // untouched box writes nothing to the job.
                            if (txt.Text != CurrentJob.Statusnote)
                            {
                                CurrentJob.Statusnote = txt.Text;
                            }
                            break;
                        case "txtJobName":
                            if (txt.Text != CurrentJob.JobNavn)
                            {
                                CurrentJob.JobNavn = txt.Text;
                            }
                            break;
                        case "txtNextStep":
                            if (txt.Text != CurrentJob.NextStepnote)
                            {
                                CurrentJob.NextStepnote = txt.Text;
                            }
                            break;
                        case "txtJobDes":
                            if (txt.Text != CurrentJob.JobBeskrivelse)
                            {
                                CurrentJob.JobBeskrivelse = txt.Text;
                            }
                            break;
                    }
                }
                // This also runs when the sender is not a TextBox, so any pending changes are
                // still submitted.
                UpdateJob();
                OnJobTitleChanged();
            }
        }

        private void UpdateJobFromCombobox(object sender, SelectionChangedEventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb != null)
            {
                // Each combo box Name maps to the Job property its SelectedValue binds to. An
                // unknown name leaves the path empty, which binds SelectedValue to the Job object
                // itself.
                string bindingProperty = string.Empty;
                switch (cb.Name)
                {
                    case "cboCustomerResponsible":
                        bindingProperty = "JobRessAnsvarID";
                        break;
                    case "cboCustomerProduct":
                        bindingProperty = "ClientProductID";
                        break;
                    case "cboProjectList":
                        bindingProperty = "ProjektID";
                        break;
                    case "cboJobStatus":
                        bindingProperty = "JobStatusID";
                        break;
                    case "cboJobResponsible":
                        bindingProperty = "JobAnsvarID";
                        break;
                    case "cboCustomerContact":
                        bindingProperty = "KonID";
                        break;
                    case "cboJobType":
                        bindingProperty = "JobTypeID";
                        break;
                    case "cboPriceList":
                        bindingProperty = "PricelistID";
                        break;
                    case "cboPrimaryDeparment":
                        bindingProperty = "CompDepId";
                        break;
                }

                // The binding is created on the first selection change and kept afterwards. Its
                // Source stays fixed to the CurrentJob instance of that moment, even if CurrentJob
                // is replaced later.
                if (cb.GetBindingExpression(Selector.SelectedValueProperty) == null)
                {
                    Binding binding = new Binding(bindingProperty);
                    binding.Mode = BindingMode.TwoWay;
                    binding.Source = CurrentJob;
                    cb.SetBinding(Selector.SelectedValueProperty, binding);
                }

                // A status change that replaces an earlier selection returns without submitting or
                // notifying. The first status selection, where nothing was removed, falls through
                // to UpdateJob.
                if (cb.Name == "cboJobStatus" && e.RemovedItems.Count != 0)
                {
                    var callback = new Action<InvokeOperation<int>>(this.OnStaticAndBasicOptionCheckStatusCompleted);
                    return; 
                }
            }
            // This is also reached when the sender is not a ComboBox.
            UpdateJob();
            OnJobTitleChanged();
        }

        /// <summary>
        /// A status check result of 0 allows saving: it submits, reports the status parsed from
        /// UserState and then notifies title listeners. A nonzero value leaves changes pending. An
        /// error, or a sender that is not an InvokeOperation&lt;int&gt;, rejects all changes.
        /// </summary>
        private void OnStaticAndBasicOptionCheckStatusCompleted(object sender)
        {
            var result = sender as InvokeOperation<int>;
            if (result != null && !RIAHelper.CheckError(result))
            {
                int value = result.Value;
                if (value == 0)
                {
                    UpdateJob();

                    int jobStatus = 0;
                    // If UserState is 3, the host receives OnJobStatusChanged(3). A null or
                    // non-numeric state skips the status event but still notifies title listeners.
                    if (result.UserState != null && int.TryParse(result.UserState.ToString(), out jobStatus))
                    {
                        OnJobStatusChanged(jobStatus);
                    }
                    OnJobTitleChanged();
                }
            }
            else
            {
                domainContext.RejectChanges();
            }
        }

        private void UpdateDataFromCheckBox(object sender, RoutedEventArgs e)
        {
            UpdateJob();
            OnJobTitleChanged();
        }

       

        private void GetJobsByJobID_Completed(object sender, EventArgs e)
        {
            // This only reports errors; nothing is read from the operation.
            RIAHelper.CheckError(sender as OperationBase);
        }

        /// <summary>
        /// On success, the first RessProjekter's RessID is cached as projectID. An empty collection
        /// leaves projectID unchanged.
        /// </summary>
        private void OnGetRessProjekterByProjektIDCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                if (domainContext.RessProjekters.FirstOrDefault() != null)
                {
                    projectID = domainContext.RessProjekters.FirstOrDefault().RessID;
                }
            }
        }

        /// <summary>
        /// This is the same two-way SelectedValue binding to CurrentJob as in
        /// UpdateJobFromCombobox, but it is applied without checking first, so any existing binding
        /// is replaced.
        /// </summary>
        private void NewBindingCombobox(ComboBox cb, string bindingProperty)
        {
            Binding b = new Binding(bindingProperty);
            b.Mode = BindingMode.TwoWay;
            b.Source = CurrentJob;
            cb.SetBinding(Selector.SelectedValueProperty, b);
        }

        private void GetPricelists_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // LoadJobCompleted is invoked without a null check, so it must be set before a
                // price list load succeeds, and it receives null event args.
                LoadJobCompleted(this, null);
            }
        }
        #endregion

        #region Method
        
        private void LoadDataForComboBox()
        {
        }

        private void OnBillableCheckBoxClick(object sender, RoutedEventArgs e)
        {
            // The sender must be a CheckBox. Checking it leaves the save decision to the finance
            // posting count, while unchecking submits at once.
            var cb = sender as CheckBox;
            var isChecked = cb.IsChecked;
            if (isChecked != null && (bool) isChecked)
            {
                // The query uses the ID of JobBook.Instance.CurrentJob, not the CurrentJob
                // property.
                domainContext.CountFinancePosting(JobBook.Instance.CurrentJob.JobID).Completed +=
                    OnCountFinancePostingCompleted;
            }
            else
            {
                UpdateJob();
            }
        }

        private void OnCountFinancePostingCompleted(object sender, EventArgs e)
        {
            // A count above zero shows the configured message and rejects all pending changes, so
            // a count of 2 rejects and a count of 0 submits. On error, nothing is submitted or
            // rejected.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                int count = (sender as InvokeOperation<int>).Value;
                if (count > 0)
                {
                    WorkBookMessageInputBox.Show(
                        
                         EnumMessageBasicSettingHelper.GetMessage(63643));
                   
                    domainContext.RejectChanges();
                }
                else
                {
                    UpdateJob();
                }
            }
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // This runs on every property change of either context, including the end of a load or
            // submit. Edits made while busy are therefore submitted once both contexts are idle
            // and validation passes.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || projectDomainContext.IsLoading ||
                     projectDomainContext.IsSubmitting;
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void OnJobStatusChanged(int jobStatus)
        {
            if (JobStatusChanged != null)
            {
                // Only the status is set; the name, close date and ID keep their default values.
                var jobArgs = new JobEventArgs();
                jobArgs.JobStatus = jobStatus;
                JobStatusChanged(this, jobArgs);
            }
        }
        #endregion



        private void OnCompletePhaseTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            // The box is reformatted on focus loss, the same as on Enter.
            TextBoxFocus(sender);
        }

        private void OnCompletePhaseTextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                TextBoxFocus(sender);
            }
        }
        private void TextBoxFocus(object sender)
        {
            var txtBox = sender as TextBox;
            // Nothing happens unless the box's DataContext is a Server.Services.JobBook.Job.
            var job = txtBox.DataContext as Server.Services.JobBook.Job;

            if (job != null)
            {
                float oldcompletePhase;
                float newcompletePhase = 0;
                // The percent sign is stripped, and the number is parsed with the current
                // culture's format.
                if (float.TryParse(txtBox.Text.Replace("%", string.Empty), out oldcompletePhase))
                {
                    // Values of 1 or below are read as fractions and larger ones as percents, so 1
                    // means 100% and 1.5 means 1.5%.
                    if (oldcompletePhase <= 1) //value between 0 and 1
                    {
                        newcompletePhase = oldcompletePhase * 100;
                    }
                    else
                    {
                        newcompletePhase = oldcompletePhase;
                    }
                    // The box is rewritten only when the number matches CompletePhase as a
                    // fraction or as a percent. With a job value of 0.25, both "0.25" and "25%"
                    // become "25.00%", while "30" is left as typed.
                    if (oldcompletePhase == job.CompletePhase || oldcompletePhase == job.CompletePhase * 100)
                    {
                        txtBox.Text = newcompletePhase.ToString("0.00", CultureInfo.CurrentCulture) + "%";
                    }
                }
                else
                {
                    // Text that does not parse, such as an empty box, is replaced by the stored
                    // value, so 0.4 is shown as "40.00%" with the culture's decimal separator.
                    if (job.CompletePhase <= 1) //value between 0 and 1
                    {
                        newcompletePhase = job.CompletePhase * 100;
                    }
                    else
                    {
                        newcompletePhase = job.CompletePhase;
                    }
                    txtBox.Text = newcompletePhase.ToString("0.00", CultureInfo.CurrentCulture) + "%";
                }

               
            }
        }
        #endregion
    }
}
