/*
 * Extends the DataGrid by applying the grid, cell and row styles from its own resources. It passes
 * clicks on a group header rectangle to subscribers and adds Home/End keys that select the first
 * or last item and scroll to it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationDataGrid : DataGrid
    {
        /// <summary>
        /// Raised with the clicked rectangle as sender, so handlers can find which row group header
        /// was hit.
        /// </summary>
        public event RowGroupHeader RowGroupHeaderEvent;
        public delegate void RowGroupHeader(object sender);

        public ConversationDataGrid()
        {
            InitializeComponent();

            // Setting the Style of our grid
            Style = Resources["DataGridStyle1"] as Style;

            // Setting the CellStyle of our grid
            CellStyle = Resources["DataGridCellStyle1"] as Style;

            // Setting the RowStyle of our grid
            RowStyle = Resources["DataGridRowStyle1"] as Style;
        }

        private void Rectangle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (RowGroupHeaderEvent != null)
            {
                RowGroupHeaderEvent(sender);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Home)
            {
                this.SelectedIndex = 0;
                // Layout is refreshed first so the newly selected row exists before it is scrolled
                // into view.
                this.UpdateLayout();
                this.ScrollIntoView(this.SelectedItem, this.CurrentColumn);
            }

            if (e.Key == Key.End)
            {
                // ItemsSource is enumerated to count its items; an empty source gives index -1,
                // which clears the selection.
                this.SelectedIndex = this.ItemsSource.Cast<object>().Count() - 1;
                this.UpdateLayout();
                this.ScrollIntoView(this.SelectedItem, this.CurrentColumn);
            }

            // The base handler still runs for every key, including Home and End, so the grid's
            // default navigation also applies.
            base.OnKeyDown(e);
        }
    }
}
