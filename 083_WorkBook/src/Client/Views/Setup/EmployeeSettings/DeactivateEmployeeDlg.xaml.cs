/*
 * A confirmation dialog that deactivates an employee through the domain context from its XAML
 * resources. The opener sets DeactivatedEmpId, DeactivatedEmpName, EmpId and ExpiryDate before
 * showing it. OK sends these values and the checkbox state to DeactivateEmployee, shows a success
 * or failure message, and closes with true only on success.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.EmployeeSettings;
using WorkBook.Client.Controls;
// using WorkBook.UI.Infrastructure.Services.DataServiceClient; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class DeactivateEmployeeDlg : WBChildWindow
    {
        EmployeeSettingsDomainContext domainContext;
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// Passed to DeactivateEmployee alongside the deactivated employee's id; it may be null.
        /// </summary>
        public int? EmpId { get; set; }
        public int DeactivatedEmpId { get; set; }
        public string DeactivatedEmpName { get; set; }

        public DeactivateEmployeeDlg()
        {
            InitializeComponent();
            domainContext = Resources["domainContext"] as EmployeeSettingsDomainContext;

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the panel blocks another OK click while the call is pending; the callback
            // re-enables it, so the user can retry or cancel after an error.
            dlgPanel.IsEnabled = false;
            domainContext.DeactivateEmployee(DeactivatedEmpId, EmpId, ExpiryDate, chkRplConv.IsChecked).Completed += (s2, e2) =>
            {
                // The success branch runs only when CheckError reports no error on the completed
                // operation; on failure the dialog stays open.
                if (!RIAHelper.CheckError(s2 as OperationBase, false))
                {
                    WorkBookMessageInputBox.Show(DeactivatedEmpName + " " + Strings.IDS_EMPDEACTIVATED);
                    this.DialogResult = true;
                }
                else
                {
                    WorkBookMessageInputBox.Show(Strings.IDS_EMPDEACTIVATEERROR);
                }
                dlgPanel.IsEnabled = true;
            };
        }
    }
}
