/*
 * Draws one 8-pixel-wide coloured strip for each conversation user group id in a bound collection,
 * filling it with that group's colour and giving it a tooltip with the group's name. Replacing
 * ItemsSource rebuilds all strips from the distinct ids and then subscribes to the new
 * collection's change notifications. Later adds and removes patch the strips in place. Both paths
 * resize the panel and the control to eight pixels per strip, so an empty collection leaves the
 * control zero pixels wide.
 */
using WorkBook.Client.Helper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using WorkBook.Client.Common.Utilities;

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class ConversationListBoxItemGroupColors : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Changing this property runs OnDependencyPropertyChanged, which moves the change
        /// subscription from the old collection to the new one.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(ObservableCollection<int>),
                            typeof(ConversationListBoxItemGroupColors), new PropertyMetadata(new PropertyChangedCallback(OnDependencyPropertyChanged)));
        public ObservableCollection<int> ItemsSource
        {
            get { return (ObservableCollection<int>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        /// <summary>
        /// Detaches from the old collection first, so its later changes no longer touch this
        /// control, then clears the layout and sets its width to zero before rebuilding.
        /// </summary>
        private static void OnDependencyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ConversationListBoxItemGroupColors)d;
            var oldSource = e.OldValue as ObservableCollection<int>;
            if (oldSource != null) oldSource.CollectionChanged -= control.ItemsSource_CollectionChanged;
            control.LayoutRoot.Children.Clear();
            control.LayoutRoot.Width = 0;
            control.Width = 0;
            
            // Distinct keeps a repeated id from producing stacked strips. Each strip is inserted
            // at index 0, so the last id ends up leftmost: ids 4, 7, 4 give the strips 7 then 4.
            foreach (var id in control.ItemsSource.Distinct())
            {
                var group = ConversationHelper.GetConversationsUserGroups().FirstOrDefault(x => x.ConversationsUserGroupId == id);
                if (group == null) return;
                var rect = new Rectangle();
                rect.Width = 8;
                rect.Fill = GUI.HexToColor(group.GroupColorHTML);
                // The id stored in DataContext is how the change handler later finds this strip
                // again.
                rect.DataContext = id;
                ToolTipService.SetToolTip(rect, group.GroupName);
                control.LayoutRoot.Children.Insert(0, rect);
            }
            // Width is eight pixels per strip, matching the rectangle width, so three strips give
            // 24.
            control.LayoutRoot.Width = control.LayoutRoot.Children.Count() * 8;
            control.Width = control.LayoutRoot.Children.Count() * 8;
            // Removing the handler before adding it keeps it attached at most once to this
            // collection.
            control.ItemsSource.CollectionChanged -= control.ItemsSource_CollectionChanged;
            control.ItemsSource.CollectionChanged += control.ItemsSource_CollectionChanged;
        }

        /// <summary>
        /// Only Add and Remove actions change the strips; any other action just reapplies the width
        /// from the current strip count.
        /// </summary>
        void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                if (e.NewItems != null)
                {
                    List<int> ur = new List<int>();
                    foreach (int id in e.NewItems)
                    {
                        var group = ConversationHelper.GetConversationsUserGroups().FirstOrDefault(x => x.ConversationsUserGroupId == id);
                        if (group == null) return;
                        var rect = new Rectangle();
                        // An id that already has a strip reuses that strip and only refreshes its
                        // colour and tooltip, so an add never duplicates a strip.
                        var rectEx = LayoutRoot.Children.FirstOrDefault(x => x is Rectangle && (int)((Rectangle)x).DataContext == id) as Rectangle;
                        if (rectEx != null)
                        {
                            rect = rectEx;
                            ur.Add(id);
                        }
                        else
                            LayoutRoot.Children.Insert(0, rect);
                        rect.Width = 8;
                        rect.Fill = GUI.HexToColor(group.GroupColorHTML);
                        rect.DataContext = id;
                        ToolTipService.SetToolTip(rect, group.GroupName);
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                if (e.OldItems != null)
                {
                    foreach (int id in e.OldItems)
                    {
                        // Every strip matching the removed id is taken out; stepping i back after
                        // a removal keeps the element that slid into slot i from being skipped.
                        for (int i = 0; i < LayoutRoot.Children.Count(); i++)
                        {
                            if (LayoutRoot.Children[i] is Rectangle && (int)((Rectangle)LayoutRoot.Children[i]).DataContext == id)
                            {
                                LayoutRoot.Children.Remove(LayoutRoot.Children[i]);
                                i--;
                            }
                        }
                    }
                }
            }
            LayoutRoot.Width = LayoutRoot.Children.Count() * 8;
            Width = LayoutRoot.Children.Count() * 8;
        }
        #region Implementation of INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name when any handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion
        public ConversationListBoxItemGroupColors()
        {
            InitializeComponent();

        }
    }
}
