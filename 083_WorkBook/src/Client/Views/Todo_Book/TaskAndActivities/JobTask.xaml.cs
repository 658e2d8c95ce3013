using WorkBook.Server.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Reporting;
using WorkBook.Server.Services.Menu;
// using System.Windows.Ria; (namespace held by no part)
using WorkBook.Server.Services.TodoTask;
using WorkBook.Client.Views.Todo_Book;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    [PageViewInfo("/Views/Todo-Book/TaskAndActivities/JobTask.xaml")]
    public partial class JobTask : Page, IPageView, IControl
    {
        Server.Services.TodoTaskDomainContext dc = new Server.Services.TodoTaskDomainContext();
        MainPage parent = MainPage.Instance;
        /// <summary>
        /// Captured once at construction from the logged-in user. The selector handler uses its own
        /// local id, so ReLoadData always returns to this user's tasks.
        /// </summary>
        private int userID = WebContext.Current.User.UserID;

        public JobTask()
        {
            InitializeComponent();
            this.Loaded += Todo_Book_Loaded;
            parent.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
        }

        public static readonly DependencyProperty IsWorkingProperty = DependencyProperty.Register("IsWorking", typeof(bool), typeof(JobTask), new PropertyMetadata(false));
        public bool IsWorking
        {
            get { return (bool)GetValue(IsWorkingProperty); }
            set { SetValue(IsWorkingProperty, value);}
        }

        public void ReLoadData()
        {
            LoadDataGrid(userID);
        }

        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            int userID = 0;
            // A selection that is not a Resource, or no selection, leaves the id at zero; a UID
            // of zero skips the reload.
            Resource selected = parent.Menu.TodoSubMenu.ResourceSelector.SelectedItem as Resource;
            userID = selected != null ? selected.UID : 0;
            if(userID != 0)
            {
                LoadDataGrid(userID);
            }
        }

        private void TaskGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (TaskGrid.SelectedItem is TodoListTask)
            {
                // Enables the main page's print button when the selected row is a task.
                MainPage.Instance.PrintButtonEnabled(true);
            }
        }

        private void LoadTasks_Completed(object sender, System.EventArgs e)
        {
            var view = new PagedCollectionView((sender as LoadOperation<TodoListTask>).Entities);
            // Outer groups are by Status and inner groups by Customer, so tasks sharing a status
            // are split by customer within that group.
            view.GroupDescriptions.Add(new PropertyGroupDescription("Status"));
            view.GroupDescriptions.Add(new PropertyGroupDescription("Customer"));

            TaskGrid.ItemsSource = view;
            TaskGrid.Focus();
            IsWorking = false;
        }

        private void Todo_Book_Loaded(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.StatusMessage.Content = "Todo Book | Task View";
            MainPage.Instance.ReportingEngine.Print += Print;
        }

        private int Print(out ReportingEngine.ReportTypes type)
        {
            // The report type is always None. The result is the selected task's TaskResId, or 0
            // when no task is selected.
            type = ReportingEngine.ReportTypes.None;

            if (TaskGrid.SelectedItem is TodoListTask)
            {
                TodoListTask task = TaskGrid.SelectedItem as TodoListTask;
                return task.TaskResId;
            }
            return 0;
        }

        private void LoadDataGrid(int userID)
        {
            IsWorking = true;
            // Each call starts a new load and attaches the completion handler to that load
            // operation.
            dc.Load(dc.GetTodoListTasksQuery(userID)).Completed += LoadTasks_Completed;
        }
    }
}
