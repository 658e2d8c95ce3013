/*
 * Lets the user pick an EnumDescr entry from a list box and confirm it with OK or a double-click
 * on the loaded panel. Confirming entry value 7 keeps the window open and raises
 * SelectedItemEvent; any other entry closes it with a true DialogResult, and Cancel closes it with
 * false. MsgBox_Closed also closes with true after a message input box is answered with OK.
 */
#region +using directives+
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.UI.Web.Resources; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Client.Views.NewJobBook; (namespace held by no part)
using System.Windows.Interactivity;
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.Client.Helper;

#endregion

namespace WorkBook.Client.Views.FetchData
{
    public partial class CopyDataToPriceEstimate : WBChildWindow
    {
        /// <summary>
        /// The signature carries only the sender, so no selection data travels with the event.
        /// </summary>
        public delegate void SelectedItemListBox(object sender);

        public event SelectedItemListBox SelectedItemEvent;
        
        public CopyDataToPriceEstimate()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The as-cast yields null when nothing is selected, and OK then leaves the window
            // open.
            var item = lbdatasource.SelectedItem as EnumDescr;
            if (item == null) return;

            if (item.EnumVal == 7)
            {
                SelectedItemEvent(this);
            }
            else
            {
                this.DialogResult = true;
            }
        }

        private void MsgBox_Closed(object sender, EventArgs e)
        {
            var wbMsgDialog = sender as WorkBook.Client.Controls.WorkBookMessageInputBox;
            // Only an OK result closes this window; any other result leaves it open.
            if (wbMsgDialog.MessageBoxResult == MessageBoxResult.OK)
            {
                this.DialogResult = true;
            }
        }  

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {           
            this.DialogResult = false;
        }

        private void StackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is UIElement)
            {
               UIElement  commandProcessElement = sender as UIElement;
               // A double-click runs OKButton_Click, so it follows the same selection rules as the
               // OK button.
               MouseDoubleClickHelper.AttachDoubleClick(commandProcessElement, new MouseDoubleClickHelper.DoubleClickHandler(OKButton_Click), false);
            }

        }
      
    }

    
}
