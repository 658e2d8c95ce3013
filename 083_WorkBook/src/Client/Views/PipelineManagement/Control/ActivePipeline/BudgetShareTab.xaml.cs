/*
 * Shows and edits how a pipeline's budget is split among resources, as rows of PipelineShare
 * entities in a data grid, with every change sent to the server through one domain context. The
 * host sets PipeLineId, and OnLoadData then loads the resource list first and the shares after it,
 * so resource names can be resolved when rows render. Adding, deleting, editing a cell and evening
 * out percentages all change the context's PipelineShares and then submit, but only while the
 * context is neither loading nor submitting, which the PropertyChanged handler tracks in IsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.CustomControls;
using System.ComponentModel;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class BudgetShareTab : BaseUserControlView
    {
        /// <summary>
        /// One context holds both the shares and the resource list; the grid, the converter and the
        /// resource filter all read from it, and its loading and submitting state drives IsBusy.
        /// </summary>
        private PipelineManagementDomainContext pipeDomainContext;
        private int pipeLineId;
        private int currentResourceId;

        public BudgetShareTab()
        {
            InitializeComponent();
            pipeDomainContext = new PipelineManagementDomainContext();
            // Subscribing here keeps IsBusy in step with every load and submit for the life of the
            // control.
            pipeDomainContext.PropertyChanged += new PropertyChangedEventHandler(PipeDomainContext_PropertyChanged);
        }

        /// <summary>
        /// Queries and new shares use this id, so it must be set before data is loaded or a share
        /// is added.
        /// </summary>
        public int PipeLineId
        {
            get
            {
                return this.pipeLineId;
            }
            set
            {
                if (this.pipeLineId != value)
                {
                    this.pipeLineId = value;
                }
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            BatchLoader batchLoader = new BatchLoader(pipeDomainContext);
            // Pushes any open cell edit into its entity before the collections are cleared and
            // reloaded.
            BudgetDataGrid.CommitEdit();
            // The shares query waits for this loader, so the resource list is in the context
            // before rows appear and their text blocks take a snapshot of it.
            batchLoader.WaitFor(LoadResourceData());

            // Clearing drops entities left from a previous load so the grid shows only the rows
            // returned for the current id.
            pipeDomainContext.PipelineShares.Clear();
            batchLoader.Add<PipelineShare>(pipeDomainContext.GetPipeLineShareByPipeLineIdQuery(PipeLineId));
            batchLoader.Execute(OnBatchLoaderCompleted);
        }

        private void OnBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // The grid is bound only after the whole batch completes.
            BudgetDataGrid.ItemsSource = pipeDomainContext.PipelineShares;
        }

        /// <summary>
        /// Reloads the shares without the batch ordering; a grid already bound to PipelineShares
        /// picks up the new entities from the same collection.
        /// </summary>
        public void LoadPipelineShare()
        {
            pipeDomainContext.PipelineShares.Clear();
            pipeDomainContext.Load<PipelineShare>(pipeDomainContext.GetPipeLineShareByPipeLineIdQuery(PipeLineId));
        }
      
        /// <summary>
        /// Starts the resource list query at once and returns the running loader so a caller can
        /// wait for it.
        /// </summary>
        public BatchLoader LoadResourceData()
        {
            BatchLoader batchLoader = new BatchLoader(pipeDomainContext);
            pipeDomainContext.PipelineLeadSourceResourceLists.Clear();
            batchLoader.Add<PipelineShareResourceList>(pipeDomainContext.GetAllPipelineShareResourceListQuery());
            batchLoader.Execute();
            return batchLoader;
        }

        #region Event Handler

        private void OnAddPipeLineShareButtonClick(object sender, RoutedEventArgs e)
        {
            var budgetResourceWindow = new BudgetShareResource();
            budgetResourceWindow.PipelineId = PipeLineId;
            budgetResourceWindow.GetShareResources();
            budgetResourceWindow.Show();
            budgetResourceWindow.Closed += new EventHandler(BudgetShareResourceClosed);
        }

        void BudgetShareResourceClosed(object sender, EventArgs e)
        {
            BudgetShareResource budgetyResourceWindow = (sender as BudgetShareResource);

            // A null or false DialogResult means the window was dismissed without a choice, and
            // nothing is added.
            if (budgetyResourceWindow.DialogResult != null)
            {
                if ((bool)budgetyResourceWindow.DialogResult)
                {            
                    PipelineShare pipelineShare = new PipelineShare();
                    pipelineShare.PipelineId = PipeLineId;
                    pipelineShare.ResourceId = budgetyResourceWindow.ResourceId;                   
                    currentResourceId = budgetyResourceWindow.ResourceId;
                    
                    pipeDomainContext.PipelineShares.Add(pipelineShare);
                    // If a load or submit is running, the new share is not submitted now and stays
                    // as a pending change in the context.
                    if (!IsBusy && pipeDomainContext.HasChanges)
                      RIAHelper.SubmitChangesAndHandleErrors(pipeDomainContext);
                }
            }
            
        }

        private void OnDeletePipeLineShareButtonClick(object sender, RoutedEventArgs e)
        {
            if (BudgetDataGrid.SelectedItem != null)
            {
              WorkBookMessageInputBox msg = new WorkBookMessageInputBox(
              "WorkBook",
              EnumMessageBasicSettingHelper.GetMessage(63550),
              MessageBoxButtons.OKCancel,
              MessageBoxType.Information);

              msg.Closed += new EventHandler(OnDeleteMessageBoxClosed);
              msg.Show();
            }
        }

        private void OnDeleteMessageBoxClosed(object sender, EventArgs e)
        {
            // The grid's selection is read again here, after the user has confirmed.
            WorkBookMessageInputBox mb = sender as WorkBookMessageInputBox;

            if (mb.MessageBoxResult == MessageBoxResult.OK)
            {
                // Cancelling the open cell edit first keeps a half-typed value from being applied
                // to the row being removed.
                BudgetDataGrid.CancelEdit();
                PipelineShare selected = BudgetDataGrid.SelectedItem as PipelineShare;
                pipeDomainContext.PipelineShares.Remove(selected);
                currentResourceId = selected.ResourceId;

                if (pipeDomainContext.HasChanges && !IsBusy)
                    RIAHelper.SubmitChangesAndHandleErrors(pipeDomainContext);
            }
        }

        private void OnBudgetDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            BudgetDataGrid.CommitEdit();
            // Rows that fail validation are not sent; the edit stays pending in the context.
            if (!IsBusy && pipeDomainContext.HasChanges && !RIAHelper.HasValidationError(pipeDomainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(pipeDomainContext);
            }
        }

        /// <summary>
        /// Rescales every non-null SharePercent so the set sums to 100 while keeping their ratios;
        /// null shares are neither counted nor changed.
        /// </summary>
        private void OnEvenOutToButtonClick(object sender, RoutedEventArgs e)
        {
            decimal totalShareTo = 0;
            BudgetDataGrid.CommitEdit();
            foreach (PipelineShare share in pipeDomainContext.PipelineShares)
            {
                if (share.SharePercent != null)
                {
                    totalShareTo += share.SharePercent.Value;
                }
            }

            // A zero total (no shares, all null, or values summing to zero) leaves every value as
            // it is and avoids dividing by zero.
            if (totalShareTo != 0)
            {
                foreach (PipelineShare share in pipeDomainContext.PipelineShares)
                {
                    if (share.SharePercent != null)
                    {
                        // For shares 20 and 30 the total is 50, so 20 becomes (1 / 0.5) * 0.2 *
                        // 100 = 40 and 30 becomes 60.
                        decimal percent = (1 / (totalShareTo / 100)) * (share.SharePercent.Value / 100);
                        share.SharePercent = (percent * 100);
                    }
                }
            }


            if (!IsBusy && pipeDomainContext.HasChanges && !RIAHelper.HasValidationError(pipeDomainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(pipeDomainContext);
            }
        }
        #endregion


       private void OnResourceTextBlockLoaded(object sender, RoutedEventArgs e)
       {
            TextBlock textBlock = sender as TextBlock;
            if (textBlock != null)
            {
                System.Windows.Data.Binding binding = new System.Windows.Data.Binding("ResourceId");
                binding.Converter = new ResourcePipeConverter();
                // The converter gets a copy of the resource list as it stands when the block
                // loads, which is why resources are loaded before shares.
                binding.ConverterParameter = pipeDomainContext.PipelineShareResourceLists.ToList();
                binding.Mode = System.Windows.Data.BindingMode.TwoWay;   
                textBlock.SetBinding(TextBlock.TextProperty, binding);
            }
       }

       private void ResourceCompleteBox_Loaded(object sender, RoutedEventArgs e)
       {
           WBAutoCompleteComboBox accb = sender as WBAutoCompleteComboBox;
           accb.ItemsSource = FilterOfPipelineShareResoucesList(((sender as WBAutoCompleteComboBox).DataContext as PipelineShare).ResourceId);
           accb.SelectedValuePath = "ResourceId";
           System.Windows.Data.Binding bindingOfSelectedValue = new System.Windows.Data.Binding("ResourceId");
           bindingOfSelectedValue.Mode = System.Windows.Data.BindingMode.TwoWay;
           accb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bindingOfSelectedValue);
       }

       /// <summary>
       /// Lists the resources not yet used by another share of this pipeline, keeping skippedId so
       /// a row's own current resource stays selectable; results are ordered by name.
       /// </summary>
       private List<PipelineShareResourceList> FilterOfPipelineShareResoucesList(int skippedId)
       {
           // This query is deferred, so it is enumerated again for each resource tested while the
           // list below is built.
           var resourceIdList = (from c in pipeDomainContext.PipelineShares
                                 where (c.PipelineId == pipeLineId && c.ResourceId != skippedId)
                                 select c.ResourceId);

           return (from r in pipeDomainContext.PipelineShareResourceLists
                   where !resourceIdList.Contains(r.ResourceId)
                   orderby r.ResourceName
                   select r).ToList();
       }

       private void PipeDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
       {
           // True whenever the context is loading or submitting; the handlers read it to hold back
           // submits.
           this.IsBusy = pipeDomainContext.IsLoading || pipeDomainContext.IsSubmitting;
       }
    }
}
