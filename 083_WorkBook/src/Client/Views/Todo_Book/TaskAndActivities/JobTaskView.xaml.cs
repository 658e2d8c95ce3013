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
using WorkBook.Client.Controls.Todo;
// using WorkBook.Client.Controls.ToDoCenter; (namespace held by no part)
namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    [UriMapping("Todo/TaskAndActivities/JobTask")]
    public partial class JobTaskView : BasePageView
    {
        public JobTaskView()
        {
            InitializeComponent();
            // The shared task control shows the list layout here; WeekView sets it to the week
            // layout instead.
            JobTaskControl.IsWeekView = false;
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            JobTaskControl.LoadComponentOfPaticularView();
        }

        #region overrides
        protected override void OnLoadData(bool isReload)
        {
            // Loads only on reload; the first load is left to the control itself.
            if (isReload)
            {
                JobTaskControl.LoadData();
            }
        }
        #endregion

        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Only the page shown in the frame reacts, since every created page stays subscribed.
            if (this == MainPage.Instance.Frame.Content)
            {
                LoadData();
            }
        }
    }
}
