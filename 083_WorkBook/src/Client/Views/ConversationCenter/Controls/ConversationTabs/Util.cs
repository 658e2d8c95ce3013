/*
 * Adds a DataGrid extension that refreshes the grid's PagedCollectionView and then collapses each
 * top-level group whose name, as a string, appears in collapsedGroups, so those groups stay
 * collapsed across a refresh.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Collections.Generic;

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public static class Util
    {
        public static void RefreshEx(this DataGrid dataGrid, List<string> collapsedGroups)
        {
            var itemsSource = dataGrid.ItemsSource as PagedCollectionView;
           
            if (itemsSource == null)
            {
                throw new ArgumentException("The itemsSource need to be a PagedCollectionView");
            }

            itemsSource.Refresh();
            dataGrid.UpdateLayout();

            if (itemsSource.Groups == null)
                return;

            foreach (CollectionViewGroup group in itemsSource.Groups)
            {
                // Groups with a null name are never collapsed; the true argument also collapses
                // their subgroups.
                if (group.Name != null && collapsedGroups.Contains((group.Name).ToString()))
                    dataGrid.CollapseRowGroup(group, true);
            }
        }
    }
}
