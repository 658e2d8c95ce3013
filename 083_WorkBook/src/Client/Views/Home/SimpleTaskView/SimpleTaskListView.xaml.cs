/*
 * A page mapped to a navigation URI whose only logic shows or hides a ticket tab based on a basic
 * setting. Its data-load override does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Server.Services.Home.SimpleTaskService; (namespace held by no part)
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    [Infrastructure.View.UriMapper.UriMapping("Todo/TaskAndActivities/SimpleTaskList")]
    public partial class SimpleTaskListView : Infrastructure.View.BasePageView
    {
        public SimpleTaskListView()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // The tab is visible only when basic setting 809 is exactly "1". Any other value
            // collapses it.
            TicketViewTabItem.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(809) == "1" ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            
        }
    }
}
