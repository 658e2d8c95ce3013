using System;
using System.Windows;
using Infrastructure.View;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    /// <summary>
    /// The detail of one pipeline in NonActivePipeline's detail tab (in no file of the first commit; written from its user):
    /// NonActivePipeline sets the pipeline (PipeLineId), its stage (PipelineStage, StageName) and the resource, and listens to
    /// getPrevious / getNext (the buttons that move to the previous and next pipeline of its list) and to
    /// RefreshSinglePipelineEvent (the pipeline id as sender: read the pipeline's row again; the tabs, which change the
    /// pipeline, raise their own, which NonActivePipeline also listens to, so nothing in this part raises it).
    /// </summary>
    public partial class DetailPipeline : BaseUserControlView
    {
        private int pipeLineId;
        private string stageName;

        public DetailPipeline()
        {
            InitializeComponent();
        }

        public event Action getPrevious;

        public event Action getNext;

        public event EventHandler RefreshSinglePipelineEvent;

        /// <summary>
        /// The pipeline tab that shows this detail.
        /// </summary>
        public NonActivePipeline ParentTab { get; set; }

        /// <summary>
        /// The pipeline shown; its tabs load it.
        /// </summary>
        public int PipeLineId
        {
            get { return pipeLineId; }
            set
            {
                pipeLineId = value;
                DetailPipelineRight.PipeLineId = value;
            }
        }

        /// <summary>
        /// The resource whose pipelines are listed.
        /// </summary>
        public Ressource CurrentResource
        {
            get { return DetailPipelineRight.CurrentResource; }
            set { DetailPipelineRight.CurrentResource = value; }
        }

        /// <summary>
        /// The stage of the pipeline shown.
        /// </summary>
        public int? PipelineStage { get; set; }

        /// <summary>
        /// The name of that stage (shown).
        /// </summary>
        public string StageName
        {
            get { return stageName; }
            set
            {
                stageName = value;
                StageTextBlock.Text = value ?? string.Empty;
            }
        }

        /// <summary>
        /// The dimension columns of the pipeline list changed: the dimensions tab reads the pipeline's dimensions again.
        /// </summary>
        public void ReloadDataWhenDimensionColumnsChange()
        {
            DetailPipelineRight.DimensionTabControl.LoadData();
        }

        private void PreviousButton_Click(object sender, RoutedEventArgs e)
        {
            var handler = getPrevious;
            if (handler != null)
            {
                handler();
            }
        }

        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            var handler = getNext;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
