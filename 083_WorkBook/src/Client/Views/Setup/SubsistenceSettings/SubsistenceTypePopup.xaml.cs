/*
 * Picker window that shows a caller-supplied list of SubsistenceAllowance items. On OK it records
 * the first selected item's id and, in Extended selection mode, a comma-separated string of all
 * selected ids. The list is stored in the constructor and bound only in the Loaded handler, so
 * SelectionMode and titles set after construction but before Show are already in place when the
 * items appear.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance;

namespace WorkBook.Client.Views.Setup.SubsistenceSettings
{
    public partial class SubsistenceTypePopup : WBChildWindow
    {
        List<SubsistenceAllowance> SubsistenceAllowanceRateList;
        public SubsistenceTypePopup(List<SubsistenceAllowance> Subs)
        {
            InitializeComponent();
            SubsistenceAllowanceRateList = Subs;
            Loaded += new RoutedEventHandler(MaterialTypePopup_Loaded);
        }

 
        /// <summary>
        /// Id of SelectedItem, the first selected entry; set when OK is accepted.
        /// </summary>
        public int SelectedSubsistenceAllowanceId { get; set; }

        /// <summary>
        /// Comma-separated ids of all selected items; it is filled only in Extended mode and
        /// otherwise stays null unless set elsewhere.
        /// </summary>
        public string SelectedSubsistenceAllowanceTypeItems { get; set; }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Accepts when anything is selected; otherwise it keeps the window open and asks for a
            // selection.
            if (SubsistenceAllowanceList.SelectedItem != null || SubsistenceAllowanceList.SelectedItems.Count> 0)
            {
                SelectedSubsistenceAllowanceId = (SubsistenceAllowanceList.SelectedItem as SubsistenceAllowance).SubsistenceId;
                if (SubsistenceAllowanceList.SelectionMode == SelectionMode.Extended)
                {
                    string _stypes = "";
                    foreach (object item in SubsistenceAllowanceList.SelectedItems)
                    {
                        // Each id is followed by a comma, and the Trim below removes the trailing
                        // one, so selecting 3 and then 7 builds "3,7," and stores "3,7".
                        _stypes = _stypes + (item as SubsistenceAllowance).SubsistenceId + ",";
                    }
                    SelectedSubsistenceAllowanceTypeItems = _stypes.Trim(',');
                }
                DialogResult = true;
            }
            else
            {
                Controls.WorkBookMessageInputBox SelectDataMessageBox = new Controls.WorkBookMessageInputBox("WorkBook", "Please select an item", Controls.MessageBoxButtons.OK, Controls.MessageBoxType.None);
                SelectDataMessageBox.Show();
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

     

    

        /// <summary>
        /// Binds the stored list once the window loads. The branch runs only if items are already
        /// selected right after binding, and it then sets SelectedIndex to the first item.
        /// </summary>
        private void MaterialTypePopup_Loaded(object sender, RoutedEventArgs e)
        {
            if (SubsistenceAllowanceList != null )
            {
                SubsistenceAllowanceList.ItemsSource = SubsistenceAllowanceRateList;
                if (SubsistenceAllowanceList.SelectedItems.Count > 0)
                {
                    SubsistenceAllowanceList.SelectedIndex = 0;  
                }

            }
        }

    }
}
