/*
 * A popup list that re-raises the list box's selection as its own event, passing the newly
 * selected conversation item.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationListPopup : UserControl
    {
        public event EventHandler SelectionChanged;
        public ConversationListPopup()
        {
            InitializeComponent();
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.AddedItems[0] != null)
            {
                if (SelectionChanged != null)
                {
                    // The sender is the selected item cast to ConversationItemClass, not this
                    // control, and the event args are null.
                    SelectionChanged((ConversationItemClass)e.AddedItems[0], null);
                }
            }
        }
    }
}
