using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.DetailedDescription
{
    /// <summary>
    /// PopupJobDetail class was souce for all jobdetaildescription
    /// </summary>
    public partial class PopUpListJobDetail : ChildWindow
    {
        #region MyRegion

        /// <summary>
        /// PopupJobDetail constructor function
        /// </summary>
        public PopUpListJobDetail()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(JobPricePopup_KeyDown);
        }
        #endregion 

        #region Popup Double Click
        /// <summary>
        /// Handle Key Down. Available keys are ESC and Enter
        /// Both close this popup without a selection
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        private void JobPricePopup_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and Enter both close the popup with a false result, so a keyboard close never
            // counts as a selection.
            if (e.Key == Key.Escape || e.Key == Key.Enter)
            {
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Handle selelct an item in the list box
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void SelectItem(object sender, EventArgs e)
        {
            // Only a double click on an item closes the popup with a true result, which tells the
            // caller a job detail was picked.
            this.DialogResult = true;
        } 
        /// <summary>
        /// Handle when jobdetail item loaded
        /// Create a double click for this item using MouseDoubleClickHelper class
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void JobDetailItemLoaded(object sender, RoutedEventArgs e)
        {
            // Each item attaches its own double-click handler when it loads, since the helper
            // works per element.
            if (sender is UIElement)
            {
                var element = sender as UIElement;
                // Attach double click handler
                MouseDoubleClickHelper.AttachDoubleClick((UIElement)element, new MouseDoubleClickHelper.DoubleClickHandler(SelectItem), false);
            }
        }
        #endregion
    }
}
