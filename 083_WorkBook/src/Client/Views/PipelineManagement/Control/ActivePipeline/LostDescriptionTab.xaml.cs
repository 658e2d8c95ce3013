/*
 * Edits the lost state and lost description of one pipeline and saves each edit as soon as it is
 * made. Setting PipeLineId loads that pipeline through a batch loader into CurrentPipeline, and
 * every property change on it triggers Submitchanged. A successful submit raises
 * RefreshSinglePipelineEvent, and a failed one rolls the context back. Checking the lost box first
 * asks the server for a linked job and may offer to cancel it. It then enforces the
 * lost-description setting by prompting for text or undoing the lost mark.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using WorkBook.Server.Services.PipelineManagement;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Controls;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class LostDescriptionTab : BaseUserControlView
    {
        public event EventHandler RefreshSinglePipelineEvent;
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        public LostDescriptionTab()
        {
            InitializeComponent();
            // Bindings resolve against this control's own properties, which is why the
            // CurrentPipeline setter calls NotifyPropertyChanged.
            this.DataContext = this;
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnDomainContextPropertyChanged);

        }
        #region Properties
        private int pipeLineId;
        /// <summary>
        /// Changing the id reloads at once; assigning the same id again does not.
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
                    this.LoadData();
                }
            }
        }

        Ressource currentResource;
        public Ressource CurrentResource
        {
            get { return this.currentResource; }
            set
            {
                if (this.currentResource != value)
                {
                    this.currentResource = value;
                }
            }
        }

        private Pipeline currentPipeline;
        public Pipeline CurrentPipeline
        {
            get { return this.currentPipeline; }
            set
            {
                if (this.currentPipeline != value)
                {
                    this.currentPipeline = value;
                    // The handler is attached to every pipeline assigned and never detached, so
                    // each field edit submits at once; a null value is not subscribed.
                    if (this.currentPipeline != null)
                    {
                        this.currentPipeline.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnCurrentPipelinePropertyChanged);
                    }
                    this.NotifyPropertyChanged("CurrentPipeline");
                }
            }
        }
        private void OnCurrentPipelinePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Submitchanged();

        }
        #endregion Properties
        #region override methods
        /// <summary>
        /// An id of 0 means no pipeline, and nothing is loaded. The set is cleared first, so
        /// FirstOrDefault in the completion handler can only find the requested pipeline.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (this.PipeLineId != 0)
            {
                var loader = new BatchLoader(this.domainContext);

                //clear then retrieve
                this.domainContext.Pipelines.Clear();

                loader.Add(this.domainContext.GetPipelineByPipelineIdQuery(this.PipeLineId));
                // Start the load process
                loader.Execute(this.OnBatchLoaderCompleted);
            }
        }

        void OnBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Becomes null when the query returns no row; a non-null value subscribes the
            // auto-submit handler.
            this.CurrentPipeline = this.domainContext.Pipelines.FirstOrDefault();
        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// Submits only when there are pending changes and no load or submit is running; an edit
        /// made while busy stays pending until the next property change.
        /// </summary>
        void Submitchanged()
        {
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                System.ServiceModel.DomainServices.Client.SubmitOperation so = this.domainContext.SubmitChanges();
                so.Completed += (s, e) =>
                {
                    OperationBase op = s as OperationBase;
                    // On failure the context's changes are rejected, which reverts the pipeline to
                    // its last loaded values.
                    if (op != null && !op.HasError)
                    {
                        if (this.RefreshSinglePipelineEvent != null)
                        {
                            // The pipeline id is the event sender, so the host can refresh that
                            // single pipeline.
                            this.RefreshSinglePipelineEvent(this.PipeLineId, EventArgs.Empty);
                        }
                    }
                    else
                    {
                        //error handling
                        this.domainContext.RejectChanges();
                    }
                };
            }
        }
        void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsSubmitting || this.domainContext.IsLoading;
        }
        #endregion Helper Methods

        #region Events

        /// <summary>
        /// Only checking the box starts this flow; unchecking does nothing here.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox != null)
            {
                if (checkBox.IsChecked == true)
                {
                    // A returned job id of 0 is treated as no linked job and goes straight to the
                    // description check.
                    InvokeOperation<int> op = this.domainContext.IsPipelineLinkedToSingleJob(this.pipeLineId);
                    op.Completed += (ss, ee) =>
                    {
                        InvokeOperation<int> result = ss as InvokeOperation<int>;
                        // On error the flow stops and the description check is skipped.
                        if (result == null || result.HasError)
                        { return; }
                        int jobid = result.Value;
                        if (jobid != 0)//Only a maximum of 1 job is linked to this pipeline
                        {
                            //Ask user if yes, call method to cancel job
                            WorkBookMessageInputBox inputbox = new WorkBookMessageInputBox("WorkBook", string.Format(EnumMessageBasicSettingHelper.GetMessage((int)MessageCatalog.V3MarkLostExplation), jobid.ToString()), MessageBoxButtons.YesNo, MessageBoxType.Question);
                            
                            inputbox.Closed += (sss, eee) =>
                            {
                                if (inputbox.MessageBoxResult == MessageBoxResult.Yes)
                                {
                                    // The description check waits for CancelJob to complete and
                                    // runs whether or not it failed.
                                    this.domainContext.CancelJob(pipeLineId).Completed += (s4, e4) =>
                                    {
                                        LostDescriptionRequiredCheck();
                                    };
                                }
                                else
                                { LostDescriptionRequiredCheck(); }
                            };
                            inputbox.Show();
                        }
                        else
                        { LostDescriptionRequiredCheck(); }
                    };
                }
            }
        }
        /// <summary>
        /// Requires CurrentPipeline to be loaded. When the basic setting equals "1" and the
        /// description is null or empty, the user is prompted. OK stores the text, which submits
        /// through the pipeline handler. Any other close sets IsLost back to false, which also goes
        /// through that handler.
        /// </summary>
        private void LostDescriptionRequiredCheck()
        {

            if (EnumMessageBasicSettingHelper.GetBasicSetting((int)WorkBook.Server.Library.BasicSettings.Physical.V3LostDescriptiveRequired) == "1" && string.IsNullOrEmpty(this.CurrentPipeline.LostDescription))
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox(Strings.IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_LOSTDESCRIPTIONTAB_TEXTBLOCK_LOSTDESCRIPTION, string.Empty);
                // Turns the input into a wrapping, multi-line box at least 60 units high, so
                // longer descriptions fit.
                messageBox.InputTextBox.TextWrapping = TextWrapping.Wrap;
                messageBox.InputTextBox.MinHeight = 60;
                messageBox.InputTextBox.AcceptsReturn = true;
                messageBox.Closed += (ss, ee) =>
                {
                    if (messageBox.DialogResult == true)
                    { this.CurrentPipeline.LostDescription = messageBox.Result; }
                    else { this.CurrentPipeline.IsLost = false; }
                };
                messageBox.Show();
            }

        }
        #endregion Events
    }
}
