/*
 * Tab listing conversation tasks, which can be filtered by period or state, searched by subject
 * and grouped by a chosen column. Setting SelectedTaskFilter reloads the rows from the server into
 * the domain context's entity set. A PagedCollectionView wraps that set for searching, sorting and
 * grouping in the grid. The first filter is applied once the control has loaded, and each search
 * keystroke or grouping choice refreshes the view and restores a current row. Selected rows are
 * reported as task ids, the grouping choice is saved as an app setting, and TaskFilterConverter
 * lets per-option controls bind to the selected filter.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
// using DevExpress.Xpf.Data; (namespace held by no part)
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.ViewModels; (namespace held by no part)
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.ConversationCenter;
using System.Linq;
using WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs;
using WorkBook.Client.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core;
// using WorkBook.Server.Domain; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class ConversationsTaskList : ConversationTab
    {
        PagedCollectionView TaskListPCV;

        /// <summary>
        /// The query receives the member's position as an int, from Today 0 to Favorite 4, so
        /// reordering the members changes which server filter is requested.
        /// </summary>
        public enum TaskFilter
        {
            Today, Later, All, Completed, Favorite
        }

        public TaskFilter _selectedTaskFilter;
        /// <summary>
        /// Every assignment, even of the same value, triggers a fresh server load.
        /// </summary>
        public TaskFilter SelectedTaskFilter { get { return _selectedTaskFilter; } set { _selectedTaskFilter = value; NotifyPropertyChanged("SelectedTaskFilter"); LoadData(); } }

        public string _searchText;
        public string SearchText { get { return _searchText; } set { _searchText = value; NotifyPropertyChanged("SearchText"); } }

        WorkBook.Server.Services.ConversationCenter.ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();
        LoadOperation pendingTaskLoad;
        public ConversationsTaskList()
        {
            this.IsTask = true;

            this.SearchText = "";

            this.InitializeComponent();

            TaskListPCV = new PagedCollectionView(domainContext.ConversationsTaskViews);
            // Runs SearchFilter on each row at every Refresh; it reads the text box directly
            // rather than SearchText.
            TaskListPCV.Filter = (p => SearchFilter(p));
            TaskDataGrid.ItemsSource = TaskListPCV;

            this.Loaded += ConversationsTaskList_Loaded;
        }

        void ConversationsTaskList_Loaded(object sender, RoutedEventArgs e)
        {
            // Unhooked at once, so putting the control back into the tree does not reset the
            // filter to Today again.
            this.Loaded -= ConversationsTaskList_Loaded;

            SelectedTaskFilter = ConversationsTaskList.TaskFilter.Today;
        }

        public override void LoadData()
        {
            // A load still pending for the previous filter is cancelled and the set cleared, so
            // its rows stay out of the new result.
            if (pendingTaskLoad != null && pendingTaskLoad.CanCancel)
            {
                pendingTaskLoad.Cancel();
            }
            domainContext.ConversationsTaskViews.Clear();

            // The pending operation is kept so the next call can cancel it.
            pendingTaskLoad = domainContext.Load(domainContext.GetConversationsTaskViewQuery((int)SelectedTaskFilter));
            pendingTaskLoad.Completed += (s, e) =>
            {
                // Selects the first row only when nothing is selected, so the user's selection is
                // kept otherwise.
                if (TaskDataGrid.SelectedIndex < 0 && TaskListPCV.Count > 0)
                {
                    TaskDataGrid.SelectedIndex = 0;
                }
            };
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Passes the selected rows on as boxed task ids rather than as row objects.
            CurrentSelections = ((System.Windows.Controls.DataGrid)sender).SelectedItems.Cast<ConversationsTaskView>().Select(x => x.TaskId).Cast<object>();
        }

        private void InboxDataGrid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
            WBContextMenu cnt = new WBContextMenu();
            var btn = ((Button)sender);
            // Converts the button's bottom-left corner to root coordinates so the menu opens just
            // below the button.
            var pos = btn.TransformToVisual(Application.Current.RootVisual).Transform(new Point(0, btn.ActualHeight));
            cnt.HorizontalOffset = pos.X;
            cnt.VerticalOffset = pos.Y;

            // Item values 0 to 3 are the codes tested in the click handler and stored in the
            // setting.
            cnt.AddItemToItemsource(new WBContextMenuItem("Task priority", 0 ));
            cnt.AddItemToItemsource(new WBContextMenuItem("Task deadline", 1 ));
            cnt.AddItemToItemsource(new WBContextMenuItem(Strings.IDS_CUSTOMER, 2 ));
            cnt.AddItemToItemsource(new WBContextMenuItem(Strings.IDS_JOB, 3 ));
            cnt.IsOpen = true;

            cnt.ItemClicked += (s2, e2) =>
            {
                var j = ((WBContextMenuItem)s2).Value;

                TaskListPCV.GroupDescriptions.Clear();
                PropertyGroupDescription pgd = null;
                System.ComponentModel.SortDescription sd = new System.ComponentModel.SortDescription();

                // Each choice groups and sorts by the same property, so group headers appear in
                // ascending order of that property.
                if (j == 0)
                {
                    pgd = new PropertyGroupDescription("PriorityText");
                    sd = new System.ComponentModel.SortDescription("PriorityText", System.ComponentModel.ListSortDirection.Ascending);

                }

                if (j == 1)
                {
                    pgd = new PropertyGroupDescription("Deadline");
                    sd = new System.ComponentModel.SortDescription("Deadline", System.ComponentModel.ListSortDirection.Ascending);
                }

                if (j == 2)
                {
                    pgd = new PropertyGroupDescription("CustName");
                    sd = new System.ComponentModel.SortDescription("CustName", System.ComponentModel.ListSortDirection.Ascending);
                }

                if (j == 3)
                {
                    pgd = new PropertyGroupDescription("JobText");
                    sd = new System.ComponentModel.SortDescription("JobText", System.ComponentModel.ListSortDirection.Ascending);
                }

                TaskListPCV.SortDescriptions.Clear();
                TaskListPCV.SortDescriptions.Add(sd);

                TaskListPCV.GroupDescriptions.Add(pgd);

                TaskListPCV.Refresh();

                // Refreshing can leave no current item; moving to the first keeps a row current
                // whenever any remain.
                if (TaskListPCV.CurrentPosition == -1 && TaskListPCV.Count > 0)
                {
                    TaskListPCV.MoveCurrentToFirst();
                }

                SettingHelper.UpdateAppSetting("ConversationTaskListGrouping", ((WBContextMenuItem)s2).Value);
            };
        }

        private void CloseListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            // Changing the text raises TextChanged, which refreshes the filter.
            TaskSearchTextBox.Text = "";
        }


        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TaskListPCV.Refresh();

            if (TaskListPCV.CurrentPosition == -1 && TaskListPCV.Count > 0)
            {
                TaskListPCV.MoveCurrentToFirst();
            }
        }


        private bool SearchFilter(object item)
        {
            ConversationsTaskView t = item as ConversationsTaskView;

            // Matching is a case-insensitive substring test; with an empty search every row with a
            // non-empty subject passes, and rows with no subject never show.
            return !string.IsNullOrEmpty(t.SubjectText) && t.SubjectText.ToLower().Contains(TaskSearchTextBox.Text.ToLower());
        }
    }

    public class TaskFilterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Compares the filter's number to the numeric parameter, so parameter "2" is true only
            // for All.
            return (int)(ConversationsTaskList.TaskFilter)value == int.Parse(parameter.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(bool)value)
            {
                return null;
            }
            // Only a checked state maps back: Enum.Parse accepts the numeric string, so "2"
            // becomes All, while unchecked returns null.
            return Enum.Parse(targetType, parameter.ToString(), true);
        }
    }
}
