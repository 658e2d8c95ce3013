/*
 * Dialog that collects a company and a date for duplicating a flex-time surcharge. It loads the
 * list of companies into a combo box and closes with DialogResult true only when both fields have
 * been filled in. The caller reads CompanyId, Date and the UpdateCurrent checkbox after the dialog
 * closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
// using WorkBook.Client.Infrastructure.Core; (namespace held by no part)
// using WorkBook.Client.Model.Employees; (namespace held by no part)
using WorkBook.Server.Services.Selvovo.RessourceCreateion;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class FlexTimeSurchargeMultiAdd : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        private int companyId;
        public int CompanyId
        {
            get { return companyId; }
            set
            {
                // Raises a change notification only when the value differs.
                if (companyId != value)
                {
                    companyId = value;
                    NotifyPropertyChanged("CompanyId");
                }
            }
        }
        /// <summary>
        /// Date starts at the current date and time, so the date field is already filled when the
        /// dialog opens.
        /// </summary>
        private DateTime date = DateTime.Now;
        public DateTime Date
        {
            get { return date; }
            set
            {
                if (date != value)
                {
                    date = value;
                    NotifyPropertyChanged("Date");
                }
            }
        }
        RessourceCreationDomainContext resourceCreationContext = new RessourceCreationDomainContext();
        public FlexTimeSurchargeMultiAdd()
        {
            // The company list is assigned to the combo in the completion callback, after the
            // query returns.
            resourceCreationContext.Load(resourceCreationContext.GetCompaniesQuery()).Completed += (s, e) =>
            {
                CompanyCmb.ItemsSource = resourceCreationContext.RessSels;
            };
            InitializeComponent();
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            bool isValid = true;
            // Both checks run before isValid is tested, so an empty company and an empty date are
            // each flagged together. Any failed check sets isValid to false through ref.
            ValidationHelper.Validate(CompanyCmb, CompanyCmb.SelectedItem == null, EnumMessageBasicSettingHelper.GetMessage(60908), ref isValid);
            ValidationHelper.Validate(TxtDate, string.IsNullOrWhiteSpace(TxtDate.Text), EnumMessageBasicSettingHelper.GetMessage(60908), ref isValid);
            // If validation fails, DialogResult is not set and the dialog stays open for
            // correction.
            if (!isValid)
                return;
            DialogResult = true;
        }
    }
}
