/*
 * A child window for picking an account type and, for most types, an access role. Setting
 * UserTypeId empties the role list, shows or hides the role picker, clears the chosen role and
 * asks roleContext to load the roles for that type. The role list is bound to
 * roleContext.AccessRoles, so loaded roles appear there. The two types EmployeeWithOutAccount and
 * Custom need no role. OK is enabled, and closes with true, once a role is picked or one of those
 * two types is chosen.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Roles;

namespace WorkBook.Client.Views.Setup.AccessRightsForRoles
{
    public partial class wbBtnChooseAccessRoleDlg : WBChildWindow
    {
        public int empId { get; set; }
        private int userTypeId;
        public int UserTypeId
        {
            get { return userTypeId; }
            set
            {
                // Re-selecting the same type is a no-op, so the role list is not reloaded and the
                // chosen role is kept.
                if (value != userTypeId)
                {
                    userTypeId = value;
                    NotifyPropertyChanged("UserTypeId");

                    // The list is emptied before loading, so roles from the previous type do not
                    // linger next to the new ones.
                    roleContext.AccessRoles.Clear();

                    if(userTypeId == (int)EnumMessageBasicSettingHelper.EnumMessageBasicSettingIds.EmployeeWithOutAccount || 
                        userTypeId == (int)EnumMessageBasicSettingHelper.EnumMessageBasicSettingIds.Custom)
                    {
                        accAccessRole.Visibility = Visibility.Collapsed;
                        accAccessRoleText.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        OKButton.IsEnabled = false;
                        accAccessRole.Visibility = Visibility.Visible;
                        accAccessRoleText.Visibility = Visibility.Visible;
                    }

                    // Assigning through the property recomputes OK's state. It stays disabled for
                    // types that need a role and becomes enabled for the two role-free types.
                    AccessRoleId = null;
                    roleContext.Load(roleContext.GetAccessRolesForSetupQuery(UserTypeId));
                }
            }
        }

        private int? accessRoleId;
        public int? AccessRoleId
        {
            get { return accessRoleId; }
            set
            {
                accessRoleId = value;
                // OK is enabled when a role is set, or when the current type needs none.
                OKButton.IsEnabled = accessRoleId != null || userTypeId == (int)EnumMessageBasicSettingHelper.EnumMessageBasicSettingIds.EmployeeWithOutAccount || userTypeId == (int)EnumMessageBasicSettingHelper.EnumMessageBasicSettingIds.Custom;
                NotifyPropertyChanged("AccessRoleId");
            }
        }

        RoleDomainContext roleContext = new RoleDomainContext();

        public wbBtnChooseAccessRoleDlg()
        {
            // Required to initialize variables
            InitializeComponent();

            // The account types are shown in ascending EnumVal order.
            accUserType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSettingHelper.EnumGroupIds.AccountTypes).ToList().AsQueryable().OrderBy(p => p.EnumVal);
            accAccessRole.ItemsSource = roleContext.AccessRoles;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With the default type of 0, neither branch runs and the dialog stays open. Otherwise
            // it closes with true when a role is chosen or the type needs no role.
            if (UserTypeId != 0 && AccessRoleId != null)
                        this.DialogResult = true;

            if (UserTypeId != 0 && (UserTypeId == (int)EnumMessageBasicSettingHelper.EnumMessageBasicSettingIds.EmployeeWithOutAccount||
                                    UserTypeId == (int)EnumMessageBasicSettingHelper.EnumMessageBasicSettingIds.Custom))
                        this.DialogResult = true;
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel always closes the dialog with false, whatever has been selected.
            this.DialogResult = false;
        }
    }
}
