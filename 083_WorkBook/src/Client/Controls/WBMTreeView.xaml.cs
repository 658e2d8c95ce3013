/*
 * Wraps a tree view, exposing its ItemsSource and passing its selection changes on through the
 * selectedItemChanged event.
 */
#region "Using"

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Collections;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
// using WorkBook.Server.Services.TimeAndExpense.TimeAllocation.Timesheet; (namespace held by no part)
#endregion

namespace WorkBook.Client.Controls
{
    public partial class WBMTreeView : UserControl
    {
        public WBMTreeView()
        {
            InitializeComponent();
            wbTreeView.MouseLeftButtonDown += new MouseButtonEventHandler(wbTreeView_MouseLeftButtonDown);
            
        }

        #region Public Property

        public object ItemsSource
        {
            get
            {
                return wbTreeView.ItemsSource;
            }
            set
            {
                // The value is cast to IEnumerable<JobTreeViewAddJobEntry>, so any other type
                // throws InvalidCastException. Null passes through and clears the tree.
                wbTreeView.ItemsSource = (IEnumerable<JobTreeViewAddJobEntry>)value;
            }
        }
        #endregion

        private void wbTreeView_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        void wbTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // With no subscribers the change is dropped; otherwise the original sender and
            // arguments are passed on unchanged.
            if (selectedItemChanged != null)
            {
                selectedItemChanged(sender, e);
            }
        }

        #region SelectedItemChanged

        /// <summary>
        /// Has the same shape as RoutedPropertyChangedEventHandler&lt;object&gt;, so handlers
        /// written for the tree view's own event fit.
        /// </summary>
        public delegate void SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e);
        public event SelectedItemChanged selectedItemChanged;

        #endregion

    }
}
