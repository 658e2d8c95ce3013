/*
 * Filter sidebar for the lead time analysis report. The constructor hides the sidebar when its
 * header raises OnClose, and OnLoadData is empty, so nothing is fetched on load or reload.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
    public partial class LeadTimeAnalysisFilterSidebar : BaseSidebar
    {
        public LeadTimeAnalysisFilterSidebar()
        {
            this.InitializeComponent();
            this.sidebarHeaderControl.OnClose += (s2, e2) => { this.Hide(); };
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
