/*
 * Dialog that collects a job, a day type and a description for a new absence code, and checks the
 * description against the existing codes the caller passes in. OK sets DialogResult to true only
 * after every check passes, and the caller then reads JobId, DayTypeId and Description. Cancel
 * sets DialogResult to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.BusinessLogic;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.Miscellaneous;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
    public partial class NewAbsenceCodeForm
    {
        private List<AbsenceCode> absenceCodeList;

        /// <summary>
        /// Preselects the first job and day type; an empty list leaves the selection null, and OK
        /// then shows the matching "required" message.
        /// </summary>
        public NewAbsenceCodeForm(List<EnumDescr> daytypeList, List<PickList> jobList, List<AbsenceCode> absenceCodeList)
        {
            InitializeComponent();
          
            this.DayTypeComboBox.ItemsSource = daytypeList;
            this.absenceCodeList = absenceCodeList;
            
            this.DayTypeComboBox.SelectedItem = daytypeList.FirstOrDefault();

            this.JobComboBox.ItemsSource = jobList;
            this.JobComboBox.SelectedItem = jobList.FirstOrDefault();
        }

        private NewAbsenceCodeForm()
        {
        }

        /// <summary>
        /// Read these only when the dialog result is true. JobId and DayTypeId are already set by
        /// an OK click that then fails a description check.
        /// </summary>
        public int JobId { get; private set; }
        public int DayTypeId { get; private set; }
        public string Description { get; private set; }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
           
            if (JobComboBox.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64662));
                return;
            }
           
            if (DayTypeComboBox.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63637));
                return;
            }

            // The as-casts assume the combo items are PickList and EnumDescr objects.
            this.JobId = (this.JobComboBox.SelectedItem as PickList).Value;
            this.DayTypeId = (this.DayTypeComboBox.SelectedItem as EnumDescr).EnumVal;

            if (this.DescriptionTextBox.Text.Trim().Equals(string.Empty))
            {
                WorkBookMessageInputBox.Show("Description is required");
                return;
            }

            // The duplicate test compares the trimmed text exactly, so case matters, against each
            // existing code's Descr.
            var item = (from a in this.absenceCodeList
                        where a.Descr == this.DescriptionTextBox.Text.Trim()
                        select a).FirstOrDefault();
            if (item != null)
            {
                WorkBookMessageInputBox.Show("Description already existed");
                return;
            }

            this.Description = this.DescriptionTextBox.Text.Trim();

            DialogResult = true;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            
        }

    }
}
