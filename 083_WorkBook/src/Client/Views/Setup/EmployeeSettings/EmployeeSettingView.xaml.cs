/*
 * Links a resource filter list to an employee settings control. Picking an entry in the filter
 * passes its id to the settings control and enables it; with no entry picked, the control is
 * disabled. The settings control reports back through two events: one reloads the filter list
 * after an employee is added, and the other moves the filter selection down one row.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View.UriMapper;
using Infrastructure.View;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    [UriMapping("Setup/EmployeeSettings")]
    public partial class EmployeeSettingView : BasePageView
    {
        public EmployeeSettingView()
        {
            InitializeComponent();
            resourceFilterControl.SelectionChanged += resourceFilterControl_SelectionChanged;
            EmployeeSettingsCtrl.AddedNewEmployee += EmployeeSettingsCtrl_AddedNewEmployee;
            EmployeeSettingsCtrl.getNext += EmployeeSettingsCtrl_GetNext;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // This is set on every navigation to the page, not once in the constructor.
            resourceFilterControl.IsFromClient = false;
        }
        protected override void OnLoadData(bool isReload)
        {
        }

        private void resourceFilterControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ResetSelectedItemId();
        }

        private void ResetSelectedItemId()
        {
            // A null Ress means no entry is selected, so the control is disabled but keeps its
            // previous EmpId.
            if (resourceFilterControl.Ress != null)
            {
                // The settings control takes the employee by id (an employee's resource id is its employee id).
                EmployeeSettingsCtrl.EmpId = resourceFilterControl.Ress.RessourceID;
                EmployeeSettingsCtrl.IsEnabled = true;
            }
            else
            {
                EmployeeSettingsCtrl.IsEnabled = false;
            }
        }

        private void EmployeeSettingsCtrl_AddedNewEmployee(object sender, int resId)
        {
            resourceFilterControl.ReLoadResourceFilterList(resId);
        }

        private void EmployeeSettingsCtrl_GetNext()
        {
            int tempSelectIndex = resourceFilterControl.CustomerList.SelectedIndex;
            int count = resourceFilterControl.CustomerList.Items.Count;
            // The selection stops at the last row. With 5 items, index 4 stays put and index 3
            // moves to 4. With no selection (-1) it moves to row 0, unless the list is empty.
            if (tempSelectIndex < count-1)
            {
                resourceFilterControl.CustomerList.SelectedIndex = tempSelectIndex+1;
            }
        }
    }
}
