/*
 * Shows the jobs linked to one pipeline in a grid and lets the user link or unlink jobs, open a
 * job, and convert the pipeline into a job. One PipelineManagementDomainContext owns the grid's
 * entity set, and its loading and submitting flags drive IsBusy. Each successful action ends in
 * HandleEvents, which notifies the host through ProspectToCustEvent and RefreshSinglePipeline and
 * uses the resourceTypeChanged flag to decide whether the first one fires. The host has to set
 * PipeLineId and then load data, because setting the id alone does not refresh the grid, and it
 * has to set isProspect before ResourceTypeId.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.PipelineManagement;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Helper;
// using WorkBook.Client.PipelineManagementWCF; (namespace held by no part)
// using WorkBook.Client.SecurityWCF; (namespace held by no part)
using WorkBook.Client.StorageProvider2WCF;
using WorkBook.Server.Services;


namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class JobDescriptionTab : BaseUserControlView
    {
        /// <summary>
        /// Raised from HandleEvents only when resourceTypeChanged is set; the sender is the boxed
        /// pipeline id, not this control.
        /// </summary>
        public event EventHandler ProspectToCustEvent;
        /// <summary>
        /// Raised from HandleEvents whenever it runs and has a subscriber, also with the pipeline
        /// id as sender.
        /// </summary>
        public event EventHandler RefreshSinglePipeline;
        PipelineManagementDomainContext pipeDomainContext;
        public JobDescriptionTab()
        {
            InitializeComponent();
            pipeDomainContext = new PipelineManagementDomainContext();
            // The grid is bound to the context's live entity set, so each Clear or Load on it
            // updates the rows without rebinding.
            JobDescriptionDataGrid.ItemsSource = pipeDomainContext.JobOverallEconomyViews;
            pipeDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pipeDomainContext_PropertyChanged);
        }

        

        /// <summary>
        /// Recomputed on every context property change, so the busy state follows whatever load or
        /// submit is running.
        /// </summary>
        void pipeDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = pipeDomainContext.IsLoading || pipeDomainContext.IsSubmitting;
        }
       
     
        private int pipeLineId;
        /// <summary>
        /// Setting the id does not reload; GetJobOverallEconomyView reads the backing field when a
        /// load runs.
        /// </summary>
        public int PipeLineId
        {
            get
            {
                return pipeLineId;
            }
            set
            {
                if (pipeLineId != value)
                {
                    pipeLineId = value;
                }
            }
        }

        private int resourceId;
        public int ResourceId
        {
            get
            {
                return resourceId;
            }
            set
            {
                resourceId = value;
            }
        }

        private int resourceTypeId;
        /// <summary>
        /// Shows the ConvertResource button only for a prospect whose type is not 3 (customer). For
        /// example, isProspect true with type 6 shows it, and type 3 or isProspect false hides it.
        /// isProspect is read at this moment, so it must be assigned before this property.
        /// </summary>
        public int ResourceTypeId
        {
            get
            {
                return resourceTypeId;
            }
            set
            {
                resourceTypeId = value;
                if (isProspect)
                {
                    ConvertResource.Visibility = resourceTypeId == 3 ? Visibility.Collapsed : Visibility.Visible;
                }
                else
                {
                    ConvertResource.Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Tells HandleEvents whether to raise ProspectToCustEvent; set by the prospect-convert and
        /// ConvertResource paths and cleared by HandleEvents and at the start of each convert
        /// click.
        /// </summary>
        private bool resourceTypeChanged;
        private int companyId;
        public int CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                if (companyId != value)
                {
                    companyId= value;
                }
            }
        }
        /// <summary>
        /// Public field read only by the ResourceTypeId setter; changing it afterwards does not
        /// update the button.
        /// </summary>
        public bool isProspect = false;

        #region Override Methods
        /// <summary>
        /// Every load, first or repeated, clears and re-queries the grid for the current pipeline.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.GetJobOverallEconomyView();
        }


        #endregion Override Methods
        #region Methods
        void GetJobOverallEconomyView()
        {
            // Clearing first keeps rows of a previously shown pipeline out of the set, since Load
            // merges its results into it; a pipeline id of 0 is still queried.
            pipeDomainContext.JobOverallEconomyViews.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetJobOverallEconomyViewByPipelineIdQuery(pipeLineId));
        }
        #endregion Methods
        #region events

        private void OnAddJobPipelineClick(object sender, RoutedEventArgs e)
        {
            AddJobPipelineChildWindow dlg = new AddJobPipelineChildWindow(this.PipeLineId);
            // Lets the dialog notify the host while it is still open, whatever its final result.
            dlg.RefreshPipelineEvent += (s2, e2) =>
            {
                HandleEvents();
            };
            dlg.Closed += (s2, e2) =>
            {
                // Only a true dialog result reloads the grid; a null result counts as cancel.
                if (dlg.DialogResult.GetValueOrDefault(false))
                {
                    GetJobOverallEconomyView();
                }
            };
            dlg.Show();
        }

        private void OnRemoveJobPipelineClick(object sender, RoutedEventArgs e)
        {
            // Nothing happens without a selected row; the row's JobID is unlinked from this
            // pipeline.
            if (JobDescriptionDataGrid.SelectedItem != null)
            {
                var op = pipeDomainContext.RemovePipelineFromJob((JobDescriptionDataGrid.SelectedItem as JobOverallEconomyView).JobID, PipeLineId);
                op.Completed += (s2, e2) =>
                {
                        // A false return from CheckError is taken as success, and only then are
                        // the host notified and the grid reloaded, so a failed removal leaves the
                        // rows unchanged.
                        if(!RIAHelper.CheckError(s2 as OperationBase, false))
                        {
                            HandleEvents();
                            GetJobOverallEconomyView();
                        }
                };
            }
        }

      

        private void ConvertPipelineButton_Click(object sender, RoutedEventArgs e)
        {
            // Clears any flag left from an earlier click, so a customer conversion does not raise
            // ProspectToCustEvent.
            resourceTypeChanged = false;
            // Only type 3 (customer) and type 6 (prospect) are handled; for any other type the
            // click does nothing.
            if (this.ResourceTypeId == 3)//customer
            {
                string message = Strings.IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_TEXTBLOCK_CONVERTPIPELINETOJOB + Environment.NewLine + EnumMessageBasicSettingHelper.GetMessage((int)MessageCatalog.V3ConvertPipelineQuestion);
                WorkBookMessageInputBox msg = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msg.Closed += (s2, e2) =>
                {
                    if (msg.MessageBoxResult == MessageBoxResult.OK)
                    {
                        int method = 0;
                        // The server decides, for this company and resource, whether the pipeline
                        // becomes a new job or is attached to an existing one.
                        var op = pipeDomainContext.GetNewJobMethod(CompanyId,ResourceId);
                        op.Completed += (ss, ee) =>
                        {
                            InvokeOperation<int> result = ss as InvokeOperation<int>;
                            // A failed or missing result ends the flow silently, with no
                            // conversion and no message.
                            if (result == null || result.HasError)
                            { return; }
                            method = result.Value;

                            // For an existing job the user enters its id, which is passed as the
                            // fourth argument; every other method value converts with all optional
                            // arguments null.
                            if (method == (int)newJobMethod.TRANS_JOB_TO_EXISTING)
                            {
                                ConvertPipelineToJobAddJobIdDialog dlg = new ConvertPipelineToJobAddJobIdDialog();
                                dlg.Closed += (s3, e3) =>
                                    {
                                        if (dlg.DialogResult == true)
                                        {
                                            this.IsBusy = true;
                                             InvokeOperation<int> co = pipeDomainContext.PipelineConvertToJob(this.PipeLineId, null, null, dlg.JobId);
                                            co.Completed += new EventHandler(OnPipelineConvertCompleted);
                                            // The progress window tracks co, and
                                            // OnPipelineConvertCompleted clears IsBusy when it
                                            // finishes.
                                            var err = new OperationInProgressChildWindow(co);


                                            err.Show();
                                        }
                                    };
                                dlg.Show();
                            }
                            else
                            {
                                this.IsBusy = true;
                                System.ServiceModel.DomainServices.Client.InvokeOperation<int> co = pipeDomainContext.PipelineConvertToJob(this.PipeLineId, null, null, null);
                                co.Completed += new EventHandler(OnPipelineConvertCompleted);
                                var err = new OperationInProgressChildWindow(co);


                                err.Show();
                            }
                        };


                    }
                    else
                    {
                        this.IsBusy = false;
                    }
                };
                msg.Show();

            }
            else if (this.ResourceTypeId == 6)//prospect
            {
                // Prospect conversion offers three choices in a custom box: OK (labelled Convert)
                // converts the prospect itself, Yes (labelled Show list) picks an existing
                // customer, and Cancel stops.
                string message = EnumMessageBasicSettingHelper.GetMessage((int)MessageCatalog.V3ConvertProspectQuestion);
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.Custom, MessageBoxType.Question);
                msgBox.btnYes.Visibility = Visibility.Visible;
                msgBox.CancelButton.Visibility = Visibility.Visible;
                msgBox.OKButton.Visibility = Visibility.Visible;
                msgBox.btnNo.Visibility = Visibility.Collapsed;
                msgBox.ButtonYesText = "Show list";
                msgBox.OKButton.Content = "Convert";
                msgBox.Show();
                msgBox.Closed += (ms, me) =>
                    {
                        if (msgBox.MessageBoxResult == MessageBoxResult.OK)
                        {
                            //convert
                            this.IsBusy = true;
                            // Marks the resource type as changing, so the HandleEvents call after
                            // a successful conversion also raises ProspectToCustEvent.
                            resourceTypeChanged = true;
                            // The prospect's ResourceId goes in the third argument.
                            InvokeOperation<int> co = pipeDomainContext.PipelineConvertToJob(this.PipeLineId, null, this.ResourceId, null);
                            co.Completed += new EventHandler(OnPipelineConvertCompleted);
                            var err = new OperationInProgressChildWindow(co);
                            err.Show();


                        }
                        else if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                        {

                            //open the list of available customers and convert to a job
                            ConvertListDialog listDlg = new ConvertListDialog();
                            listDlg.Show();
                            listDlg.Closed += (ls, le) =>
                                {
                                    if (listDlg.DialogResult == true)
                                    {
                                        this.IsBusy = true;

                                        // Here the chosen customer id goes in the second argument
                                        // instead, and resourceTypeChanged stays false.
                                        System.ServiceModel.DomainServices.Client.InvokeOperation<int> co = pipeDomainContext.PipelineConvertToJob(this.PipeLineId, listDlg.SelectedCustId, null, null);
                                        co.Completed += new EventHandler(OnPipelineConvertCompleted);
                                        var err = new OperationInProgressChildWindow(co);
                                        err.Show();
                                    }
                                    else//click close
                                    {
                                        this.IsBusy = false;
                                    }
                                };
                        }
                        else if (msgBox.MessageBoxResult == MessageBoxResult.Cancel)
                        {
                            msgBox.DialogResult = false;
                            this.IsBusy = false;

                        }
                    };
            }
        }
        /// <summary>
        /// Shared completion handler for every conversion call. On success it reloads, shows the
        /// new job id (an operation value of 1234 appears as 1234), starts directory requests for
        /// the resource and for the job, and notifies the host. IsBusy is cleared whether or not
        /// the call failed, but not when the sender is not an InvokeOperation&lt;int&gt;.
        /// </summary>
        void OnPipelineConvertCompleted(object ds, EventArgs de)
        {
            var op = ds as InvokeOperation<int>;
            if (op == null) return;
            if (!RIAHelper.CheckError(ds as OperationBase, false))
            {
                this.LoadData();

                decimal jobID = op.Value;
                string message = EnumMessageBasicSettingHelper.GetMessage((int)MessageCatalog.V3LinkedToNewJobId, jobID.ToString());
                WorkBookMessageInputBox newMsg = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);

                newMsg.Show();

                // Both storage calls are only started asynchronously, with no completion handler
                // attached here; the job id is cast back to int for the second one.
                StorageProviderHelper.GetStorageProviderServiceClient().GetDirectoriesForRessourceIdAsync(new GetDirectoriesForRessourceIdRequest(this.resourceId,true,false,false,false,false));
                StorageProviderHelper.GetStorageProviderServiceClient().GetDirectoriesForJobIdAsync(new GetDirectoriesForJobIdRequest((int)jobID, true, true, false, false, false));
                this.HandleEvents();
                
            }
            this.IsBusy = false;
        }

        /// <summary>
        /// Raises both host events with the type-change flag set, without any server call.
        /// </summary>
        private void ConvertResource_Click(object sender, RoutedEventArgs e)
        {
            resourceTypeChanged = true;
            HandleEvents();
        }

        /// <summary>
        /// The flag is reset even when no one listens, so it never carries over to a later action.
        /// </summary>
        void HandleEvents()
        {
            //jobview and pipelineview required change with a complete pipeline load
            if (ProspectToCustEvent != null&resourceTypeChanged)
            {
                ProspectToCustEvent(PipeLineId, EventArgs.Empty);
            }
            if (RefreshSinglePipeline != null )
            {
                RefreshSinglePipeline(PipeLineId, EventArgs.Empty);
            }
            resourceTypeChanged = false;
        }
      

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            var c = (button).DataContext as JobOverallEconomyView;
            if (c != null)
            {
                // Navigates by query string; for example, JobID 42 gives "JobBook?jobId=42". A
                // button whose row is not a JobOverallEconomyView does nothing.
                MainPage.Instance.NavigateTo("JobBook?jobId=" + c.JobID);
            }
        }
        #endregion events
    }
}
