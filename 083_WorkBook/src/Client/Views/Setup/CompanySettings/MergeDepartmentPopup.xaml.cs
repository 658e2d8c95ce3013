/*
 * Child window that lets the user pick one department from a given RessSelAfd list and returns its
 * AfdID through SelectedAfdId with a true DialogResult.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.CompanySettings.Department;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using RessSelAfd = WorkBook.Server.Services.Setup.CompanySettings.Department.RessSelAfd;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class MergeDepartmentPopup : ChildWindow
    {
        /// <summary>
        /// Supplied by the caller and bound to DepartmentListBox when the window loads.
        /// </summary>
        List<RessSelAfd> ressSel;

        public MergeDepartmentPopup(List<RessSelAfd> ressSel)
        {
            InitializeComponent();

            this.ressSel = ressSel;
            Loaded += new RoutedEventHandler(MergeDepartmentPopup_Loaded);
        }

        /// <summary>
        /// Set only by OKButton_Click, so it is meaningful only after a true DialogResult.
        /// </summary>
        public int SelectedAfdId { get; set; }

        /// <summary>
        /// With nothing selected, the window stays open and shows a message instead of closing.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (DepartmentListBox.SelectedItem != null)
            {
                SelectedAfdId = (DepartmentListBox.SelectedItem as RessSelAfd).AfdID;
                this.DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", "Please select an item", MessageBoxButtons.OK, MessageBoxType.None);
                msgBox.Show();
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Preselects the first entry when the list is not empty, so OK works without an explicit
        /// choice.
        /// </summary>
        void MergeDepartmentPopup_Loaded(object sender, RoutedEventArgs e)
        {
            DepartmentListBox.ItemsSource = ressSel;

            if (ressSel.Count > 0)
                DepartmentListBox.SelectedIndex = 0;
        }
    }
}
