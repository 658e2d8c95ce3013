/*
 * A WPF user control that lists jobs as a tree of MenuTreeItem nodes and reports the user's picks
 * through events. Filter clicks, Enter in the search box and combo box changes all raise
 * SearchJob. That event carries no arguments, so a handler has to read SearchText and JobListType
 * itself. Data is loaded into the tree through ShowDataForTreeView, which can also preselect a
 * default item. To do that it walks the generated containers, temporarily expanding each parent so
 * its child containers exist. A left click on a node raises SelectJob or ChangeJob, chosen by
 * Mode.
 */
using WorkBook.Client.Controls.Menu;
using System.Collections.Generic;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infrastructure.View;
using System.Windows.Input;


namespace WorkBook.Client.Controls.Time
{
    public partial class JobSelector : BaseUserControlView
    {

        public enum JobListTypes
        {
            MyCustomers = 1,
            AllCustomers = 2,
            MyTodoCurrent = 3,
            MyTodoAll = 4,
            JobsLastWeek = 5,
            JobsLastMonth = 6,
            /// <summary>
            /// ALL shares the value 2 with AllCustomers, so the two members compare equal.
            /// </summary>
            ALL = AllCustomers,
            FavJobs = 7

        }

        public enum TreeLevel
        {
            Level_0 = 0,
            Level_1 = 1,
            Level_2 = 2
        }

        public enum AddJobSidebarMode
        {
            AddJob = 0,
            ChangeCurrentJob = 1
        }

        public delegate void ChangeJobHandler(int JobID);

        public delegate void SearchJobHandler();

        public delegate void SelectJobHandler(int JobID);

        public event SearchJobHandler SearchJob;

        public event SelectJobHandler SelectJob;

        public event ChangeJobHandler ChangeJob;

        /// <summary>
        /// The getter trims the text but the setter compares the raw text, so assigning the same
        /// string again raises no new search.
        /// </summary>
        public string SearchText
        {
            get
            {
                return SearchTextBox.Text.Trim();
            }
            set
            {
                if (SearchTextBox.Text != value)
                {
                    SearchTextBox.Text = value;
                    OnSearchJob();
                }
            }
        }

        public bool AllowedClose { get; set; }
        public bool IsTimeCall { get; set; }
        public JobListTypes JobListType { get; set; }
        public AddJobSidebarMode Mode { get; set; }

        /// <summary>
        /// Defaults to the full customer list and AddJob mode, so clicks raise SelectJob until a
        /// caller changes Mode.
        /// </summary>
        public JobSelector()
		{
            this.InitializeComponent();
            JobListType = JobListTypes.AllCustomers;
            Mode = AddJobSidebarMode.AddJob;
		}

        /// <summary>
        /// The items source is cleared before the new list is assigned. UpdateLayout then runs so
        /// that item containers exist before FindItem looks them up.
        /// </summary>
        public void ShowDataForTreeView(List<MenuTreeItem> menu, MenuTreeItem defaultItem = null)
        {
            JobListTreeView.ClearValue(TreeView.ItemsSourceProperty);
            JobListTreeView.ItemsSource = menu;
            JobListTreeView.DataContext = menu;

            ExpandedTreeView();
            JobListTreeView.UpdateLayout();
            if(defaultItem != null)
            {
                var item = FindItem(defaultItem, JobListTreeView);
                if(item != null)
                {
                   item.IsSelected = true;
                   // The search restores each parent's old expand state, which can collapse the
                   // found item's ancestors again, so the selected path is re-expanded here.
                   JobListTreeView.ExpandSelectedPath();
                   // The preselected item always raises SelectJob, even when Mode is
                   // ChangeCurrentJob.
                   OnSelectJob(Convert.ToInt32(defaultItem.NavigateUrl));
                }
            }
        }
        
        protected override void OnLoadData(bool isReload) { }

        private void OnFilterButtonClick(object sender, RoutedEventArgs e)
        {
            // Only null text is excluded, so an empty search box still raises a search.
            if (SearchTextBox.Text != null)
            {
                OnSearchJob();
            }
        }

