/*
 * Dialog that picks a day type, a name and a date for a holiday or absence entry, preselecting the
 * first day type and today's date. OK copies the values into the read-only properties and closes
 * with true only when a date is chosen; Cancel closes with false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
    public partial class NewHolidayAbsenceForm
    {
        public NewHolidayAbsenceForm(List<EnumDescr> dayTypeList)
        {
            InitializeComponent();
            this.DayTypeComboBox.ItemsSource = dayTypeList;
            this.DayTypeComboBox.SelectedItem = dayTypeList.FirstOrDefault();
            // DateTime.Today has Local kind; SpecifyKind keeps the same date but marks it
            // Unspecified.
            this.DatePicker.SelectedDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
        }

        private NewHolidayAbsenceForm()
        {
        }

        public short DayTypeId { get; private set; }
        public string DayOffName { get; private set; }
        public DateTime DateOff { get; private set; }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            // Parses the selection's EnumVal text into a short, so a value outside the short range
            // throws OverflowException.
            this.DayTypeId = short.Parse((this.DayTypeComboBox.SelectedItem as EnumDescr).EnumVal.ToString());
            // The name is taken as typed, with no trimming and no empty check.
            this.DayOffName = this.DescriptionTextBox.Text;

            if (this.DatePicker.SelectedDate != null) //Validate Date Seelcted
            {
                this.DateOff = this.DatePicker.SelectedDate.Value;
                this.DialogResult = true;                
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a valid date.");
            }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

        }
    }
}
