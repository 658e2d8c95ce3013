/*
 * Grid of overall job economy rows for the resource in CurrentResource. Setting the resource
 * clears the grid's bound collection and starts a new load, cancelling any load still running.
 * While the view is inactive it only sets IsDirty instead of loading.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Views.PipelineManagement.Control
{
    public partial class JobOverallList : BaseUserControlView
    {
        PipelineManagementDomainContext dc = new PipelineManagementDomainContext();
        /// <summary>
        /// Holds the most recent load so it can be cancelled when the resource changes again.
        /// </summary>
        LoadOperation currentLoad;
        public JobOverallList()
        {
            InitializeComponent();
            JobOverallDataGrid.ItemsSource = dc.JobOverallEconomyViews;
        }

        private WorkBook.Server.Services.Ressource currentResource;
        public WorkBook.Server.Services.Ressource CurrentResource
        {
            set
            {
                currentResource = value;
                this.NotifyPropertyChanged("CurrentResource");
                // Every assignment reloads at once, subject to the IsActive check.
                OnLoadData(true);
            }
            get { return this.currentResource; }
        }

        protected override void OnLoadData(bool isReload)
        {
            if (!IsActive)
            {
                // Nothing loads while the view is inactive; IsDirty records that a load was
                // skipped.
                IsDirty = true;
                return;
            }
            if (CurrentResource != null)
            {
                if (currentLoad != null && currentLoad.CanCancel)
                {
                    // Cancelling stops a slower earlier load from adding the previous resource's
                    // rows after the collection is cleared.
                    currentLoad.Cancel();
                }
                dc.JobOverallEconomyViews.Clear();
                currentLoad = dc.Load(dc.GetJobOverallEconomyViewQuery(CurrentResource.RessourceID));
            }
        }
    }
}
