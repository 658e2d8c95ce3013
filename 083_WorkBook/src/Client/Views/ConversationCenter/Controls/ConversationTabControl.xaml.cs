/*
 * Hosts a tab control of conversation lists and relays between those tabs and the rest of the
 * client. The constructor removes or hides tabs according to the current account and a basic
 * setting. It then hooks every remaining ConversationTab's SelectionChanged to
 * Conversation_SelectionChanged, which turns the selected items into conversation ids and raises
 * them again through this control's own SelectionChanged event. JobId, Reftype and RefId are
 * stored here and passed down to ConversationListTab. When the context menu opens, the current
 * tab's CurrentItem decides whether it may stay open and which entries show; a click dispatches on
 * the menu item's numeric Tag over the current tab's selection and calls ConversationHelper,
 * TaskHelper or dialogs, some of which reload the tabs through ReloadLoadData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit;
using WorkBook.Client;
using WorkBook.Client.Controls;
// using WorkBook.Client.Events; (namespace held by no part)
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
// using WorkBook.Client.Models; (namespace held by no part)
// using WorkBook.Client.ServiceCalls; (namespace held by no part)
using WorkBook.Client.Views;
using WorkBook.Client.Views.ConversationCenter.Controls;
using WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs;
// using WorkBook.Controls; (namespace held by no part)
// using WorkBook.Interfaces; (namespace held by no part)
// using WorkBook.Server.Models; (namespace held by no part)
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationTabControl : UserControl
    {
        /// <summary>
        /// Signature for a conversation search: the filter arguments come first, and the callback
        /// receives the list of matching conversation items.
        /// </summary>
        public delegate void ConversationSearch(bool onlyforme, int? resourceid, int? conversationType, DateTime? start, DateTime? end,
                string text, int? filter, Action<List<ConversationItemClass>> callback);

        /// <summary>
        /// newval and oldval are the conversation ids that Conversation_SelectionChanged resolves,
        /// or null; task is passed through unchanged from the tab that raised the change.
        /// </summary>
        public delegate void SelectionChangedDelegate(int? newval, int? oldval, bool task);

        public event SelectionChangedDelegate SelectionChanged;

        /// <summary>
        /// Invoked by InboxDataGrid_KeyDown when Insert is pressed, with both sender and arguments
        /// null.
        /// </summary>
        public EventHandler NewConversation;
        private int? jobid;

        /// <summary>
        /// Basis Id für z.B. Auftrags- oder Projektkommunikation
        /// </summary>
        public int? JobId
        {
            get => jobid;
            // The value is also pushed to ConversationListTab, so the field and the list tab stay
            // in step only when the value is set through this property.
            set
            {
                jobid = value;
                ConversationListTab.JobId = value;
            }
        }

        private int? reftype;

        /// <summary>
        /// Basis Reftype für z.B. Auftrags- oder Projektkommunikation
        /// </summary>
        public int? Reftype
        {
            get => reftype;
            set
            {
                reftype = value;
                // PersonalConversations is copied to the list tab only at this point, so it must
                // be assigned before Reftype for the list tab to see the new value.
                ConversationListTab.PersonalConversation = PersonalConversations;
                ConversationListTab.Reftype = value;
            }
        }

        private int? refid;

        /// <summary>
        /// Basis Refid für z.B. Termin oder Kundenkommunikation
        /// </summary>
        public int? RefId
        {
            get => refid;
            set
            {
                refid = value;
                ConversationListTab.RefId = value;
            }
        }

        /// <summary>
        /// Written by UpdateDispalyMode; the code shown here does not read it back.
        /// </summary>
        private ConversationCenter.ConversationCenterLocation _conversationMode;


        /// <summary>
        /// Read only by the Reftype setter, which forwards it to ConversationListTab.
        /// </summary>
        public bool PersonalConversations = false;

        public int SetFocusId = 0;

        /// <summary>
        /// Last conversation id reported as selected; updated by Conversation_SelectionChanged and
        /// by SetSelectedConverstaion.
        /// </summary>
        public int? CurrentSelected;

        public ConversationTabControl()
        {
            // DataContext is set before InitializeComponent so that bindings in the XAML resolve
            // against this control from the start.
            DataContext = this;
            InitializeComponent();
            KeyDown += InboxDataGrid_KeyDown;

            if (MainPage.Instance.CurrentAccount.PortalUser)
            {
                AllTabItem.Visibility = Visibility.Collapsed;
            }

            // The ticket tab is removed from Items rather than collapsed, so the loops over Items
            // below and in ReloadLoadData never see it and it cannot be selected.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(792) != "1")
            {
                ConversationTabController.Items.Remove(TicketTabItem);
            }

            if (MainPage.Instance.CurrentAccount.UserReleaseState == 1 && DevelopmentHelper.IsDebugBuild() == false)
            {
                // For accounts with release state 1 the group tab is removed, except in debug
                // builds.
                ConversationTabController.Items.Remove(ConversationGroupTabItem);
            }

            // This runs after the removals, so only the tabs that remain get wired. Cast<TabItem>
            // throws if any item is not a TabItem.
            foreach (var item in ConversationTabController.Items.Cast<TabItem>())
            {
                if (item.Content is ConversationTab)
                {
                    (item.Content as ConversationTab).SelectionChanged += this.Conversation_SelectionChanged;
                }
            }

            MainPage.Instance.OpenNewDialogEvent +=
                Instance_OpenNewDialogEvent;

            contextMenu.Opened += contextMenu_Opened;

            // Together with ConversationsList_Drop, this lets files dropped on the control start a
            // new conversation.
            this.AllowDrop = true;
            this.Drop += ConversationsList_Drop;

            this.Loaded += this.ConversationTabControl_Loaded;
            this.Unloaded += this.ConversationTabControl_Unloaded;
        }

        private void ConversationTabControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The handler detaches itself only when the control is visible, so a load while the
        /// control is collapsed keeps it attached for the next Loaded.
        /// </summary>
        private void ConversationTabControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.Visibility == Visibility.Visible)
            {
                this.Loaded -= this.ConversationTabControl_Loaded;
            }

            // Removing the handler before adding it keeps exactly one subscription, even if Loaded
            // fires more than once.
            this.contextMenu.ConversationContextMenuClicked -= this.contextMenu_ConversationContextMenuClicked;
            this.contextMenu.ConversationContextMenuClicked += this.contextMenu_ConversationContextMenuClicked;
        }

        private void CCKeyBoardHook(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Insert)
            {
                // Falls back to reftype 3 when Reftype has no value, and passes the current RefId
                // and JobId.
                ConversationHelper.OpenNewConversationWindow("", this.Reftype.HasValue ? this.Reftype.Value : 03, this.RefId, JobId, null);
            }
        }

        /// <summary>
        /// Each selection list is reduced to its first element. An int is taken as the id itself,
        /// and a ConversationItemClass gives its ConversationId; an empty list or any other type
        /// gives null. Example: oldval holding one item with ConversationId 42 and newval empty
        /// give o = 42 and n = null.
        /// </summary>
        private void Conversation_SelectionChanged(ConversationTab sender, IEnumerable<object> newval, IEnumerable<object> oldval, bool task)
        {
            int? o = null;

            if (oldval != null)
            {
                if (oldval.FirstOrDefault() is int)
                {
                    o = (int?)oldval.FirstOrDefault();
                }
                else if (oldval.FirstOrDefault() is ConversationItemClass)
                {
                    o = (oldval.FirstOrDefault() as ConversationItemClass).ConversationId;
                }
            }

            int? n = null;

            if (newval != null)
            {
                if (newval.FirstOrDefault() is int)
                {
                    n = (int?)newval.FirstOrDefault();
                }
                else if (newval.FirstOrDefault() is ConversationItemClass)
                {
                    n = (newval.FirstOrDefault() as ConversationItemClass).ConversationId;
                }

                // Updated only when newval is not null, so a null newval keeps the previous value,
                // while an empty list sets it to null.
                this.CurrentSelected = n;
            }

            // Raised even when both ids are null.
            if (SelectionChanged != null)
            {
                SelectionChanged(n, o, task);
            }
        }

        private void ConversationsList_Drop(object sender, DragEventArgs e)
        {
            // Only files that exist are kept, each wrapped as an IOFile. The cast assumes the
            // FileDrop data is a FileInfo array.
            var files = (e.Data.GetData(DataFormats.FileDrop) as FileInfo[]).Where(x => x.Exists).Select(x => new IOFile(x)).ToList<IBaseFile>();

            if (!files.Any()) return;

            // The file names joined with spaces become the initial text, e.g. "a.pdf b.png".
            var str = string.Join(" ", files.Select(x => x.Name));

            // Unlike the menu's new-conversation entry, this passes no RefId or JobId.
            ConversationHelper.OpenNewConversationWindow(str, 3, null, null, files);
        }

        public ConversationItemClass GetSelectedConversation()
        {
            return null;
        }

        /// <summary>
        /// Returns the current tab's selections only when that tab's CurrentItem is a
        /// ConversationItemClass; otherwise, and when no tab is selected, it returns an empty list.
        /// Cast throws if the selections hold any other type.
        /// </summary>
        public IEnumerable<ConversationItemClass> GetSelectedConversations()
        {
            if (ConversationTabController.SelectedItem as TabItem == null)
            {
                return new List<ConversationItemClass>();
            }

            var currentItem = (ConversationTabController.SelectedItem as TabItem).Content as ConversationTab;

            if (currentItem.CurrentItem is ConversationItemClass)
            {
                return currentItem.CurrentSelections.Cast<ConversationItemClass>();
            }

            return new List<ConversationItemClass>();
        }

        /// <summary>
        /// Stores the id and asks the selected tab to focus it; this requires a selected tab that
        /// holds a ConversationTab.
        /// </summary>
        public void SetSelectedConverstaion(int id)
        {
            this.CurrentSelected = id;
            ((this.ConversationTabController.SelectedItem as TabItem).Content as ConversationTab).FocusOnId(id);
        }

        public void UpdateItemsSource()
        {
        }

        private void Instance_OpenNewDialogEvent(string uri)
        {
        }

        private void InboxDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Insert && NewConversation != null)
            {
                NewConversation(null, null);
            }
        }

        /// <summary>
        /// Normal mode shows the control and its tab strip. Any other mode also collapses every tab
        /// except the conversation list, hides the list's inbox radio buttons and pulls the list up
        /// by 5 pixels.
        /// </summary>
        public void UpdateDispalyMode(ConversationCenter.ConversationCenterLocation mode)
        {
            this._conversationMode = mode;
            if (mode == ConversationCenter.ConversationCenterLocation.Normal)
            {
                this.Visibility = Visibility.Visible;
                this.ConversationTabController.Visibility = Visibility.Visible;
                return;
            }
            else
            {
                this.Visibility = Visibility.Visible;
                this.InboxTabItem.Visibility = Visibility.Collapsed;
                this.ConversationTabController.Visibility = Visibility.Visible;
                this.ConversationListTab.Margin = new Thickness(0, -5, 0, 0);
                this.AllTabItem.Visibility = Visibility.Collapsed;
                this.SendTabItem.Visibility = Visibility.Collapsed;
                this.TaskTabItem.Visibility = Visibility.Collapsed;
                this.TicketTabItem.Visibility = Visibility.Collapsed;
                this.AllTabItem.Visibility = Visibility.Collapsed;
                this.ConversationListTab.InboxRadioButtonBorder.Visibility = Visibility.Collapsed;
                this.ConversationGroupTabItem.Visibility = Visibility.Collapsed;
            }
        }

        private void ContentGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
        }

        /// <summary>
        /// The personal flag is set on every conversation tab. Only the selected tab reloads at
        /// once; the others are just flagged IsDirty, so the work for hidden tabs is deferred.
        /// </summary>
        public void ReloadLoadData(bool personalConversation)
        {
            foreach (var item in ConversationTabController.Items.Cast<TabItem>())
            {
                if (item.Content is ConversationTab)
                {
                    (item.Content as ConversationTab).PersonalConversation = personalConversation;

                    if (item == ConversationTabController.SelectedItem)
                    {
                        (item.Content as ConversationTab).LoadData();
                    }
                    else
                    {
                        (item.Content as ConversationTab).IsDirty = true;
                    }
                }
            }
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips the first selection, which has no removed item, and cleared selections, so the
            // lookup below always has an added item.
            if (e.AddedItems.Count == 0 || e.RemovedItems.Count == 0)
            {
                return;
            }

            var tab = ((e.AddedItems[0] as TabItem).Content as ConversationTab);
            // Assigning CurrentSelections to itself runs its setter again on the newly shown tab
            // with the same value, so whatever that setter does is redone on each tab switch.
            tab.CurrentSelections = tab.CurrentSelections;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void contextMenu_ConversationContextMenuClicked(object sender, EventArgs e)
        {
            // The menu item's Tag must hold an integer; any other text makes int.Parse throw.
            int tag = int.Parse(((MenuItem)sender).Tag.ToString());
            List<ConversationItemClass> list = this.GetSelectedConversations().ToList();

            // Every action needs at least one selected conversation except tag 5, which opens a
            // new conversation; with an empty selection all other tags do nothing.
            if (list.Count == 0 && tag != 05)
            {
                return;
            }

            switch (tag)
            {
                case 01: //Abonnieren (OnThread)
                    this.SubscribeConversations(list);
                    break;
                case 02: //Abmelden (OnThread)
                    this.RemoveConversation(list, true);
                    break;
                case 03: //Person hinzufügen (OnThread)
                    // The guard above makes sure the list is not empty, so FirstOrDefault here and
                    // in the cases below that use the first item returns an item.
                    new ConversationAddPersonChildWindow(list.FirstOrDefault().ConversationId, null, this.JobId).Show();
                    break;
                case 04: //Tag hinzufügen
                    new ConversationAddTagChildWindow().Show();
                    break;
                case 05: //Neue Konversation
                    ConversationHelper.OpenNewConversationWindow("", 3, this.RefId, this.JobId, null);
                    break;
                case 06: //als gelesen markieren (OnThread)
                    // The selection is marked read if any item has unread posts, is shown in the
                    // inbox and has not been unsubscribed; otherwise the whole selection is marked
                    // unread. Example: items with 2 and 0 unread posts lead to marking both read,
                    // while items with 0 and 0 lead to marking both unread.
                    var markAsRead = false;
                    if (list.FirstOrDefault(x => x.UnReadPosts > 0 && x.ShowInInbox && x.UnsubscribeDate == null) != null)
                    {
                        markAsRead = true;
                    }

                    this.ToggleMarkAsRead(list, markAsRead);

                    break;
                case 07: //Favorit
                    this.SetFavorit(list);
                    break;
                case 8: //E-Mail hinzufügen (OnThread)
                    new ConversationAddPersonByEmailChildWindow(list.FirstOrDefault().ConversationId).Show();
                    break;
                case 9: //MySelf zu Konversation hinzufügen
                    ConversationHelper.AddMeToConversation(list.FirstOrDefault().ConversationId, null);
                    break;

                case 11:
                    this.ConvertConversationToTask(list.FirstOrDefault());
                    break;

                case 12: //Arbeitszeit starten
                    ConversationItemClass item = list.FirstOrDefault();
                    if (item == null)
                    {
                        break;
                    }

                    int? s = null;
                    int? a = null;

                    // RefType 1 fills the first timer argument and RefType 2 the second; any other
                    // RefType starts the timer with both left null.
                    if (item.RefType == 1)
                    {
                        s = item.RefId;
                    }
                    else if (item.RefType == 2)
                    {
                        a = item.RefId;
                    }

                    TaskHelper.StartStopTimer(MainPage.Instance.CurrentAccount.UserID, s, a, null);
                    break;

                case 13:
                    ConversationCleanupDialog dlg = new ConversationCleanupDialog();
                    dlg.Closed += (s2, e2) =>
                    {
                        if (dlg.DialogResult == true)
                        {
                            // The tabs are reloaded in personal mode only when the dialog ends
                            // with DialogResult true.
                            this.ReloadLoadData(true);
                        }
                    };
                    dlg.Show();
                    break;

                case 17: //Zu Aufgabe am Auftrag
                    var dlg2 = new ConversationCommentToNewTaskDialog(list.FirstOrDefault().ConversationId);
                    dlg2.Closed += (s2, e2) =>
                    {
                        if (dlg2.DialogResult == true)
                        {
                            this.ReloadLoadData(true);
                        }
                    };
                    dlg2.Show();
                    break;
                case 18:
                    // RefId.Value throws when the first conversation has no RefId, so this entry
                    // needs a conversation that has one.
                    TaskHelper.AddReminder(list.FirstOrDefault().RefType, list.FirstOrDefault().RefId.Value, null);
                    break;
                case 20: //Zu Ticket am Auftrag
                    var dlg3 = new ConversationCommentToNewTicketDialog(list.FirstOrDefault().ConversationId);
                    dlg3.Closed += (s2, e2) =>
                    {
                        if (dlg3.DialogResult == true)
                        {
                            this.ReloadLoadData(true);
                        }
                    };
                    dlg3.Show();
                    break;

                case 666:
                    var window = new ConversationColorGroupDialog();
                    window.Show();
                    break;

                case 667:
                    // The group comes from the DataContext of the clicked WBMenuItem; if that is
                    // not a ConversationsUserGroup, context is null and nothing happens.
                    WorkBook.Server.Services.ConversationCenter.ConversationsUserGroup context = ((sender as WBMenuItem).DataContext as WorkBook.Server.Services.ConversationCenter.ConversationsUserGroup);


                    ConversationItemClass PersonalReference = list.FirstOrDefault();

                    if (PersonalReference != null && context != null)
                    {
                        // Membership is checked on the first conversation only, and the result
                        // applies to the whole selection. Example: if the first item is in group
                        // 7, every selected conversation is removed from group 7, including those
                        // that were never in it.
                        if (PersonalReference.GroupIds.Count(x => x == context.ConversationsUserGroupId) == 0)
                        {
                            //Add to this Group
                            ConversationHelper.SetConversationUserGroup(
                                list.Select(x => x.ConversationId).ToList(),
                                                                                             context.ConversationsUserGroupId, () =>
                                {
                                });
                        }
                        else
                        {
                            ConversationHelper.RemoveConversationUserGroup(
                                list.Select(x => x.ConversationId).ToList(),
                                context.ConversationsUserGroupId, () =>
                                {
                                });
                        }
                    }
                    break;
            }
        }

        private void ConvertConversationToTask(ConversationItemClass conversationItemClass)
        {
            TaskHelper.ConvertConversationToTask(conversationItemClass.ConversationId, conversationItemClass.Topic, () =>
            {
                // Runs after the conversion succeeds: the list tab is told which id to focus
                // before the reload, so the converted conversation can be found again.
                this.ConversationListTab.setFocusId = conversationItemClass.ConversationId;
                this.ReloadLoadData(true);
            });
        }

        private void contextMenu_Opened(object sender, RoutedEventArgs e)
        {
            // The menu stays open only when the current item is a ConversationItemClass whose
            // GroupType is above 2; otherwise IsOpen is set to false, which closes the menu that
            // just opened.
            var open = false;
            var c = ((ConversationTab)((TabItem)this.ConversationTabController.SelectedItem).Content).CurrentItem;
            if (c is ConversationItemClass)
            {
                if (((ConversationItemClass)c).GroupType > 02)
                {
                    open = true;
                }

                var conv = (ConversationItemClass)c;
                // Subscribe shows only when the user is not on the conversation, and unsubscribe
                // only when the user is; a locked conversation hides both.
                this.contextMenu.subscribeMenuItem.Visibility = conv.AmIOnConversation || conv.Locked ? Visibility.Collapsed : Visibility.Visible;
                this.contextMenu.unSubscribeMenuItem.Visibility = !conv.AmIOnConversation || conv.Locked ? Visibility.Collapsed : Visibility.Visible;
                this.contextMenu.RefType = ((ConversationItemClass)c).RefType;
                this.contextMenu.Locked = ((ConversationItemClass)c).Locked;
                contextMenu.HideJumpTo = true;

                //dynamische Gruppenliste füllen
                WBMenuItem parentList = ((ConversationContextMenu)sender).ConversationsUserGroupsMenuItem;
                if (parentList != null)
                {
                    foreach (WBMenuItem item in parentList.Items)
                    {
                        if (item.DataContext is WorkBook.Server.Services.ConversationCenter.ConversationsUserGroup)
                        {
                            // The icon is cleared for every group that does not contain the
                            // conversation, or for all groups when GroupIds is null; icons are
                            // never set here. The cast expects GroupIds to be a Collection<int>.
                            if ((((ConversationItemClass)c).GroupIds == null) || (((Collection<int>)((ConversationItemClass)c).GroupIds).Contains(((WorkBook.Server.Services.ConversationCenter.ConversationsUserGroup)item.DataContext).ConversationsUserGroupId) == false))
                            {
                                item.Icon = null;
                            }
                        }
                    }
                }
            }

            this.contextMenu.IsOpen = open;
        }

        /// <summary>
        /// Items change locally only after the helper's callback runs, and then all of them get
        /// ShowInInbox set.
        /// </summary>
        private void SubscribeConversations(List<ConversationItemClass> Conversations)
        {
            var ids = Conversations.Select(x => x.ConversationId).ToList();

            ConversationHelper.Subscribe(ids, () =>
            {
                foreach (var item in Conversations)
                {
                    item.ShowInInbox = true;
                }
            });
        }

        /// <summary>
        /// The callback flips each item's own flag, so in a mixed selection favourites become plain
        /// and plain items become favourites.
        /// </summary>
        private void SetFavorit(List<ConversationItemClass> Conversations)
        {
            var ids = Conversations.Select(x => x.ConversationId).ToList();

            ConversationHelper.Favorite(ids, () =>
            {
                foreach (var item in Conversations)
                {
                    item.Favorite = !item.Favorite;
                }
            });
        }

        private void RemoveConversation(List<ConversationItemClass> Conversations, bool unsubscribe)
        {
            ((ConversationTab)((TabItem)this.ConversationTabController.SelectedItem).Content).RemoveItem(Conversations, unsubscribe, true);
        }

        /// <summary>
        /// Only the ids that the helper returns in i are updated, through the join. Read sets
        /// UnReadPosts to 0 and unread sets it to 1, not to a real count.
        /// </summary>
        private void ToggleMarkAsRead(List<ConversationItemClass> Conversations, bool MarkAsRead)
        {
            var ids = Conversations.Select(x => x.ConversationId).ToList();

            ConversationHelper.MarkAsRead(ids, MarkAsRead, (i) =>
            {
                foreach (ConversationItemClass item in Conversations.Join(i, a => a.ConversationId, b => b, (a, b) => a))
                {
                    item.UnReadPosts = MarkAsRead ? 0 : 1;
                }

                this.UpdateItemsSource();
            });
        }

        /// <summary>
        /// Looks for the grid's scrollbar named "VerticalScrollbar" in the visual tree, which must
        /// already be built.
        /// </summary>
        public ScrollBar GetScrollbar(DataGrid grid)
        {
            return this.GetScrollbar(grid, "VerticalScrollbar");
        }

        /// <summary>
        /// Depth-first, pre-order search that returns the first ScrollBar with the given name, or
        /// null when none exists below dep.
        /// </summary>
        private ScrollBar GetScrollbar(DependencyObject dep, string name)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dep); i++)
            {
                DependencyObject obj = VisualTreeHelper.GetChild(dep, i);
                if (obj != null && obj is ScrollBar && ((ScrollBar)obj).Name == name)
                    return obj as ScrollBar;

                var item = this.GetScrollbar(obj, name);
                if (item != null)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// Raises PropertyChanged with the given name when anyone is subscribed.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
