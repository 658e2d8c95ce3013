/*
 * A dialog that lists described options from the settings helper and exposes the chosen value,
 * with OK and Cancel setting DialogResult to true or false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Scheduling.DataCopy;

namespace WorkBook.Client.Views.JobSheduling.DataCopy
{
    public partial class SelectDataSourceMessageBox
    {
        /// <summary>
        /// Returns 0 when nothing is selected or the selection is not an int, so it never returns
        /// null despite its nullable type.
        /// </summary>
        public int? SelectedValue
        {
            get {
                if (optionsListBox.SelectedValue is int)
                {
                    return (int)optionsListBox.SelectedValue;
                }
                else
                {
                    return 0;
                }
            }
        }

        JobSchedulingTaskDataCopyDomainContext domainContext = new JobSchedulingTaskDataCopyDomainContext();

        


        public SelectDataSourceMessageBox()
        {
            InitializeComponent();
            optionsListBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(124);
        }

        

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
