/*
 * Edits the lead source of one pipeline and lets the user add a new resource as a lead source.
 * OnLoadData refreshes the lead-source list and runs the pipeline query through a BatchLoader,
 * whose callback sets CurrentPipeline and fills the lead-source box. LoadPipeLine reloads just the
 * pipeline. Pending changes in the shared context are submitted automatically from its
 * PropertyChanged handler, and a failed submit is rolled back.
 */
using ImageTools;
using ImageTools.IO.Png;
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows.Resources;
using WorkBook.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.Services.PipelineManagement;
// using WorkBook.UI.Configuration; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class SourceTab : BaseUserControlView
    {
        private PipelineManagementDomainContext pipeDomainContext;
        /// <summary>
        /// Queries added to it are run by Execute, which calls OnBatchLoaderDone when they finish.
        /// </summary>
        private BatchLoader loader;

        private int pipeLineId;
        public SourceTab()
        {
            this.InitializeComponent();

            this.pipeDomainContext = new PipelineManagementDomainContext();
            this.loader = new BatchLoader(this.pipeDomainContext);

            this.pipeDomainContext.PropertyChanged += this.OnPipeDomainContextPropertyChanged;

        }

        /// <summary>
        /// Setting the id loads nothing. OnLoadData or LoadPipeLine has to run afterwards.
        /// </summary>
        public int PipeLineId
        {
            get { return pipeLineId; }
            set
            {
                if (this.pipeLineId != value)
                {
                    this.pipeLineId = value;

                }
            }
        }

        private Pipeline _currentPipeline;
        public Pipeline CurrentPipeline
        {
            get
            {
                return this._currentPipeline;
            }
            set
            {
                this._currentPipeline = value;
                this.NotifyPropertyChanged("CurrentPipeline");
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // Clearing first makes FirstOrDefault in the callback return this query's pipeline and
            // not one left from an earlier id.
            this.pipeDomainContext.Pipelines.Clear();
            this.pipeDomainContext.Refresh<PipelineLeadSourceResourceList>(this.pipeDomainContext.GetPipelineLeadSourceResourceListQuery());

            this.loader.Add<Pipeline>(this.pipeDomainContext.GetPipelineByPipelineIdQuery(pipeLineId));
            this.loader.Execute(this.OnBatchLoaderDone);
        }


        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {

            // This is null when no pipeline matched the id.
            this.CurrentPipeline = this.pipeDomainContext.Pipelines.FirstOrDefault();

            this.LeadSourceCompleteBox.ItemsSource = this.pipeDomainContext.PipelineLeadSourceResourceLists;
        }



        /// <summary>
        /// Reloads only the pipeline, not the lead-source list, and clears the sales lead selection
        /// first. On error CurrentPipeline keeps its old value.
        /// </summary>
        public void LoadPipeLine()
        {
            cbLeadSales.SelectedItem = null;
            pipeDomainContext.Pipelines.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetPipelineByPipelineIdQuery(this.pipeLineId))
                .Completed += new EventHandler(GetPipelineByPipelineIdCompleted);
        }

        private void GetPipelineByPipelineIdCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                CurrentPipeline = pipeDomainContext.Pipelines.FirstOrDefault();
            }
        }



        private void OnPipeDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = pipeDomainContext.IsLoading || this.pipeDomainContext.IsSubmitting;

            // The outer check avoids queueing dispatcher work while a submit is running. The inner
            // check is repeated because several notifications can queue callbacks, and only the
            // first one to run finds changes with no submit in progress.
            if (pipeDomainContext.HasChanges && !pipeDomainContext.IsSubmitting)
            {
                // The context reports the end of a submit before it applies the results, so the
                // next submit starts from the dispatcher, after a failed one is rolled back.
                Dispatcher.BeginInvoke(() =>
                {
                    if (pipeDomainContext.HasChanges && !pipeDomainContext.IsSubmitting)
                    {
                        pipeDomainContext.SubmitChanges(op =>
                        {
                            if (op.HasError)
                            {
                                // Rolling back clears HasChanges, so the failed edit does not keep
                                // triggering new submits.
                                pipeDomainContext.RejectChanges();
                            }
                        }, null);
                    }
                });
            }
        }

        /// <summary>
        /// A null cbLeadSales.Text also removes the current sales lead choice.
        /// </summary>
        private void LeadSourceCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reset 'Sales Lead' when 'Lead Source' is changed
            this.cbLeadSales.Text = null;
        }

        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            AddResourceDialog dialog = new AddResourceDialog();
            dialog.Closed += this.AddResourceDlgClosed;
            dialog.Show();

        }

        /// <summary>
        /// Acts only when the dialog returned true with a non-zero ResourceId; any other close
        /// changes nothing. The cast relies on this handler being attached only to
        /// AddResourceDialog in Button_Click_1.
        /// </summary>
        private void AddResourceDlgClosed(object sender, EventArgs e)
        {
            AddResourceDialog dialog = sender as AddResourceDialog;
            if (dialog.DialogResult.HasValue && dialog.DialogResult.Value && dialog.ResourceId != 0)
            {
                this.pipeDomainContext.RessSetLeadSource(dialog.ResourceId).Completed += (s2, e2) =>
                    {
                        // Reload pipeDomainContext.PipelineLeadSourceResourceList after adding new resource and update it to current pipeline.
                        this.pipeDomainContext.Refresh<PipelineLeadSourceResourceList>(this.pipeDomainContext.GetPipelineLeadSourceResourceListQuery());
                        if (this.CurrentPipeline != null)
                        {
                            // Changing LeadSourceId leaves a pending change in pipeDomainContext
                            // for OnPipeDomainContextPropertyChanged to submit.
                            this.CurrentPipeline.LeadSourceId = dialog.ResourceId;
                        }
                    };
            }
        }

    }
}
