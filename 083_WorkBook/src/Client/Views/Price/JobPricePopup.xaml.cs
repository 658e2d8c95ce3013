/*
 * A sidebar that lists job prices from DataSource and raises SelectJobPrice when the user picks
 * one. ReLoadData binds the list to DataSource. A pick is either a selection change or a
 * double-click on an item panel, and both lead to the same SelectItem path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WorkBook.Client.Helper;
using System.Windows;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.UI.Controls.Sidebars;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Price
{
    public partial class JobPricePopup : BaseSidebar
    {
        #region Events

        public event RefreshFormHandler<GetJobPriceListResult> SelectJobPrice;

        #endregion

        #region Constructtors

        public JobPricePopup()
        {
            InitializeComponent();
            // Hands this view's header and body elements to the base sidebar.
            this.Header = HeaderSidebar;
            this.Body = BoderSideBar;
        }

        #endregion

        #region Instance properties

        /// <summary>
        /// Read only by ReLoadData, so a new value appears in the list only after ReLoadData runs.
        /// </summary>
        public IEnumerable DataSource { get; set; }

        #endregion

        #region Public methods

        public override void ReLoadData()
        {
            lstJobPrice.ItemsSource = DataSource;
        }

        #endregion

        #region Event Handling

        private void OnJobPriceSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectItem();
        }

        private void SelectItem()
        {
            var item = lstJobPrice.SelectedItem;
            if (item != null)
            {
                // An item that is not a GetJobPriceListResult becomes null here and is still
                // passed to the event.
                GetJobPriceListResult jobPrice = item as GetJobPriceListResult;
                OnSelectJobPrice(jobPrice);
            }
       }

        private void SelectItem(object sender, EventArgs e)
        {
            SelectItem();
        }

        private void OnSelectJobPrice(GetJobPriceListResult jobPrice)
        {
            if (SelectJobPrice != null)
                SelectJobPrice(jobPrice);
        }

        private void StackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is UIElement)
            {
                UIElement ui = sender as UIElement;
                // Each item panel gets a double-click handler when it loads, so double-clicking an
                // already selected item raises the event again.
                MouseDoubleClickHelper.AttachDoubleClick(ui, SelectItem, false);
            }
        }

        #endregion
    }
}
