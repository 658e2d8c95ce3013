using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Common;
// using WorkBook.Client.CustomValidation; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Models.AppInfo; (namespace held by no part)
// using WorkBook.Client.Server; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Todo.TaskAndActivities;
// using WorkBook.Client.Model; (namespace held by no part)
// using WorkBook.Client.Controls.ToDoCenter; (namespace held by no part)
using WorkBook.Client.Controls.Todo;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    [UriMapping("Todo/TaskAndActivities/WeekView")]
    public partial class WeekView : BasePageView
    {
        public WeekView()
        {
            InitializeComponent();
            // Week mode is set before LoadComponentOfPaticularView runs; JobTaskView sets the same
            // flag to false before the same call.
            JobTaskControl.IsWeekView = true;
            JobTaskControl.LoadComponentOfPaticularView();
            JobTaskControl.Loaded += Control_Loaded;
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
        }
        #region overrides
        protected override void OnLoadData(bool isReload)
        {
            // Only reloads reach the control; a first load does nothing here.
            if (isReload)
            {
                JobTaskControl.LoadData();
            }
        }

        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Selector changes are ignored while another view fills the frame.
            if (this == MainPage.Instance.Frame.Content)
            {
                LoadData();
            }
        }

        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            BaseUserControlView view = sender as BaseUserControlView;
            // Loaded is raised each time the control enters the visual tree, so returning to this
            // page refreshes its data. The cast skips senders that are not a BaseUserControlView.
            if (view!=null && !view.IsLoadFirstTime)
            {
                view.LoadData();
            }
        }
        #endregion
    }
}
