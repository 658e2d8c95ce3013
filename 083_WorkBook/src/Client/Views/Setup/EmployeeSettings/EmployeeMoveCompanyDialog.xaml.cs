/*
 * Lets the user pick a target company, department and optional date for moving the given employee,
 * then asks the server to perform the move. The constructor loads all companies and department
 * selections into a shared settings context. Choosing a company narrows the department list, and
 * the OK handler validates both choices before calling the move operation. On success the returned
 * id is stored in NewEmpId and the dialog closes with a true result.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server;
using WorkBook.SharedResources.Language;
// using WorkBook.Server.Authentication; (namespace held by no part)
// using Infrastructure.ApplicationServices; (namespace held by no part)
// using Infrastructure.Constants; (namespace held by no part)
// using WorkBook.Client.Managers; (namespace held by no part)
using WorkBook.Client.Helper;
// using Infrastructure.Operations; (namespace held by no part)
using System.Windows.Controls.Primitives;
using System.Windows.Resources;
// using WorkBook.Client.Extensions; (namespace held by no part)
using System.Windows.Threading;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup.EmployeeSettings;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class EmployeeMoveCompanyDialog : WBChildWindow
    {
        public DateTime? SelectedDate { get { return selectedDate; } set { selectedDate = value; NotifyPropertyChanged("SelectedDate"); } }
        private DateTime? selectedDate;
        public Emp Emp { get { return emp; } set { emp = value; NotifyPropertyChanged("Emp"); } }
        private Emp emp;
        /// <summary>
        /// Each company change re-filters the department list to RessSelAfds entries whose SelID
        /// equals the new id and clears DepId, so a department from the previously chosen company
        /// cannot be submitted; choosing company 3 leaves only entries with SelID 3.
        /// </summary>
        public int? CompId { get { return _compId; } set { _compId = value; NotifyPropertyChanged("CompId"); acbMoveToDepartment.ItemsSource = domainContext.RessSelAfds.Where(x => x.SelID == CompId); DepId = null; } }
        private int? _compId;
        public int? DepId { get { return _depId; } set { _depId = value; NotifyPropertyChanged("DepId"); } }
        private int? _depId;

        /// <summary>
        /// Stays null until the move operation succeeds; callers should read it only after
        /// DialogResult is true.
        /// </summary>
        public int? NewEmpId = null;
        EmployeeSettingsDomainContext empDomainContext;
        BasicSettingDomainContext domainContext = new BasicSettingDomainContext();

        public EmployeeMoveCompanyDialog(Emp employeeToMove)
        {
            InitializeComponent();
            // Emp must be assigned before the loader completes, because the completion handler
            // reads Emp.CompId.
            Emp = employeeToMove;

            empDomainContext = new EmployeeSettingsDomainContext();

            BatchLoaderV2 loader = new BatchLoaderV2(domainContext);

            loader.Add(domainContext.GetAllCompaniesQuery());
            loader.Add(domainContext.GetRessSelAfdAllQuery());
            loader.Completed += delegate(object s, BatchLoaderV2CompletedEventArgs e)
            {
                // Leaves the employee's current company out of the choices, since moving to it
                // would be no move at all.
                acbMoveToCompany.ItemsSource = domainContext.Comps.Where(x => x.CompID != Emp.CompId);
            };
            loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel, null);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Company is checked before department, and either gap returns without calling the
            // server; SelectedDate is not checked and may be passed as null.
            if (!CompId.HasValue)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.EnumMessageBasicSettingKey.PleaseSelectAValueForCompany));
                return;
            }
            if (!DepId.HasValue)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.EnumMessageBasicSettingKey.PleaseSelectAValueForDepartment));
                return;
            }

            (sender as Control).IsEnabled = false;
            var op = empDomainContext.EmpMoveComp(Emp.EmpId, CompId, DepId, SelectedDate);
            var w = new OperationInProgressChildWindow(op);
            w.Show();
            // The button is re-enabled whether or not the call failed; on error the dialog stays
            // open so the user can try again.
            op.Completed += delegate(object s2, EventArgs e2)
            {
                (sender as Control).IsEnabled = true;
                // The sender is the operation itself, typed as InvokeOperation<int?> to match the
                // nullable id that EmpMoveComp returns.
                var get = (InvokeOperation<int?>)s2;
                if (!get.HasError)
                {
                    this.NewEmpId = get.Value;
                    DialogResult = true;
                }
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void CopyWeekCalendar_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Copies the picker's date through the property so SelectedDate raises its change
            // notification.
            var picker = sender as Controls.WBDatePicker;
            SelectedDate = picker.SelectedDate;
        }
    }
}
