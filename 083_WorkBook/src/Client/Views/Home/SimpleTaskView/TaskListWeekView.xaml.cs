using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Home.SimpleTaskView;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    /// <summary>
    /// The task list's week list (written from its caller, the mail sidebar, which reads the selected task of the task list
    /// page's TaskList2TabItem from its grid grdMainTaskListWeekView; no file holds it): the signed-in user's tasks of the
    /// week (the task view's GetWeekViewListQuery for WebContext's user, nothing hidden), loaded when the list is shown.
    /// </summary>
    public partial class TaskListWeekView : UserControl
    {
        private readonly SimpleTaskViewDomainContext domainContext = new SimpleTaskViewDomainContext();

        public TaskListWeekView()
        {
            InitializeComponent();
            Loaded += (s, e) => LoadData();
        }

        /// <summary>(Re)loads the user's week list into the grid.</summary>
        public void LoadData()
        {
            domainContext.TaskViewUsers.Clear();
            domainContext.Load(domainContext.GetWeekViewListQuery(WebContext.Current.User.UserID, null, false, false, false, false, false, false, false, false, false, string.Empty, false, null)).Completed += (s, e) =>
            {
                grdMainTaskListWeekView.ItemsSource = domainContext.TaskViewUsers;
            };
        }
    }
}
