/*
 * Child window that lets the user pick mileage rates from a list supplied by the caller. The
 * constructor stores the list, and the Loaded handler binds it to the list box, preselecting the
 * first entry when the list is non-empty. On OK, the selected rate's id goes into
 * SelectedMileageId. In multiple-selection mode, all selected ids are also joined into
 * SelectedMileageTypeItems. DialogResult tells the caller whether these values were set.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.MileageSettings;


namespace WorkBook.Client.Views.Setup.MileageSettings
{
    public partial class MileageTypePopup : WBChildWindow
    {
        List<MileageRate> MileageRateList;

        public MileageTypePopup(List<MileageRate> mats)
        {
            InitializeComponent();
            MileageRateList = mats;

            this.Loaded += new RoutedEventHandler(MaterialTypePopup_Loaded);            
        }

        public int SelectedMileageId { get; set; }

        public string SelectedMileageTypeItems { get; set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // If nothing is selected, a message box is shown and the dialog stays open.
            if (this.MileageList.SelectedItem != null || this.MileageList.SelectedItems.Count > 0)
            {
                // In multiple-selection mode this is the first selected entry, so the single id is
                // filled in either way.
                SelectedMileageId = (this.MileageList.SelectedItem as MileageRate).MileageRateId;

                if (this.MileageList.SelectionMode == SelectionMode.Multiple)
                {
                    string strList = "";
                    foreach (MileageRate mat in this.MileageList.SelectedItems)
                    {
                        strList += mat.MileageRateId + ",";
                    }
                    // Example: selected ids 3 and 7 build "3,7," and trimming the trailing comma
                    // gives "3,7".
                    SelectedMileageTypeItems = strList.Trim(new char[] { ',' });
                }

                this.DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox m = new WorkBookMessageInputBox("WorkBook",
                  "Please select an item",
                  MessageBoxButtons.OK, MessageBoxType.None);
                m.Show();
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void MaterialTypePopup_Loaded(object sender, RoutedEventArgs e)
        {
            // A null list leaves the list box unbound, so the OK button can only show the prompt.
            if (MileageRateList != null)
            {
                this.MileageList.ItemsSource = MileageRateList;
                // Preselecting index 0 lets OK succeed without the user clicking an item first.
                if (MileageRateList.Count > 0)
                    this.MileageList.SelectedIndex = 0;
            }
        }
    }
}
