/*
 * Hosts one lazily created WBTaskControl in one of three places: a floating FloatableWindow, a
 * sidebar placed through SidebarContainer, or two rows added to the bottom of a parent grid with a
 * splitter above the control. Show is the single entry point: it records the placement, creates
 * the control if needed, and hides the other two hosts before showing the chosen one. Requesting
 * the grid or sidebar placement again while it is already shown hides it and records Hide instead.
 * Events from the control are passed on to this helper's own events, and name changes update the
 * floating window's title.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Server.Services.Authentication;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Callers construct it with the grid, then call Show or set TaskId; the TaskControl stays null
    /// until a non-Hide placement needs it.
    /// </summary>
    public class TaskControlHelper
    {
        #region Event

        public delegate void SetSelectedTaskReadState(bool read);

        public event SetSelectedTaskReadState SetSelectedTaskReadStateEvent;
        public event EventHandler<Controls.WBTaskControlContent.TicketChangedEventArgs> TicketChanged;
        public event EventHandler<TaskChangedEventArgs> TaskChanged;

        public class TaskChangedEventArgs : EventArgs
        {
            public WorkBook.Server.Services.TaskControl.Task SelectedTask { get; set; }
        }

        #endregion Event

        #region Properties

        public WBTaskControl TaskControl { get; set; }
        public Grid ParentGrid { get; set; }
        public BaseSidebar Sidebar { get; set; }
        public FloatableWindow Childwindow { get; set; }

        /// <summary>
        /// True only while a control exists and the last recorded placement is not Hide; assigning
        /// a value has no effect.
        /// </summary>
        public bool IsOpened
        {
            get
            {
                if (TaskControl == null)
                    return false;
                if ((TaskControl != null) && (currentPlacement != Placement.Hide))
                    return true;
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or Sets the value according to which this instance is set. To determine if any changes have to refreshed
        /// </summary>
        public int? TaskId
        {
            get { return taskId; }
            set
            {
                // A TaskId change made while a placement is active creates the control first, so
                // the new id is then pushed into it below.
                if (TaskControl == null && currentPlacement != Placement.Hide)
                    CreateTaskControl();
                taskId = value;
                if (TaskControl != null)
                    TaskControl.TaskId = value;
            }
        }

        /// <summary>
        /// Creates a new TaskControl with the given Id
        /// </summary>
        private void CreateTaskControl()
        {
            TaskControl = new WBTaskControl();
            // The TicketChanged and TaskChanged lines below attach the handlers subscribed to this
            // helper at this moment; subscribe to the helper before the control is created for
            // them to be forwarded.
            TaskControl.TaskNameChanged += new WBTaskControl.TaskNameChangedHandler(TaskControl_TaskNameChanged);
            TaskControl.Callback += new WBTaskControl.CallbackHandler(TaskControl_Callback);
            TaskControl.CloseSettingEvent += new WBTaskControl.CloseSettingHandler(TaskControl_CloseSettingEvent);
            TaskControl.ticket.TicketChanged += TicketChanged;
            TaskControl.TaskChanged += TaskChanged;
            // Carries over an id assigned while no control existed.
            TaskControl.TaskId = TaskId;

            TaskControl.CloseSideBarEvent += new WBTaskControl.CloseSidebarHandler(TaskControl_CloseSideBarEvent);
        }

        /// <summary>
        /// Lets the control's own close button hide it through the normal Show path, which also
        /// resets currentPlacement.
        /// </summary>
        private void TaskControl_CloseSideBarEvent()
        {
            this.Show(Placement.Hide);
        }

        private void TaskControl_CloseSettingEvent()
        {
            // Closing the window raises Closing, so the unsent-text confirmation still applies.
            Childwindow.Close();
        }

        #endregion Properties

        /// <summary>
        /// One-shot bypass for the unsent-text warning: it is cleared only for the single Close
        /// call made after the user confirms, then set back to true.
        /// </summary>
        private bool cancelNextCloseWarning = true;

        /// <summary>
        /// Builds the basic shell and inserts it, given by the parentGrid
        /// </summary>
        /// <param name="parentGrid">The grid to insert the taskcontrol and the task window into</param>
        public TaskControlHelper(Grid parentGrid)
        {
            ParentGrid = parentGrid;
            // An empty grid gets one star row for the existing content, so it ends with three
            // rows: star at 0, splitter row at 1, task row at 2. A grid with two rows ends with
            // four, using rows 2 and 3.
            if (ParentGrid.RowDefinitions.Count == 0)
            {
                ParentGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            }
            ParentGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) });
            ParentGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) });

            // The splitter is created after the rows are added, so its Count - 2 index matches the
            // row ShowHideControl resizes.
            Childwindow = CreateChildWindow();
            splitter = CreateGridSplitter();
        }

        #region events

        private void TaskControl_Callback(WBTaskControl page, object custom)
        {
            // Each callback from the control reports the selected task as read (true).
            if (SetSelectedTaskReadStateEvent != null)
                SetSelectedTaskReadStateEvent(true);
        }

        private void TaskControl_TaskNameChanged(string taskName)
        {
            customTitle.Text = taskName;
        }

        #endregion events

        #region Users Interface

        private GridSplitter splitter;

        private int? taskId;

        /// <summary>
        /// Creates a new GridSplitter, that makes it possible to resize the settings control
        /// </summary>
        /// <returns>The created GridSplitter</returns>
        private GridSplitter CreateGridSplitter()
        {
            GridSplitter res = new GridSplitter();
            res.HorizontalAlignment = HorizontalAlignment.Stretch;
            res.VerticalAlignment = VerticalAlignment.Center;
            // Second-to-last row, the one above the task control's row; it stays collapsed until
            // the grid placement is shown.
            res.SetValue(Grid.RowProperty, ParentGrid.RowDefinitions.Count - 2);
            res.SetValue(Grid.ColumnProperty, 0);
            res.Visibility = Visibility.Collapsed;
            // Null when the resource is not a Style, in which case the default splitter look
            // applies.
            res.Style = Application.Current.Resources["GridSpliterDefaultStyle"] as Style;
            ParentGrid.Children.Add(res);
            return res;
        }

        private TextBlock customTitle;

        /// <summary>
        /// Creates the Floatable Task window, that hosts the settings control, in case it will be shown floating
        /// </summary>
        /// <returns>The created FloatableWindow</returns>
        private FloatableWindow CreateChildWindow()
        {
            // Title bar content: icon, fixed label, then customTitle, which
            // TaskControl_TaskNameChanged keeps in sync with the task name.
            StackPanel stackPanel = new StackPanel();
            stackPanel.Orientation = Orientation.Horizontal;
            System.Windows.Controls.Image img = GUI.GetImage("Task.png");
            img.VerticalAlignment = VerticalAlignment.Center;
            img.Stretch = Stretch.None;
            stackPanel.Children.Add(img);
            TextBlock staticValue = new TextBlock();
            staticValue.Text = "Task Card:";
            staticValue.VerticalAlignment = VerticalAlignment.Center;
            staticValue.Margin = new Thickness(5, 0, 5, 0);
            stackPanel.Children.Add(staticValue);
            customTitle = new TextBlock();
            customTitle.VerticalAlignment = VerticalAlignment.Center;
            stackPanel.Children.Add(customTitle);
            FloatableWindow window = new FloatableWindow() { MinWidth = 400, Width = 980, MinHeight = 300, Height = 620, Title = stackPanel };
            window.Closed += (s, e) =>
            {
                // Any close, including one from the window's own chrome, records Hide so IsOpened
                // becomes false.
                currentPlacement = Placement.Hide;
            };

            window.Closing += (s, e) =>
            {
                // Only a non-empty reply editor triggers the warning; an empty one closes at once.
                if (!string.IsNullOrEmpty(TaskControl.Conversations.ConversationWriter.EditorTextBox.Text))
                {
                    if (cancelNextCloseWarning == true)
                    {
                        // The first close is cancelled and a confirmation shown; on OK the flag is
                        // cleared and Close is called again, which re-enters this handler and now
                        // passes. Cancelling the dialog leaves the window open.
                        e.Cancel = true;

                        WorkBookMessageInputBox msg = new WorkBookMessageInputBox(Strings.IDS_INFORMATION, EnumMessageBasicSettingHelper.GetMessage(64862)
                            , MessageBoxButtons.CancelOK, MessageBoxType.Question);
                        msg.Show();

                        msg.Closed += (s2, e2) =>
                        {
                            if (msg.DialogResult.Value)
                            {
                                cancelNextCloseWarning = false;
                                window.Close();
                            }
                        };
                    }

                    // Restores the warning after the confirmed close has passed through, so the
                    // next close asks again.
                    cancelNextCloseWarning = true;
                }
            };
            return window;
        }

        private Placement currentPlacement;

        /// <summary>
        /// Shows the control in the given placement
        /// </summary>
        /// <param name="placement">Placement of the control</param>
        /// <param name="tag">Optional tag, can be used to select a corresponding tab</param>
        public void Show(Placement placement, object tag = null)
        {
            // Recorded before the ShowHide calls, which may overwrite it with Hide when they treat
            // the request as a toggle.
            currentPlacement = placement;
            // Hide never creates a control; the Hide case below also skips the ShowHide calls when
            // none exists, since each of them dereferences TaskControl.
            if (TaskControl == null && placement != Placement.Hide)
                CreateTaskControl();

            switch (placement)
            {
                // The target host is shown last in every case. The last ShowHide call also decides
                // CloseSidebarButton: the sidebar routine makes it visible, the other two collapse
                // it.
                case Placement.Dialog:
                    ShowHideControl(false);
                    ShowHideSidebar(false);
                    ShowHideDialog(true);
                    break;

                case Placement.Sidebar:
                    ShowHideDialog(false);
                    ShowHideControl(false);
                    ShowHideSidebar(true);
                    break;

                case Placement.Control:
                    ShowHideDialog(false);
                    ShowHideSidebar(false);
                    ShowHideControl(true);
                    break;

                case Placement.Hide:
                    if (TaskControl != null)
                    {
                        ShowHideDialog(false);
                        ShowHideSidebar(false);
                        ShowHideControl(false);
                    }
                    break;
            }
            // An int tag is passed to JumpTo directly; an EnumDescr passes its EnumVal; any other
            // type is ignored.
            if (tag != null)
                if (tag is int)
                {
                    TaskControl.JumpTo((int)tag);
                }
                else if (tag is EnumDescr)
                {
                    TaskControl.JumpTo(((EnumDescr)tag).EnumVal);
                }
        }

        /// <summary>
        /// Shows or hides the control in a dialog
        /// </summary>
        /// <param name="show">True if shown, or false if not</param>
        private void ShowHideDialog(bool show)
        {
            // The close-sidebar button never appears in the floating window.
            TaskControl.CloseSidebarButton.Visibility = Visibility.Collapsed;
            if (show)
            {
                Childwindow.Content = TaskControl;
                TaskControl.TabStripPlacement = Dock.Top;
                TaskControl.CloseButton.Visibility = Visibility.Visible;
                // Content and tab layout are set before Show so the window opens with the control
                // already hosted at the top-tab layout.
                Childwindow.Show(false);
            }
            else
            {
                TaskControl.CloseButton.Visibility = Visibility.Collapsed;
                // Closing only an open window avoids running the Closing/Closed handlers when the
                // dialog was not shown.
                if (Childwindow.IsOpened)
                    Childwindow.Close();
                Childwindow.Content = false;
            }
        }

        /// <summary>
        /// Shows or hides the control in the given building grid
        /// </summary>
        /// <param name="show">True, if the control should get visible</param>
        private void ShowHideControl(bool show)
        {
            // Set before the branch; the toggle-off path below calls back into this method, which
            // collapses the splitter again.
            splitter.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            TaskControl.CloseSidebarButton.Visibility = Visibility.Collapsed;
            if (show)
            {
                // Already in the grid means this is a second Control request, so it is treated as
                // a toggle and the control is removed.
                if (ParentGrid.Children.Contains(TaskControl))
                {
                    currentPlacement = Placement.Hide;
                    ShowHideControl(false);
                }
                else
                {
                    TaskControl.TabStripPlacement = Dock.Top;
                    ParentGrid.Children.Add(TaskControl);
                    // Splitter row sizes to the splitter, and the task row starts at 300 pixels;
                    // the splitter then lets the user resize it.
                    ParentGrid.RowDefinitions[ParentGrid.RowDefinitions.Count - 2].Height = new GridLength(0, GridUnitType.Auto);
                    ParentGrid.RowDefinitions[ParentGrid.RowDefinitions.Count - 1].Height = new GridLength(300, GridUnitType.Pixel);
                    TaskControl.SetValue(Grid.RowProperty, ParentGrid.RowDefinitions.Count - 1);
                    TaskControl.SetValue(Grid.ColumnProperty, 0);
                }
            }
            else
            {
                // Zero heights collapse both added rows so the original content takes the full
                // grid again.
                ParentGrid.RowDefinitions[ParentGrid.RowDefinitions.Count - 2].Height = new GridLength(0);
                ParentGrid.RowDefinitions[ParentGrid.RowDefinitions.Count - 1].Height = new GridLength(0);
                ParentGrid.Children.Remove(TaskControl);
            }
        }

        private void ShowHideSidebar(bool show)
        {
            // Set even when hiding; in Show this only wins when the sidebar routine is the last
            // call, which is the Sidebar case.
            TaskControl.CloseSidebarButton.Visibility = Visibility.Visible;
            if (show)
            {
                if (Sidebar == null)
                {
                    // Created on first use and then reused; the as-cast leaves Sidebar null if the
                    // factory returns another type.
                    Sidebar = SidebarFactory.CreateSidebar(new SidebarType()
                    {
                        Class = typeof(TaskControlSidebar),
                        Title = "Sidebar"
                    }, ParentGrid) as TaskControlSidebar;
                }
                if (!Sidebar.IsOpened)
                {
                    // Content and left-side tabs are set before placing so the sidebar opens with
                    // the control in its vertical-tab layout.
                    Sidebar.Content = TaskControl;
                    TaskControl.TabStripPlacement = Dock.Left;
                    SidebarContainer.PlaceSidebar(Sidebar, 0, 1);
                }
                else
                {
                    // A second Sidebar request while it is open calls PlaceSidebar again and
                    // records Hide, treating the request as closing it.
                    SidebarContainer.PlaceSidebar(Sidebar, 0, 1);
                    currentPlacement = Placement.Hide;
                }
            }
            else
            {
                if (Sidebar != null)
                {
                    if (Sidebar.IsOpened)
                    {
                        // The same PlaceSidebar call is used here on an open sidebar, as in the
                        // toggle branch above, before its content is released.
                        SidebarContainer.PlaceSidebar(Sidebar, 0, 1);
                    }
                    // Releases the control so it can be parented by the grid or the floating
                    // window.
                    Sidebar.Content = null;
                }
            }
        }

        #endregion Users Interface
    }
}
