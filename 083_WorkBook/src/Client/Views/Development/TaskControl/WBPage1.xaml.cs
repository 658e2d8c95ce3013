/*
 * Task-control page that loads tasks into a list control and hosts a TaskControlSidebar. The
 * TaskId property forwards its value to that sidebar, which is placed on screen when the user
 * clicks to open it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Development;
using WorkBook.Client.Controls;
using System.ComponentModel;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using Infrastructure.View.UriMapper;
using WorkBook.UI;

namespace WorkBook.Client.Views.Development.TaskControl
{
    public partial class WBPage1 : BasePageView
    {
        private TaskControlDomainContext domainService;
        private TaskControlSidebar sidebar;

        private int taskId;
        public int TaskId
        {
            get
            {
                return taskId;
            }
            set
            {
                // The value is pushed to the sidebar's task control before the change
                // notification, so sidebar must be non-null when TaskId is set.
                taskId = value;

                sidebar.taskControl.TaskId = TaskId;
                NotifyPropertyChanged("TaskId");
            }
        }

        public WBPage1()
        {
            domainService = new TaskControlDomainContext();
            domainService.PropertyChanged += domainService_PropertyChanged;
            NewLoadDataMethod = true;
            InitializeComponent();

            // The sidebar is created after InitializeComponent because the factory needs
            // LayoutRoot from the XAML; the as cast yields null if the factory returns another
            // type.
            sidebar = SidebarFactory.CreateSidebar(new SidebarType
            {
                Class = typeof(TaskControlSidebar)
            }, this.LayoutRoot) as TaskControlSidebar;
            // This is bound once to the context's Tasks collection; the query in OnLoadData fills
            // that collection in place, so nothing rebinds after the load.
            wbAcbTasks.ItemsSource = domainService.Tasks;
        }

     

        void domainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainService.IsBusy();
        }

        #region load data

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainService.Load(domainService.GetTasksQuery());
        }

        #endregion

        private void OpenSidebar_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(sidebar, 0, 2, true);
        }
    }
}
