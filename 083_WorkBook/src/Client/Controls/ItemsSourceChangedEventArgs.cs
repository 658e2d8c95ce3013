/*
 * Event data that hands subscribers a PagedCollectionView to use as the new items source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client.Controls
{
    public class ItemsSourceChangedEventArgs : EventArgs
    {
        public PagedCollectionView ItemsSource { set; get; }
    }
}
