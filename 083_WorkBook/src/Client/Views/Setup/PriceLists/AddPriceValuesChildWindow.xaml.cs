/*
 * Closes with a true result only after the user confirms a second time in a question box; Cancel
 * closes it with false at once.
 */
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.BLL.Elements.Setup.PriceList; (namespace held by no part)
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Server.Services.RulesHelperClasses; (namespace held by no part)
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ImageTools.IO.Png;
using ImageTools;
// using WorkBook.Client.DAL.RiaServices.Employee; (namespace held by no part)
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class AddPriceValuesChildWindow : WBChildWindow
    {
        public AddPriceValuesChildWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The confirmation box does not block, so its answer is handled in OnMsgBoxClosed; its
            // first layout row gets star height so it takes the free space.
            WorkBookMessageInputBox c = new WorkBookMessageInputBox("Confirm", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.AddNewPricelist), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            c.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            c.Closed += new EventHandler(OnMsgBoxClosed);
            c.Show();
            
        }
        private void OnMsgBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            // Any answer other than OK leaves this window open, so the user can change the entry
            // or cancel.
            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                DialogResult = true;

            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

       
    }
}
