/*
 * Lets the user pick one of a pipeline's share resources. The caller sets PipelineId and calls
 * GetShareResources, which clears and reloads the list, binds it to the grid and preselects the
 * first entry. OK copies the selected entry's ResourceId into ResourceId and closes with true, and
 * the caller reads ResourceId afterwards.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Server.Services.PipelineManagement;
using System.Linq;
using System.Windows;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class BudgetShareResource : Controls.CustomChildWindow.WBChildWindow
    {
        #region Properties

        PipelineManagementDomainContext dataContext;


        private int resourceId;
        public int ResourceId
        {
            get { return this.resourceId; }
            set { this.resourceId = value; }
        }

        private int pipelineId;
        public int PipelineId
        {
            get { return this.pipelineId; }
            set { this.pipelineId = value; }
        }

        #endregion

        public BudgetShareResource()
        {
            InitializeComponent();
            this.dataContext = new PipelineManagementDomainContext();
        }

        #region Helper

        public void GetShareResources()
        {            
            // Cleared first so entries from an earlier pipeline do not stay in the list.
            this.dataContext.PipelineShareResourceLists.Clear();
            this.dataContext.Load(this.dataContext.GetPipelineShareResourceListQuery(this.PipelineId)).Completed += OnGetPipelineShareResourceListQueryCompleted;
        }

        private void OnGetPipelineShareResourceListQueryCompleted(object sender, System.EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            // On error the grid keeps whatever it showed before.
            if (op == null || op.HasError) return;

            this.ResourcesDataGrid.ItemsSource = this.dataContext.PipelineShareResourceLists;
            // Preselects the first entry, or nothing when the list is empty.
            this.ResourcesDataGrid.SelectedItem = this.dataContext.PipelineShareResourceLists.FirstOrDefault();
            
        }

        #endregion

        #region Buttons

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (ResourcesDataGrid.SelectedItem != null)
            {
                PipelineShareResourceList selRes = this.ResourcesDataGrid.SelectedItem as PipelineShareResourceList;
                // With no selection, ResourceId keeps its earlier value (0 by default), yet the
                // dialog still closes with true.
                this.ResourceId = selRes.ResourceId ;
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion
    }
}
