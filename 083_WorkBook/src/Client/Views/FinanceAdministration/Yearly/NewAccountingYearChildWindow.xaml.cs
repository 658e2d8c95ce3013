/*
 * Builds the next financial year for the current company and sends it to the server. Once the
 * company's years load, an existing year fixes the new year's number and start date to follow the
 * latest end date, and fills in the name and sometimes the end date. With no years the user enters
 * everything, starting from the current calendar year. Create Year reads the fields, sends
 * FinCreateYear, and closes the dialog with true when the call succeeds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Yearly
{
    public partial class NewAccountingYearChildWindow : WBChildWindow
    {
        FinanceEndDomainContext domainContext;
        BatchLoader loader;
        int compId;
        FinYear finYear;
        DateTime? startDate;
        DateTime? endDate;
        int? yearNumber;
        string yearName;
        /// <summary>
        /// Null until the load finds at least one year, after which it holds the next year index;
        /// that choice decides which fields Create Year reads from the form.
        /// </summary>
        int? finYearIdx = null;

        public NewAccountingYearChildWindow()
        {
            // Set before InitializeComponent so the XAML bindings resolve against this window,
            // including MaxFinYear.
            DataContext = this;
            InitializeComponent();
            domainContext = new FinanceEndDomainContext();
            loader = new BatchLoader(domainContext);
            GetFinYear();
        }

        public FinYear MaxFinYear
        {
            get
            {
                return finYear;
            }
            set
            {
                finYear = value;
                // Change is raised only for a non-null value, so setting null updates no binding.
                if (finYear != null)
                    this.NotifyPropertyChanged("MaxFinYear");
            }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        private void OnCreateYearButtonClick(object sender, RoutedEventArgs e)
        {
                // With no earlier year all four values come from the form; otherwise number, name
                // and start date were set in the load handler and only the end date is read.
                if (!finYearIdx.HasValue)
                {
                    int idx = 0;
                    // A non-numeric year number leaves yearNumber as it was.
                    if (int.TryParse(YearNumberTextBox.Text, out idx))
                    {
                        yearNumber = idx;
                    }                  
                    yearName = YearNameTextBox.Text;
                    startDate = StartDatePicker.SelectedDate;
                    endDate = EndDatePicker.SelectedDate;
                }
                else
                {
                    endDate = EndDatePicker.SelectedDate;
                }
                // The message appears only when all four values are missing; any one of them lets
                // the request go out.
                if (!yearNumber.HasValue && yearName == null && !startDate.HasValue && !endDate.HasValue)
                {
                    WorkBookMessageInputBox message = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(61695), MessageBoxButtons.OK, MessageBoxType.Information);
                    message.Show();
                    return;
                }
                else
                {
                    domainContext.FinCreateYear(compId, yearNumber, yearName, startDate, endDate).Completed
                    += new EventHandler(OnFinCreateYearCompleted);
                }

        }

        private void OnFinCreateYearCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                DialogResult = true;
                this.Close();
            }
        }

        private void GetFinYear()
        {
            compId = MainPage.Instance.CurrentCompany.CompID;
            domainContext.FinYears.Clear();
            domainContext.Load(domainContext.GetFinYearsByCompIdQuery(compId)).Completed += new EventHandler(GetFinYearsByCompIdCompleted);
        }

        private void GetFinYearsByCompIdCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Casting to nullable makes Max return null on an empty set instead of throwing;
                // the highest index and the latest end date are taken separately.
                finYearIdx = domainContext.FinYears.Max(p => (int?)p.FinYearIdx);
                DateTime endDate = domainContext.FinYears.Max(p => (DateTime?)p.EndDate) ?? DateTime.MinValue;

                MaxFinYear = new FinYear();
                if (finYearIdx.HasValue)
                {
                    finYearIdx = finYearIdx + 1;
                    // The new year starts the day after the latest end date.
                    endDate = endDate.AddDays(1);
                    StartDatePicker.IsEnabled = false;
                    YearNumberTextBox.IsReadOnly = true;
                    yearNumber = finYearIdx.Value;
                    YearNumberTextBox.Text = finYearIdx.Value.ToString();

                    startDate = endDate;
                    BindingToDatePicker(StartDatePicker, endDate);

                   

                    // When the start is 1 January the name is that year alone and the end date is
                    // not filled in. Otherwise, with a start of 1 July of year Y, the name is
                    // "Y/Y+1" and the end becomes 30 June of Y+1: one year later, less a day.
                    if (endDate.Day ==1 && endDate.Month ==1)
                    {
                        YearNameTextBox.Text = endDate.Year.ToString();
                        yearName = endDate.Year.ToString();
                    }
                    else
                    {
                        int year = endDate.Year + 1;
                        yearName = endDate.Year.ToString() + "/" + year.ToString();
                        YearNameTextBox.Text = yearName;
                    
                        this.endDate = endDate.AddYears(1).AddDays(-1);
                        BindingToDatePicker(EndDatePicker, this.endDate.Value);
                    }
                }
                else
                {
                    StartDatePicker.IsEnabled = true;
                    YearNumberTextBox.IsReadOnly = false;

                    MaxFinYear.FinYearNo = DateTime.Now.Year.ToString();
                    YearNumberTextBox.Text = DateTime.Now.Year.ToString();
                    // Going back DayOfYear - 1 days gives 1 January: on day 45 that is 44 days
                    // back.
                    int dayOfYear = DateTime.Now.DayOfYear;
                    BindingToDatePicker(StartDatePicker, DateTime.Now.AddDays(-(dayOfYear-1)));

                }
            }
        }

        /// <summary>
        /// Each call replaces any earlier binding on the picker's Text, showing a fixed date
        /// through DateTimeFormatConverter.
        /// </summary>
        private void BindingToDatePicker(DatePicker datePicker,DateTime dateTime)
        {
            Binding binding = new Binding();
            binding.Converter = new DateTimeFormatConverter();
            binding.Source = dateTime;
            datePicker.SetBinding(DatePicker.TextProperty, binding);
        }

    }
}