        private void OnSearchTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && SearchTextBox.Text != null)
            {
                OnSearchJob();
            }
        }

        private void OnEnumComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
			// Raises a search only when something was selected; a change that only removes a
			// selection does nothing.
			if (e.AddedItems.Count > 0)
			{
                OnSearchJob();
			}
        }

        private void OnSelectJob(int jobID)
        {
            if (SelectJob != null)
            {
                SelectJob(jobID);
            }
        }

        private void OnChangeJob(int jobID)
        {
            if (ChangeJob != null)
            {
                ChangeJob(jobID);
            }
        }

        public void OnSearchJob()
        {
            if (SearchJob != null)
            {
                // AllowedClose is reset only when a handler is attached; with no subscribers it
                // keeps its old value.
                AllowedClose = false; 
                SearchJob();
            }
        }

        private void ExpandedTreeView()
        {
            // The tree style follows the trimmed search text: empty or whitespace-only text gives
            // collapsed nodes, and any other text gives expanded nodes.
            if (SearchText.Equals(String.Empty) || SearchText == String.Empty)
            {
                this.JobListTreeView.ItemContainerStyle = this.Resources["collapsedTreeViewItemStyle"] as Style;
            }
            else
            {
                this.JobListTreeView.ItemContainerStyle = this.Resources["expandedTreeViewItemStyle"] as Style;
            }
        }

        /// <summary>
        /// Uses whatever is selected when the button is released. Nodes with a null NavigateUrl
        /// raise nothing, and a non-numeric NavigateUrl makes Convert.ToInt32 throw.
        /// </summary>
        private void OnJobListTreeViewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            MenuTreeItem item = JobListTreeView.SelectedItem as MenuTreeItem;
            if (item != null && item.NavigateUrl != null)
            {
                int jobID = Convert.ToInt32(item.NavigateUrl);
                switch(this.Mode)
                {
                    case AddJobSidebarMode.AddJob:
                        OnSelectJob(jobID);
                        break;
                    case AddJobSidebarMode.ChangeCurrentJob:
                        OnChangeJob(jobID);
                        break;
                }
            }
        }

        /// <summary>
        /// Searches depth-first, top-level items in order, and returns the first container whose
        /// item Id matches. It returns null when nothing matches or an argument is null.
        /// </summary>
        private TreeViewItem FindItem(MenuTreeItem defaultItem, TreeView treeView)
        {
            TreeViewItem res = null;

            if (defaultItem != null && treeView != null)
            {
                for (int idx = 0; idx < treeView.Items.Count; idx++)
                {
                    var item = treeView.Items[idx] as MenuTreeItem;
                    // ContainerFromIndex gives null for an item whose container has not been
                    // generated; FindItemInChildren then returns null for that branch.
                    var container = treeView.ItemContainerGenerator.ContainerFromIndex(idx) as TreeViewItem;
                    if (item.Id == defaultItem.Id)
                    {
                        res = container;
                        break;
                    }

                    var childContainer = FindItemInChildren(defaultItem, container);
                    if(childContainer != null)
                    {
                        res = childContainer;
                        break;
                    }
                }
            }

            return res;
        }

        private TreeViewItem FindItemInChildren(MenuTreeItem defaultItem, TreeViewItem parent)
        {
            TreeViewItem res = null;

            if (defaultItem != null && parent != null)
            {
                // A collapsed parent may have no child containers, so it is expanded and laid out
                // first to generate them.
                bool oldExpandState = parent.IsExpanded;

                if(oldExpandState == false)
                {
                    parent.IsExpanded = true;
                    parent.UpdateLayout();
                }

                for (int idx = 0; idx < parent.Items.Count; idx++)
                {
                    var item = parent.Items[idx] as MenuTreeItem;
                    var container = parent.ItemContainerGenerator.ContainerFromIndex(idx) as TreeViewItem;
                    if (item.Id == defaultItem.Id)
                    {
                        res = container;
                        break;
                    }

                    var childContainer = FindItemInChildren(defaultItem, container);
                    if (childContainer != null)
                    {
                        res = childContainer;
                        break;
                    }
                }

                // The old expand state is restored on every path, including when a match is found,
                // so the search leaves visible expansion unchanged.
                if (parent.IsExpanded != oldExpandState)
                {
                    parent.IsExpanded = oldExpandState;
                }
            }

            return res;
        }
    }
}
