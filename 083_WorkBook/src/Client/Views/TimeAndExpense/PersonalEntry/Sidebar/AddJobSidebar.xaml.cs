/*
 * Loads a flat list of tree nodes for the time-and-material employee, rebuilds it into nested
 * CustomItem objects and binds them to the tree view, so the user can pick a node and raise
 * JobHandler with its job id. ReLoadData starts a refresh. Its completion handler replaces
 * itemsSource and walks the results recursively, starting from parent id 0. A click on an item's
 * panel, or Enter or Space in the tree, raises the event for the selected node.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Sidebar
{
    public partial class AddJobSidebar : BaseSidebar
    {
        /// <summary>
        /// The tree is rebuilt from this context's GetJobTreeViewAddJobEntryResults set after each
        /// refresh.
        /// </summary>
        private TimeAndExpenseDomainContext domainContext = new TimeAndExpenseDomainContext();

        public event SelectJobHandler JobHandler;
        public delegate void SelectJobHandler(int jobid);

        public AddJobSidebar()
        {
            InitializeComponent();

            this.Header = this.sideBarHeader;
            this.Body = this.BodyGrid;

        }

        /// <summary>
        /// Skips the server round trip while the sidebar is inactive or disabled, so a hidden
        /// sidebar keeps its last tree.
        /// </summary>
        public override void ReLoadData()
        {
            if (!IsActive || !IsEnabled)
                return;
            LoadJobData();
        }

        private void LoadJobData()
        {
            this.domainContext.Refresh(this.domainContext.GetJobTreeViewAddJobEntryQuery(
                        MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID,2,1)).Completed += new EventHandler(AddJobSidebar_Completed);
        }

        /// <summary>
        /// Builds a fresh collection on each completed load, so nodes from an earlier load are not
        /// merged in; if the check flags the operation, the tree keeps its previous items.
        /// </summary>
        void AddJobSidebar_Completed(object sender, EventArgs e)
        {

            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }

            itemsSource = new ObservableCollection<CustomItem>();

            AddTreeViewItems(this.domainContext.GetJobTreeViewAddJobEntryResults, 0, null);

          

            tvMain.ItemsSource = itemsSource;
        }
        /// <summary>
        /// Recursively attaches every node whose ParentNodeId equals parentNodeId. Children are
        /// added to newItem before newItem goes under parentItem, or to the top level when
        /// parentItem is null. Example: nodes 5 (parent 0) and 7 (parent 5) give one root 5 whose
        /// Items holds 7. Each level rescans the whole set.
        /// </summary>
        private CustomItem AddTreeViewItems(EntitySet<Server.Services.TimeAndExpense.GetJobTreeViewAddJobEntryResult> entitySet, int parentNodeId, CustomItem parentItem)
        {
            foreach (Server.Services.TimeAndExpense.GetJobTreeViewAddJobEntryResult o in entitySet.Where(x => x.ParentNodeId == parentNodeId))
            {

                CustomItem newItem = new CustomItem(
                    o.NodeId,
                    o.ParentNodeId,
                    o.NodeText,
                    o.CustId,
                    o.JobId,
                    o.TaskId,
                    o.TaskStatusId);

                
                AddTreeViewItems(entitySet, o.NodeId, newItem);

                if (parentItem == null)
                    itemsSource.Add(newItem);
                else
                    parentItem.Items.Add(newItem);
            }
            return null;
        }
        private ObservableCollection<CustomItem> itemsSource;

        /// <summary>
        /// Raises JobHandler only for a selected node with a non-null JobId; any other selection is
        /// ignored without feedback.
        /// </summary>
        private void AddJob()
        {
            CustomItem s = (CustomItem)tvMain.SelectedItem;
            if (s != null && s.JobId != null)
            {
                if (this.JobHandler != null)
                {
                    this.JobHandler((int)s.JobId);
                }
            }
        }
        private void StackPanel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            AddJob();
        }
        private void tvMain_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.Key == Key.Enter || e.Key == Key.Space)
            {
                AddJob();
            }

        }
    }
    public class CustomItem
    {

        /// <summary>
        /// Copies any params children into a new collection, so Items is never null for items built
        /// here, even when no children are passed.
        /// </summary>
        public CustomItem(Object NodeId, Object ParentNodeId, Object NodeText, Object CustId, Object JobId, Object TaskId, Object TaskStatusId, params CustomItem[] items)
        {
            ObservableCollection<CustomItem> xitems = new ObservableCollection<CustomItem>();
            foreach (CustomItem item in items)
            {
                xitems.Add(item);
            }
            this.NodeId = NodeId; this.ParentNodeId = ParentNodeId; this.NodeText = NodeText; this.CustId = CustId;
            this.JobId = JobId; this.TaskId = TaskId; this.TaskStatusId = TaskStatusId; this.Items = xitems;
        }
        public Object NodeId { get; set; }
        public Object ParentNodeId { get; set; }
        public Object NodeText { get; set; }
        public Object CustId { get; set; }
        public Object JobId { get; set; }
        public Object TaskId { get; set; }
        public Object TaskStatusId { get; set; }
        public ObservableCollection<CustomItem> Items { get; set; }
    }

}
