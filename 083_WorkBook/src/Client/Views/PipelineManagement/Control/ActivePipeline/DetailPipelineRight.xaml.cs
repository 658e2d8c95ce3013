using Infrastructure.View;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    /// <summary>
    /// The tabs of one pipeline (in no file of the first commit; written from its users): DetailPipeline gives it the pipeline
    /// and the resource shown, and it hands them on to each tab, which loads its own data when its pipeline changes.
    /// </summary>
    public partial class DetailPipelineRight : BaseUserControlView
    {
        public DetailPipelineRight()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pipeline shown in every tab.
        /// </summary>
        public int PipeLineId
        {
            get { return JobDescriptionTab.PipeLineId; }
            set
            {
                JobDescriptionTab.PipeLineId = value;
                PaymentPlanTabControl.PipelineId = value;
                LostDescription.PipeLineId = value;
                DimensionTabControl.PipeLineId = value;
            }
        }

        /// <summary>
        /// The resource (prospect or customer) whose pipeline is shown.
        /// </summary>
        public Ressource CurrentResource
        {
            get { return LostDescription.CurrentResource; }
            set
            {
                LostDescription.CurrentResource = value;
                if (value != null)
                {
                    JobDescriptionTab.ResourceId = value.RessourceID;
                    JobDescriptionTab.ResourceTypeId = value.RessourceType;
                }
            }
        }
    }
}
