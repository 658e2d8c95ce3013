/*
 * Page mapped to the Dev/TicketSystem/TaskList route, with the same layout as the inbox page. It
 * sets NewLoadDataMethod before InitializeComponent, and its OnLoadData override has an empty
 * body. The button handler builds a TaskPropertySidebar titled Properties through SidebarFactory,
 * passing the page's LayoutRoot, and places it in SidebarContainer with the arguments 0, 5 and
 * true.
 */
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Controls.Sidebars;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
using System.Runtime.CompilerServices;

namespace WorkBook.Client.Views.Development.TicketSystem
{
    [UriMapping("Dev/TicketSystem/TaskList")]
    public partial class TaskList : BasePageView
    {
        public TaskList()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {

        }

        private void PropertySidebar_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(new SidebarType 
            { 
                Class = typeof(PropertySidebar.TaskPropertySidebar),        
               
                Title="Properties"
                
                }, LayoutRoot), 0,5,true);
            }
       

    }
}
