/*
 * Code-behind for a child window that copies an existing job through JobBookDomainContext, with
 * checkboxes choosing which parts go along (plan, prices, invoices, requirements, briefings,
 * folder). Loading the window asks the server whether the job is billable and which parts hold
 * data, and disables the checkboxes for empty parts. An optional sequence tab validates a start
 * and end number, locks that number range on the server and lists the reserved JobNew rows. OK
 * validates the form and calls JobDuplicate, copies briefing rich text for the returned job and
 * task ids, and then closes the window and raises CopyJobCompleted. Closing the window any other
 * way releases the current user's locks on the listed JobNew rows.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.Job; (namespace held by no part)
using WorkBook.Client.Views.JobList.EntityModel;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.StorageProvider;
// using WorkBook.Shared.Services.Common; (namespace held by no part)

#endregion

namespace WorkBook.Client.Views.Status
{
    public partial class JobAddCopy : WBChildWindow
    {
        /// <summary>
        /// Reset to true at the start of each validation pass in OKButton_Click and GetNewJobs, and
        /// passed by reference to every ValidationHelper.Validate call of that pass; the service
        /// call runs only if it is still true at the end.
        /// </summary>
        private bool isFormValid;
        private string jobName;

        public JobAddCopy(int jobId, string jobName, int? custIdInput = null, int? compIdInput = null)
        {
            domainContext = new JobBookDomainContext();

            // Update Time Out on request to OUR Services
            ((WebDomainClient<JobBookDomainContext.IJobBookDomainServiceContract>) domainContext.DomainClient)
                .ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 0);

            InitializeComponent();

            chkJobPlan.IsChecked = true;
            chkAcktivate.IsChecked = false;
            chkCopyTask.IsChecked = true;
            chkCopyResource.IsChecked = true;
            chkCopyTaskBrefing.IsChecked = true;
            chkJobBriefing.IsChecked = true;
            this.jobId = jobId;
            this.custId = custIdInput;
            this.compId = compIdInput;
            this.jobName = jobName;

            // Called after the defaults are set so that the controls that depend on the plan start
            // enabled to match the checked chkJobPlan.
            CheckEnabled();

            Loaded += JobAddCopy_Loaded;
            domainContext.PropertyChanged += DomainService_PropertyChanged;
            this.Closing += JobAddCopy_Closing;
        }

        private void JobAddCopy_Closing(object sender, CancelEventArgs e)
        {
            if (DialogResult != null)
            {
                if (DialogResult.Value) return;
            }

            if (domainContext.JobNews != null)
            {
                foreach (JobNew item in domainContext.JobNews
                    .Where(x => x.RecLockUserID == MainPage.Instance.CurrentAccount.UserID && x.RecLockUserID != null))
                {
                    item.RecLockUserID = null;
                    item.JobNameText = null;
                }

                domainContext.SubmitChanges();
            }
        }

        private void DomainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the busy indicator on while any load or submit on the shared context is
            // running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        public int? CopyJobId { get; set; }

        private void JobAddCopy_Loaded(object sender, RoutedEventArgs e)
        {
            // The setter also replaces the stored jobName, so a job "Alpha" with id 42 is shown as
            // "Alpha (Copy from 42)".
            JobName = jobName + " (Copy from " + jobId + ")";
            // Both requests run at the same time; their handlers touch different checkboxes, so
            // the order in which they finish does not matter.
            domainContext.CheckDebitFlg(jobId).Completed += CheckDebitFlg_Completed;
            domainContext.Load(domainContext.GetIncludeCopyJobQuery(jobId)).Completed += JobAddCopy_Completed;
        }

        private void JobAddCopy_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                IncludeCopyJob includeCopyJob = null;
                var list = (sender as LoadOperation<IncludeCopyJob>).Entities.ToList();
                // Only the first returned row is used; if nothing comes back, the checkboxes keep
                // their constructor defaults.
                if (list.Count > 0)
                {
                    includeCopyJob = list[0];
                    SetCheckedAndContent(chkJobDetail, includeCopyJob.JobDetail);
                    SetCheckedAndContent(chkJobPlan, includeCopyJob.JobPlan);
                    SetCheckedAndContent(chkJobPrice, includeCopyJob.JobPrice);
                    SetCheckedAndContent(chkJobReq, includeCopyJob.JobReq);
                    SetCheckedAndContent(chkJobInvoice, includeCopyJob.JobInvoice);
                }
            }
        }

        private void SetCheckedAndContent(CheckBox check, Boolean value)
        {
            check.IsChecked = value;
            if (check.IsChecked == false)
            {
                // A part with no data gets a label such as "Price (No data)" and can no longer be
                // ticked.
                check.Content = check.Content + " (No data)";
                check.IsEnabled = false;

                // With no plan data, the options that depend on the plan are unchecked and then
                // disabled by CheckEnabled; chkCopyTaskBrefing is disabled but keeps its checked
                // state.
                if (check.Name == "chkJobPlan")
                {
                    chkAcktivate.IsChecked = false;
                    chkCopyTask.IsChecked = false;
                    chkCopyResource.IsChecked = false;
                    CheckEnabled();
                }
            }
        }

        private void CheckDebitFlg_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                bool JobIsBillable = (sender as InvokeOperation<bool>).Value;
                chkJobIsBillable.IsChecked = JobIsBillable;
            }
        }

        private bool IsNumber(string number)
        {
            int result;
            return int.TryParse(number, out result);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OKButton.IsEnabled = false;

                // Both values stay 0 unless they parse, so when the sequence is off the server
                // receives 0 and 0.
                int? startJobNumber = 0, endJobNumber = 0;
                string newJobName = string.Empty;

                isFormValid = true;
                // The checks short-circuit, so int.Parse runs only on text that IsNumber accepted.
                // Negative numbers fail and zero passes. A bad value is reported only when the
                // sequence option is on and is otherwise ignored.
                if ((txtStartJobNo.Text.Trim() == string.Empty) || (!IsNumber(txtStartJobNo.Text)) ||
                    int.Parse(txtStartJobNo.Text) < 0)
                {
                    if (chkCreateSequence.IsChecked == true)
                    {
                        ValidationHelper.Validate(txtStartJobNo, true,
                            "'Start job no.' must be a number greater than 0", ref isFormValid);
                    }
                }
                else
                {
                    startJobNumber = int.Parse(txtStartJobNo.Text);
                }

                if ((txtEndJobNo.Text.Trim() == string.Empty) || (!IsNumber(txtEndJobNo.Text)) ||
                    int.Parse(txtEndJobNo.Text) < 0)
                {
                    if (chkCreateSequence.IsChecked == true)
                    {
                        ValidationHelper.Validate(txtEndJobNo, true,
                            "'End job no.' must be a number greater than 0", ref isFormValid);
                    }
                }
                else
                {
                    endJobNumber = int.Parse(txtEndJobNo.Text);
                }

                if ((chkCreateSequence.IsChecked == true) && isFormValid)
                {
                    // Reached only when both fields parsed, so the parses cannot throw; for
                    // example, start 100 and end 90 marks the end field.
                    if (int.Parse(txtStartJobNo.Text) > int.Parse(txtEndJobNo.Text))
                    {
                        ValidationHelper.Validate(txtEndJobNo, true,
                            "'End job no.' must greater than 'Start job no.'",
                            ref isFormValid);
                    }
                }

                newJobName = txtNewJobName.Text.Trim();
                ValidationHelper.Validate(txtNewJobName, newJobName == string.Empty,
                    "Name of new job must not be empty.", ref isFormValid);

                // Without the plan the dependent options are forced off. The date is cleared
                // through the field, which skips the change notification, so NewStartDate passes
                // null below.
                if (chkJobPlan.IsChecked == false)
                {
                    chkAcktivate.IsChecked = false;
                    chkCopyTask.IsChecked = false;
                    chkCopyResource.IsChecked = false;
                    newStartDate = null;
                }

                if (isFormValid)
                {
                    // The checkbox states go to the server as nullable bools taken straight from
                    // IsChecked.
                    InvokeOperation<JobDuplicateResult> op = domainContext.JobDuplicate(jobId, newJobName,
                        chkJobIsBillable.IsChecked,
                        chkJobDetail.IsChecked,
                        chkJobPlan.IsChecked,
                        chkJobPrice.IsChecked,
                        chkJobInvoice.IsChecked,
                        chkJobReq.IsChecked,
                        chkCreateSequence.IsChecked,
                        startJobNumber,
                        endJobNumber,
                        chkJobIsBillable.IsChecked,
                        chkJobUpdateHourCostAndSaleOnInvoiceAndPrice.IsChecked,
                        chkCopyTask.IsChecked,
                        chkCopyResource.IsChecked,
                        chkAcktivate.IsChecked,
                        NewStartDate,
                        chkCopyJobFolder.IsChecked
                    );
                    op.Completed += JobManDuplicateCreate_Completed;

                    // The progress window is tied to this one operation.
                    var operationInProgress = new OperationInProgressChildWindow(op);
                    operationInProgress.Show();
                }
                else
                {
                    // Re-enabled here so the user can correct the fields; on success it is
                    // re-enabled in the completion handler instead.
                    OKButton.IsEnabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while validating or starting the call is shown to the user,
                // and the button is enabled again.
                Controls.WorkBookMessageInputBox.Show(ex.Message);
                OKButton.IsEnabled = true;
            }
        }

        private void JobManDuplicateCreate_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                var op = sender as InvokeOperation<JobDuplicateResult>;
                // From here on jobId holds the new job's id, so the completion event and any later
                // use refer to the copy.
                jobId = op.Value.JobId;
                CopyJobId = jobId;

                if (!string.IsNullOrEmpty(op.Value.Message))
                {
                    Controls.WorkBookMessageInputBox.Show(op.Value.Message);
                }

                //xử lý DataBriefing
                var context = new StorageProviderDomainContext();
                // && binds tighter than ||, so this is true when job briefings are wanted and job
                // ids came back, or task briefings are wanted and task ids came back.
                if ((chkJobBriefing.IsChecked == true) && (op.Value.JobIds != null) && (op.Value.JobIds.Any()) ||
                    (chkCopyTaskBrefing.IsChecked == true) && (op.Value.TaskIds != null) && (op.Value.TaskIds.Any()))
                {
                    var progressWindow = new OperationInProgressChildWindow(null); // no single operation: closed when the briefing copies are done
                    progressWindow.Show();

                    BatchLoaderV2 loader = new BatchLoaderV2();
                    if ((chkJobBriefing.IsChecked == true) && (op.Value.JobIds != null) && (op.Value.JobIds.Any()))
                    {
                        // Each new job id gets a copy of the original job's briefing, so a
                        // sequence of three jobs queues three copies.
                        for (int i = 0; i < op.Value.JobIds.Length; i++)
                        {
                            loader.Add(
                                context.DuplicateRichText(5, op.Value.OrginalJobId, 5,
                                    op.Value.JobIds[i]));
                        }
                    }

                    if ((chkCopyTaskBrefing.IsChecked == true) && (op.Value.TaskIds != null) &&
                        (op.Value.TaskIds.Any()))
                    {
                        // Original and new task ids are paired by index, so OrginalTaskIds must
                        // have at least as many entries as TaskIds or an IndexOutOfRangeException
                        // is thrown.
                        for (int i = 0; i < op.Value.TaskIds.Length; i++)
                        {
                            loader.Add(
                                context.DuplicateRichText(2,
                                    op.Value.OrginalTaskIds[i],
                                    2,
                                    op.Value.TaskIds[i]));
                        }
                    }

                    // All copies run in parallel. The dialog closes only in the callback, after
                    // the batch finishes, and because DialogResult is true the Closing handler
                    // leaves the locks alone.
                    loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel, result =>
                    {
                        progressWindow.Close();
                        DialogResult = true;
                        OnCopyJobCompleted(true, jobId);
                    });
                }
                else
                {
                    DialogResult = true;
                    OnCopyJobCompleted(true, jobId);
                }

                // Tracked on either path, before the briefing copies may have finished.
                GoogleAnalytics.TrackEvent("Job", "Copied");
            }

            // Runs even when the call failed, which lets the user retry.
            OKButton.IsEnabled = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Runs when the sequence option is toggled. It shows the sequence tab and switches to it,
        /// or hides it and goes back to the first tab.
        /// </summary>
        private void HideUnhideCreateSequenceTab(object sender, RoutedEventArgs e)
        {
            if (chkCreateSequence.IsChecked == true)
            {
                tabCreateSequence.Visibility = Visibility.Visible;
                tabMain.SelectedIndex = 1;
                // A suggested start number is requested only when both ids were passed to the
                // constructor; an error or null result leaves the field unchanged.
                if (custId != null && compId != null)
                {
                    var op = domainContext.GetAvailableJobNumber((int) custId, (int) compId);
                    op.Completed += (s2, e2) =>
                    {
                        var invo = s2 as InvokeOperation;
                        if (invo.HasError || invo.Value == null)
                        {
                            return;
                        }

                        txtStartJobNo.Text = ((int) invo.Value).ToString();
                    };
                }
            }
            else
            {
                tabCreateSequence.Visibility = Visibility.Collapsed;
                tabMain.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unlike OKButton_Click, these checks apply whether or not the sequence option is checked,
        /// and old validation marks are cleared first.
        /// </summary>
        private void GetNewJobs(object sender, RoutedEventArgs e)
        {
            isFormValid = true;
            //validate
            ValidationHelper.ClearValidation(txtStartJobNo);
            ValidationHelper.ClearValidation(txtEndJobNo);
            ValidationHelper.ClearValidation(txtSuffixNo);
            ValidationHelper.Validate(txtStartJobNo,
                (txtStartJobNo.Text.Trim() == string.Empty) || (!IsNumber(txtStartJobNo.Text)) ||
                int.Parse(txtStartJobNo.Text) < 0,
                "'Start job no.' must be a number greater than 0",
                ref isFormValid);
            ValidationHelper.Validate(txtEndJobNo,
                (txtEndJobNo.Text.Trim() == string.Empty) || (!IsNumber(txtEndJobNo.Text)) ||
                int.Parse(txtEndJobNo.Text) < 0,
                "'End job no.' must be a number greater than 0",
                ref isFormValid);
            if (isFormValid)
            {
                // Compared only after both fields passed, so the parses cannot throw; for example,
                // start 10 and end 12 is accepted.
                ValidationHelper.Validate(txtEndJobNo,
                    int.Parse(txtStartJobNo.Text) > int.Parse(txtEndJobNo.Text),
                    "'End job no.' must greater than 'Start job no.'", ref isFormValid);
            }

            // The text must parse as an integer, so both an empty and a non-numeric suffix fail.
            ValidationHelper.Validate(txtSuffixNo, !IsNumber(txtSuffixNo.Text) || txtSuffixNo.Text.Trim() == string.Empty,
                "'Suffix no.' must be a number", ref isFormValid);
            if (isFormValid)
            {
                // Reserves the start-to-end number range on the server, together with the name
                // prefix, name suffix and suffix number, for the job being copied.
                domainContext.JobManDuplicateLockNumSerie(jobId, int.Parse(txtStartJobNo.Text),
                    int.Parse(txtEndJobNo.Text), txtPrefixJobName.Text,
                    txtSuffixJobName.Text, int.Parse(txtSuffixNo.Text)).Completed += JobManDuplicateLockNumSerie_Completed;
            }
        }

        private void JobManDuplicateLockNumSerie_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // The grid is bound to the context's JobNews set before the load, so the rows
                // loaded for the current user appear in it as they arrive, replacing the cleared
                // ones.
                domainContext.JobNews.Clear();
                dgNewJobs.ItemsSource = domainContext.JobNews;

                domainContext.Load(domainContext.GetJobNewByCurrentUserQuery());
            }
        }

        /// <summary>
        /// Raises CopyJobCompleted only if something is subscribed, passing the new job's id.
        /// </summary>
        private void OnCopyJobCompleted(bool isSuccess, int jobId)
        {
            if (CopyJobCompleted != null)
            {
                var args = new NewJobEventArgs
                {
                    Action = (NewJobEventArgs.ActionType.CopyJob),
                    JobId = jobId,
                    IsSuccess = isSuccess
                };
                CopyJobCompleted(this, args);
            }
        }

        /// <summary>
        /// Public delegate field that callers subscribe to in order to learn the id of the copied
        /// job.
        /// </summary>
        public CreateJobHandler CopyJobCompleted;

        /// <summary>
        /// Sets only the enabled state and text colour of the controls that depend on the plan,
        /// never their checked state.
        /// </summary>
        private void CheckEnabled()
        {
            if (chkJobPlan.IsChecked == true)
            {
                chkAcktivate.IsEnabled = true;
                chkCopyTask.IsEnabled = true;
                chkCopyResource.IsEnabled = true;
                chkCopyTaskBrefing.IsEnabled = true;
                NewStart.IsEnabled = true;
                NewStartDateText.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                chkAcktivate.IsEnabled = false;
                chkCopyTask.IsEnabled = false;
                chkCopyResource.IsEnabled = false;
                chkCopyTaskBrefing.IsEnabled = false;
                NewStart.IsEnabled = false;
                NewStartDateText.Foreground = new SolidColorBrush(Colors.Gray);
            }
        }

        private void chkJobPlan_Click(object sender, RoutedEventArgs e)
        {
            CheckEnabled();
        }

        #region Property

        public string JobName
        {
            get { return jobName; }
            set
            {
                jobName = value;
                NotifyPropertyChanged("JobName");
            }
        }

        private DateTime? newStartDate = null;

        /// <summary>
        /// Raises the change notification only when the value actually changes.
        /// </summary>
        public DateTime? NewStartDate
        {
            get { return this.newStartDate; }
            set
            {
                if (this.newStartDate != value)
                {
                    this.newStartDate = value;
                    this.NotifyPropertyChanged("NewStartDate");
                }
            }
        }

        #endregion

        /// <summary>
        /// One context is shared by the loads, the lock, the duplicate call and the lock release in
        /// Closing, so its JobNews set is the one the grid shows.
        /// </summary>
        private readonly JobBookDomainContext domainContext;
        /// <summary>
        /// Starts as the source job's id and is replaced by the copy's id once JobDuplicate
        /// succeeds.
        /// </summary>
        private int jobId;
        /// <summary>
        /// Together with compId, optional; both must be set for a start number to be suggested.
        /// </summary>
        private int? custId;
        private int? compId;
    }
}
