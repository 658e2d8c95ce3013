/*
 * Context menu for a conversation entry. Each time it opens, item visibility is recomputed from
 * the caller-set RefType, Locked and HideJumpTo, the account's portal-user flag and a basic
 * setting. Before each opening it also rebuilds the conversation user-group entries from
 * ConversationHelper. Clicks on those generated entries are forwarded through
 * ConversationContextMenuClicked.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Diagnostics; (namespace held by no part)
// using System.Windows.Printing; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Controls.CustomControls; (namespace held by no part)
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationContextMenu : ContextMenu
    {
        public int RefType { get; set; }
        public bool Locked { get; set; }
        /// <summary>
        /// Read once per opening and then reset to true, so a caller that wants the jump-to item
        /// shown must set it to false before every opening.
        /// </summary>
        public bool HideJumpTo { get; set; }

        public event EventHandler ConversationContextMenuClicked;

        public ConversationContextMenu()
        {
            InitializeComponent();
            if (MainPage.Instance.CurrentAccount.PortalUser == true)
                AddNewContactMenuItem.Visibility = Visibility.Collapsed;
            if (MainPage.Instance.CurrentAccount.UserReleaseState == 1 && !DevelopmentHelper.IsDebugBuild())
                ConversationsUserGroupsMenuItem.Visibility = Visibility.Collapsed;
        }

        protected override void OnOpened(RoutedEventArgs e)
        {
            // Regenerating the group entries first means the submenu reflects the current groups
            // every time the menu opens.
            GenerateConversationUserGroups();
            base.OnOpened(e);
            // The jump-to-job and timer items apply only to RefType 1 or 2, while RefType 3 alone
            // gets the convert item.
            if (RefType == 1 || RefType == 2)
            {
                if (!HideJumpTo)
                    JumpToJob.Visibility = Visibility.Visible;
                else
                    JumpToJob.Visibility = Visibility.Collapsed;
            }
            else JumpToJob.Visibility = Visibility.Collapsed;
            this.HideJumpTo = true;
            wbMiStartStopTimer.Visibility = ((this.RefType == 1 || this.RefType ==2) ? Visibility.Visible : Visibility.Collapsed);
            wbMiConvertConversation.Visibility = (this.RefType == 3) ? Visibility.Visible : Visibility.Collapsed;
            // This runs after the constructor, so the portal-user block below hides the add-contact
            // item again.
            AddNewContactMenuItem.Visibility = Locked ? Visibility.Collapsed : Visibility.Visible;
            AddUserMenuItem.Visibility = Locked ? Visibility.Collapsed : Visibility.Visible;
            if (MainPage.Instance.CurrentAccount.PortalUser == true)
            {
                wbMiStartStopTimer.Visibility = Visibility.Collapsed;
                AddNewContactMenuItem.Visibility = Visibility.Collapsed;
                wbMiCreateTask.Visibility = Visibility.Collapsed;
                wbMiConvertConversation.Visibility = Visibility.Collapsed;
            }

            // The comment-to-ticket item shows only when basic setting 809 equals "1" and RefType
            // is 1; any other combination collapses it.
            wbMiConvertCommentToTicket.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(809) == "1"
                ? Visibility.Visible
                : Visibility.Collapsed;
            if (wbMiConvertCommentToTicket.Visibility == Visibility.Visible)
            {
                if (this.RefType == 1)
                    wbMiConvertCommentToTicket.Visibility = Visibility.Visible;
                else
                    wbMiConvertCommentToTicket.Visibility = Visibility.Collapsed;
            }
        }

        private void GenerateConversationUserGroups()
        {
            // Removes only entries generated earlier, recognised by a ConversationsUserGroup
            // DataContext, and unhooks their handler. i steps back after RemoveAt so the item that
            // slides into slot i is not skipped.
            for (int i = 0; i < ConversationsUserGroupsMenuItem.Items.Count; i++)
            {
                if ((ConversationsUserGroupsMenuItem.Items[i] as MenuItem).DataContext is ConversationsUserGroup)
                {
                    (ConversationsUserGroupsMenuItem.Items[i] as MenuItem).Click -= MenuItem_Click;
                    ConversationsUserGroupsMenuItem.Items.RemoveAt(i);
                    i--;
                }
            }

            foreach (ConversationsUserGroup t in ConversationHelper.GetConversationsUserGroups())
            {
                WBMenuItem item = new WBMenuItem();
                item.Header = t.GroupName;
                item.DataContext = t;
                item.Visibility = Visibility.Visible;
                item.Click += MenuItem_Click;
                BitmapImage img = new BitmapImage();
                img.SetSource(Application.GetResourceStream(new Uri("WorkBook.SharedResources;component/Resources/Checkmark_16.png", UriKind.RelativeOrAbsolute)).Stream);
                item.Icon = new System.Windows.Controls.Image { Source = img };
                item.Tag = 667;
                // Inserting at Count - 1 keeps the submenu's last existing item below all
                // generated groups, which land before it in the helper's order.
                ConversationsUserGroupsMenuItem.Items.Insert(ConversationsUserGroupsMenuItem.Items.Count - 1, item);
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The clicked generated item is passed on as sender, carrying its
            // ConversationsUserGroup in DataContext.
            if (ConversationContextMenuClicked != null)
                ConversationContextMenuClicked(sender, e);
        }
    }
}
