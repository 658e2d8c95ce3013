/*
 * A child dialog that records one reporting-dimension value for an employee. The OK handler
 * validates that both pickers have a selection. It then reads the dimension number, detail id,
 * date and comment and calls DimensionEmployeeAdd on the domain context taken from the XAML
 * resources. The dialog closes with a true result only when that call completes without error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.EmployeeSettings;
// using WorkBook.UI.Infrastructure.Services.DataServiceClient; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class AddEmpReportDimensionDlg : WBChildWindow
    {
        /// <summary>
        /// Taken from the window's XAML resources in the constructor, after InitializeComponent has
        /// created them.
        /// </summary>
        private EmployeeSettingsDomainContext domainContext;
        private int dimNum;
        private int empId;
        /// <summary>
        /// Raises change notification so that XAML bindings see a value a caller presets before
        /// Show; OkButton_Click overwrites it whenever a dimension is selected.
        /// </summary>
        public int DimNum
        {
            get { return dimNum; }
            set { dimNum = value; NotifyPropertyChanged("DimNum"); }
        }
        public AddEmpReportDimensionDlg(int empId)
        {
            this.empId = empId;
            InitializeComponent();
            domainContext = Resources["domainContext"] as EmployeeSettingsDomainContext;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
           
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Set by ValidateValue and read immediately afterwards in OkButton_Click.
        /// </summary>
        bool isFormValid;

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            ValidateValue();
            if (isFormValid)
            {
                // Stays null unless a detail item is selected.
                int? DimDtlId = null;
                string Comment = this.Comment.Text;
                if (DimensionACB.SelectedItem != null)
                {
                    DimNum = (DimensionACB.SelectedItem as Dimension).DimNum;
                }
                if (DimensionDetailsACB.SelectedItem != null)
                {
                    DimDtlId = (DimensionDetailsACB.SelectedItem as DimensionDetailNameList).DimDtlId.Value;
                }
                DateTime? UpdateDate = FromDataDatePicker.SelectedDate;
                // DialogResult is set only in the Completed callback, so the dialog stays open
                // while the server call runs; a failed call sets false, which closes it with a
                // non-true result.
                domainContext.DimensionEmployeeAdd(MainPage.Instance.CurrentAccount.UserID, empId, DimNum, DimDtlId, UpdateDate, Comment).Completed += (s, arg) => {
                    var doaction = s as System.ServiceModel.DomainServices.Client.InvokeOperation<int>;
                    if (!doaction.HasError)
                        DialogResult = true;
                    else
                        DialogResult = false;
                };
            }
        }

        private void ValidateValue()
        {
            // Starts true and is passed by ref to each Validate call, so a failing check can clear
            // it while the next check still runs.
            isFormValid = true;
            Helper.ValidationHelper.Validate(DimensionACB, DimensionACB.SelectedItem == null, "Please select a Dimension", ref isFormValid);
            Helper.ValidationHelper.Validate(DimensionDetailsACB, DimensionDetailsACB.SelectedItem == null, "Please select a valid value", ref isFormValid);
        }
    }
}
