/*
 * Dialog that reactivates an employee. The caller fills ActivatedEmpId, EmpId and ExpiryDate
 * before showing it. OK sends these with the chkRplConv state to EmployeeReactivate and closes
 * with true on success. Cancel closes with false at once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.EmployeeSettings;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class ActivateEmployeeDisableOtherDlg : WBChildWindow
    {
        EmployeeSettingsDomainContext domainContext;

        public DateTime? ExpiryDate{ get; set; }

        public int? EmpId { get; set; }
  
        public int ActivatedEmpId { get; set; }

        public string ActivatedEmpName { get; set; }

        public ActivateEmployeeDisableOtherDlg()
        {
            InitializeComponent();
            // The context comes from the XAML resources, so InitializeComponent must run first;
            // the field is null if that resource has another type.
            domainContext = this.Resources["domainContext"] as EmployeeSettingsDomainContext;
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The panel stays disabled until the asynchronous call completes, so a second click
            // cannot send the request twice.
            this.dlgPanel.IsEnabled = false;

            // An indeterminate (null) checkbox state counts as false.
            bool isRplConv = false;
            if (chkRplConv.IsChecked != null)
                isRplConv = (bool)chkRplConv.IsChecked;

            domainContext.EmployeeReactivate(ActivatedEmpId, EmpId, ExpiryDate, isRplConv).Completed += (s2, e2) =>
            {
                if (!RIAHelper.CheckError(s2 as System.ServiceModel.DomainServices.Client.OperationBase, false))
                {
                    // On success, the employee selected in enheritEmployeeWba, if any, is named in
                    // a message before the dialog closes.
                    var selTakeoverRess = this.enheritEmployeeWba.SelectedItem as
                        GetDisableEmployeeTakeroverListResult;
                    if (selTakeoverRess != null)
                    {
                        WorkBookMessageInputBox.Show(selTakeoverRess.EmpName + " " +
                            Strings.IDS_EMPDEACTIVATED);
                    }
                    this.DialogResult = true;
                }
                else
                {
                    WorkBookMessageInputBox.Show(Strings.IDS_EMPDEACTIVATEERROR);
                }
                // Runs on both the success and the error path, so after an error the user can
                // change the input and press OK again.
                this.dlgPanel.IsEnabled = true;
            };
        }
    }
}
