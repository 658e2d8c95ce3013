using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Helper;
// using WorkBook.Client.Security; (namespace held by no part)
using WorkBook.Server.Services.Todo.WeekView;


namespace WorkBook.Client.Controls.Widgets {
    /// <summary>
    /// TaskList widget
    /// </summary>
    public partial class TaskList : BaseWidget {

        #region Instance Variables
        /// <summary>
        /// The field initializer creates a context that the constructor immediately replaces, so
        /// only the constructor's instance is ever used.
        /// </summary>
        WeekViewDomainContext weekViewService = new WeekViewDomainContext();

        /// <summary>
        /// Captured once at construction, so the widget keeps whatever page instance existed when
        /// it was created.
        /// </summary>
        private MainPage parent = MainPage.Instance;


        /// <summary>
        /// Null when the menu has no employee selected; it is passed to the query as is.
        /// </summary>
        int? empId;
        Todo.Week currentWeek;


        // store MenuItems in call on event "Collapsed"
        List<MenuTreeItem> listItem = new List<MenuTreeItem>();
        
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskList" /> class.
        /// </summary>
        public TaskList()
        {
            InitializeComponent();
            this.Title = "Task List";
            weekViewService = new WeekViewDomainContext();
        }

        #endregion //Constructor

        #region Methods

        /// <summary>
        /// Implementation of <see cref="BaseWidget.LoadData()" />. 
        /// </summary>
        public override void LoadData()
        {
            this.GetEmpID();
            LoadTodoListWeekDataGrid();
        }

        /// <summary>
        /// Loads data for todo grid
        /// </summary>
        private void LoadTodoListWeekDataGrid()
        {
            // Each load starts a fresh week anchored on this week's Monday, so the list always
            // shows the current week.
            currentWeek = new Todo.Week();
            currentWeek.Monday = GUI.GetMondayOfCurrentWeek();

            // Cleared before loading so entities from an earlier week do not remain in the entity
            // set alongside the new results.
            weekViewService.TodoListWeeks.Clear();

            // The Monday is sent as an invariant-culture string so the server parses the same
            // format whatever the user's locale.
            weekViewService.Load(weekViewService.GetTodoListWeekQuery(this.empId, currentWeek.Monday.ToString(CultureInfo.InvariantCulture), false)).Completed += new EventHandler(OnGetTodoListWeekCompleted);

           
        }


        /// <summary>
        /// When the todo list data request of the week has completed, fill the list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnGetTodoListWeekCompleted(object sender, EventArgs e)
        {
            // On any load error nothing is built and the list keeps its previous contents.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                GetChildren();

            }
        }

        /// <summary>
        /// Builds the list items, grouped by customer
        /// </summary>
        private void GetChildren()
        {
            // Builds a flat list in which each customer row has a null parent and each job row
            // points at its customer's TaskResId; the mouse handler relies on this shape to toggle
            // children.
            MenuTreeItem item;
            string tt = string.Empty;
            // add Groups!

            listItem = new List<MenuTreeItem>();
            List<TodoListWeek> list = weekViewService.TodoListWeeks.ToList();
            // Grouping is by customer name, so two customers sharing a name end up merged into one
            // group.
            var groups = from c in list group c by c.CustName;
            foreach (var gp in groups)
            {
                // The group header reuses the first row's TaskResId as its id, so that id is
                // shared by a header and one of its child rows.
                TodoListWeek cust = gp.First();
                tt = cust.CustName;
                item = new MenuTreeItem(cust.TaskResId,
                                       null,
                                       string.Empty,
                                       string.Empty,
                                       tt,
                                       null,
                                       null,
                                       null,
                                       true);
                // Items are appended to a list created fresh for each build.
                listItem.Add(item);
                // Re-queries the whole entity set per customer instead of enumerating the group,
                // giving the same rows in entity-set order.
                var details = weekViewService.TodoListWeeks.Where(c => c.CustName == cust.CustName);
                foreach (TodoListWeek actToDoItem in details)
                {
                    //none of the actToDoItem is CustomerName, only Job, task etc.

                    tt = string.Format("{0} - {1}", actToDoItem.JobId, actToDoItem.JobName);

                    item = new MenuTreeItem(actToDoItem.TaskResId,
                                       cust.TaskResId,
                                       string.Format("/{1};component/Resources/{0}", "TaskNormalWithWarning.png","Workbook.SharedResources"),
                                       string.Empty,
                                       tt,
                                       null,
                                       null,
                                       null,
                                       true);
                    listItem.Add(item);
                }
            }
            // A plain List raises no change notifications, so a new list is assigned on each
            // build to refresh the ListBox.
            TaskListListBox.ItemsSource = listItem;
        }
        /// <summary>
        /// Gets employee ID
        /// </summary>
        private void GetEmpID()
        {
            this.empId = parent.Menu.subMenuInformation.EmpID;
        }
        #endregion


        #region Event Handler

        /// <summary>
        /// Called on mouse up on the listbox..
        ///    toggle the ChildNumberVisibility and Visibility of matching items
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs" /> instance containing the event data.</param>
        private void TaskListListBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The selection is read on mouse up, so clicking an already selected row toggles it
            // again.
            MenuTreeItem item = ((ListBox)sender).SelectedItem as MenuTreeItem;
            if (item != null)
            {
                // Only header rows (no parent id) expand or collapse; clicking a job row does
                // nothing.
                if (!item.ParentMenuId.HasValue) {
                    item.ChildNumberVisible = !item.ChildNumberVisible;
                    foreach (MenuTreeItem itemChild in listItem)
                    {
                        // The reference check keeps the header itself from toggling when a child
                        // shares its TaskResId.
                        if (!ReferenceEquals(itemChild, item) && itemChild.ParentMenuId == item.Id) // do not change item itself, only child items
                        {
                            itemChild.Visible = !itemChild.Visible;
                        }
                    }
                }
            }

        }

        #endregion

    }
}
