/*
 * Shows a given list of materials, lets the user pick one or several, and reports the choice. The
 * choice is stored in SelectedMatId and, in multiple-selection mode, in SelectedMatTypeItems as a
 * comma-separated ID string. Callers set lstMat's selection mode before Show and read these
 * properties in their Closed handler once DialogResult is true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.MaterialSettings;



namespace WorkBook.Client.Views.Setup.MaterialSettings
{
    public partial class MaterialTypePopup : WBChildWindow
    {
        private List<wbMat> wbMats;
        public MaterialTypePopup(List<wbMat> mats)
        {
            InitializeComponent();           
            wbMats = mats;
            this.Loaded += new RoutedEventHandler(MaterialTypePopup_Loaded);
        }

        public int SelectedMatId { get; set; }
        /// <summary>
        /// Stays null unless the list is in Multiple selection mode when OK is pressed.
        /// </summary>
        public string SelectedMatTypeItems { get; set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (lstMat.SelectedItem != null || lstMat.SelectedItems.Count > 0)
            {
                SelectedMatId = (lstMat.SelectedItem as wbMat).MatID;
                if (lstMat.SelectionMode == SelectionMode.Multiple)
                {
                    string items = "";
                    foreach (wbMat mat in lstMat.SelectedItems)
                    {
                        items = items + mat.MatID + ",";
                    }
                    // With materials 3 and 7 selected, the loop builds "3,7," and Trim removes the
                    // trailing comma to give "3,7".
                    SelectedMatTypeItems = items.Trim(',');
                }
                this.DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox inputbox = new WorkBookMessageInputBox("WorkBook", "Please select an item", MessageBoxButtons.OK, MessageBoxType.None);
                inputbox.Show();

            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void MaterialTypePopup_Loaded(object sender, RoutedEventArgs e)
        {
            if (wbMats != null)
            {
                lstMat.ItemsSource = wbMats;
                // Preselecting the first row lets OK succeed without an extra click whenever the
                // list is not empty.
                if (wbMats.Count > 0)
                    lstMat.SelectedIndex = 0;
            }
        }
    }
}
