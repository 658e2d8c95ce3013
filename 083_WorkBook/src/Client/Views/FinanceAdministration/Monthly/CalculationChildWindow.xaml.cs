/*
 * A calculation prompt window: it shows a caller-supplied title, a date picker preset to now, and
 * a whole-company checkbox whose label names the owner company. The choices return through
 * CalcOnWholeCompany, the picker and DialogResult. The parameterless constructor leaves the title,
 * the date and the label as the XAML defines them.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Client;

    public partial class CalculationChildWindow : Controls.CustomChildWindow.WBChildWindow
    {
        private bool calcOnWholeCompany;

        public CalculationChildWindow()
        {
            InitializeComponent();            
        }

        /// <param name="title">a Titlebar feliratát lehet velered felülírni.</param>
        /// <param name="ownerCompany">Ez a felirat cseréli a *[ownerCompany]* stringet.</param>
        public CalculationChildWindow(string title,string ownerCompany)
        {
            InitializeComponent();          
            this.Title = title;

            // DateTime.Now includes the current time of day, not just the date.
            this.EditDatePicker.SelectedDate = DateTime.Now;

            // Only the exact *[ownerCompany]* placeholder is replaced, and the label stays as it
            // is if the placeholder is absent. ToString throws if the checkbox has no content.
            CalcOnWholeCompanyCheckBox.Content = CalcOnWholeCompanyCheckBox.Content.ToString().Replace("*[ownerCompany]*", ownerCompany);
        }

        public bool CalcOnWholeCompany
        {
            get { return calcOnWholeCompany; }
            set { calcOnWholeCompany = value; NotifyPropertyChanged("CalcOnWholeCompany"); }
        }

        /// <summary>
        /// Be lett nyomva az OK
        /// </summary>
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
