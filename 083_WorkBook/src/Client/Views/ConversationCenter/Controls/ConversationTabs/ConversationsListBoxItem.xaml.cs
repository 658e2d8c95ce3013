/*
 * Code-behind for one conversation list entry: the constructor reads the ShowTagsInConversation
 * app setting once and shows or collapses the tag control from it. The handlers cast DataContext
 * to ConversationItemClass, either to unsubscribe or to decide whether the unsubscribe button may
 * appear. Because of those casts, DataContext must already be a ConversationItemClass when any
 * pointer or click event fires.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.SharedResources.Language;
using System.ComponentModel;

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class ConversationsListBoxItem : UserControl, INotifyPropertyChanged
    {
        private bool showTagsInConversation { get; set; }

        public ConversationsListBoxItem()
        {
            InitializeComponent();
            // The setting is read only here, so changing it later has no effect on entries that
            // already exist.
            this.showTagsInConversation = Helper.SettingHelper.GetAppSetting<bool>("ShowTagsInConversation");
            this.tagControl.Visibility = showTagsInConversation ? Visibility.Visible : Visibility.Collapsed;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void Unsubscribe_Click(object sender, RoutedEventArgs e)
        {
            ((ConversationItemClass)this.DataContext).Unsubscribe();
        }

        private void UnsubscribeButton_MouseEnter(object sender, MouseEventArgs e)
        {
            // Pinned conversations never reveal the unsubscribe button; unpinned ones show it
            // while the pointer is over the element, and MouseLeave collapses it again.
            if (((ConversationItemClass)this.DataContext).Pinned == false)
                this.UnsubscribeButton.Visibility = Visibility.Visible;
        }

        private void UnsubscribeButton_MouseLeave(object sender, MouseEventArgs e)
        {
            this.UnsubscribeButton.Visibility = Visibility.Collapsed;
        }
    }
}
