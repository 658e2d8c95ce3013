using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using WorkBook.SharedResources.Models;

using WorkBook.UI.Common.Dialog;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
using WorkBook.Client.Services;
using WorkBook.Client.Views.Development.TicketSystem.PropertySidebar;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.SharedResources.Language;
namespace WorkBook.Client.Views.Development.TicketSystem
{
    [Infrastructure.View.UriMapper.UriMapping("Dev/TicketSystem/TaskList2")]
    public partial class TaskList2 : Infrastructure.View.BasePageView
    {
        public TaskList2()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        /// <summary>
        /// Forwards loading to the embedded previewer, which clears it and fills it again with
        /// random messages each time.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            this.DOMEBABY.LoadData();
        }

        /// <summary>
        /// Each click builds a new properties sidebar. LayoutRoot is passed as the context element
        /// for the sidebar features that need one.
        /// </summary>
        private void PropertySidebar_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(

                /* what sidebar type is to be used? */
                new SidebarType()
                {
                    Class = typeof(TaskPropertySidebar),
                    Title = "Properties"
                },
                /* the main ui element that provides contextual information (needed only for some sidebar features) */
                this.LayoutRoot
                ),
                /* origin point [0,-1] */
                0, 
                
                /* duration in seconds */
                5,
                
                /* keep the sidebar open on focus lost? */
                true
                );
        }
    }
}
