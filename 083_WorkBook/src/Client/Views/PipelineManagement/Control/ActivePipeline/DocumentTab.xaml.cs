/*
 * Document tab for an active pipeline that exposes the current resource and pipeline as notifying
 * properties and passes the pipeline's id to MailImports whenever a pipeline is assigned; it loads
 * nothing itself.
 */
#region

using System.Windows.Controls;
using WorkBook.Client.Controls;
using Infrastructure.View;
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement;

#endregion

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class DocumentTab : BaseUserControlView
    {
        private Ressource currentResource;
        public Ressource CurrentResource
        {
            get { return currentResource; }
            set { if (currentResource != value) { currentResource = value; NotifyPropertyChanged("CurrentResource"); } }
        }

        private Pipeline currentPipeline;
        public Pipeline CurrentPipeline
        {
            get { return currentPipeline; }
            set
            {
                if (currentPipeline != value)
                {
                    currentPipeline = value;
                    // Assigning null keeps whatever id MailImports already had.
                    if (value != null)
                        MailImports.PipelineId = value.PipelineId;
                    NotifyPropertyChanged("CurrentPipeline");
                }
            }
        }

        public DocumentTab()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Left empty because data arrives only through the two properties.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
