/*
 * Page mapped to the PipelineManagement/PipelineReporting/LeadTimeAnalysis route that shows the
 * lead time analysis report. OnLoadData is empty; the page reacts to the data source's LoadedData
 * event. The filter button places a LeadTimeAnalysisFilterSidebar titled Search into the sidebar
 * container.
 */
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
    [UriMapping("PipelineManagement/PipelineReporting/LeadTimeAnalysis")]
    public partial class LeadTimeAnalysisReport : BasePageView
    {
        public LeadTimeAnalysisReport()
        {
            this.InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        /// <summary>
        /// Load errors are marked as handled, so they are not raised further. The user is told
        /// that the report data could not be loaded.
        /// </summary>
        private void pipelineLeadTimeAnalysiDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                // Only the error's message is shown, not the full exception.
                MessageBox.Show(e.Error.Message);
                e.MarkErrorAsHandled();
            }
        }

        private void FilterButton_Click(object sender, RoutedEventArgs e)
        {
            // The sidebar is built by the factory against layoutroot, then handed to the container
            // with the arguments 0, 2 and true.
            SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(new SidebarType()
            {
                Class = typeof(LeadTimeAnalysisFilterSidebar),
                Title = "Search"
            }, layoutroot), 0, 2, true);
        }
    }
}
