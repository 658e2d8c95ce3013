/*
 * Keeps an editable list of tasks in an ObservableCollection bound to ItemListBox, so additions
 * and removals show up without a manual refresh. AddNewTask appends a task, and a button whose Tag
 * carries a task removes it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class TaskEditControl : BaseUserControlView
    {
        /// <summary>
        /// The list holds no duplicates by the collection's default equality, because AddNewTask
        /// checks Contains before it adds.
        /// </summary>
        private ObservableCollection<Task> controlList = new ObservableCollection<Task>();

        public TaskEditControl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // The list box is bound to the same collection instance once, so later changes to
            // controlList reach the view through collection-change notifications.
            ItemListBox.ItemsSource = controlList;
        }

        public void AddNewTask(Task task)
        {
            if (!controlList.Contains(task))
                controlList.Add(task);
        }

        private void ItemListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The Tag is read with "as Task", so a Tag that is not a Task becomes null and removes
            // nothing.
            if (((Button)sender).Tag != null && controlList.Contains((((Button)sender).Tag as Task)))
                controlList.Remove((((Button)sender).Tag as Task));
        }
    }
}
