/*
 * Dialog that creates a new AccessRole from a name, a user type and an optional comment. The
 * constructor starts an asynchronous batch load of existing roles into AccessRoles, fills the
 * user-type combo, and moves focus to the name box on the first GotFocus only. OK validates the
 * input, disables the dialog and sends the new role through the private RoleDomainContext. The
 * dialog closes with a true result only if that call completes without error; otherwise it is
 * re-enabled so the user can try again.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Roles;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.AccessRightsForRoles
{
    public partial class AccessRoleCreationDlg : WBChildWindow
    {
        /// <summary>
        /// One context per dialog instance; both the role load and the create call run through it.
        /// </summary>
        private RoleDomainContext domainContext = new RoleDomainContext();

        public AccessRoleCreationDlg()
        {
            InitializeComponent();

            this.LoadAllRoles();

            this.GotFocus += new RoutedEventHandler(AccessRoleCreationDlg_GotFocus);
        }

        /// <summary>
        /// Unhooks itself after the first call, so later focus changes inside the dialog do not
        /// keep pulling focus back to the name box.
        /// </summary>
        private void AccessRoleCreationDlg_GotFocus(object sender, RoutedEventArgs e)
        {
            RoleNameTextBox.Focus();

            this.GotFocus -= AccessRoleCreationDlg_GotFocus;
        }



        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabled to block a second submit while the create call runs; each early return
            // below and the failure branch in CreateAccessRole_Completed turn it back on.
            this.IsEnabled = false;

            if (string.IsNullOrEmpty(this.RoleNameTextBox.Text))
            {
                WorkBookMessageInputBox.Show("Please fill in the Role Name.", "Missing Role Name", MessageBoxButtons.OK, MessageBoxType.Warning);
                this.IsEnabled = true;
                return;
            }

            if (this.UserTypeCmb.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show("Please select a User Type.", "User Type not Selected", MessageBoxButtons.OK, MessageBoxType.Warning);
                this.IsEnabled = true;
                return;
            }

            // Falls back to Basic if the selected item is not an EnumDescr; the check above
            // already guarantees that something is selected.
            int userType = (int)Server.Services.Authentication.UserTypeEnum.Basic;
            Server.Services.Authentication.EnumDescr userTypeEd = this.UserTypeCmb.SelectedItem as Server.Services.Authentication.EnumDescr;
            if (userTypeEd != null)
            {
                userType = userTypeEd.EnumVal;
            }

            AccessRole newRole = new AccessRole() 
            { 
                Title = this.RoleNameTextBox.Text,
                UserType = userType,
            };

            if (!string.IsNullOrEmpty(this.CommentTextBox.Text))
            {
                newRole.Comment = this.CommentTextBox.Text;
            }

            // Nothing more happens here; the dialog stays disabled until the create operation
            // reports completion.
            this.domainContext.AccessRoleCreate(newRole).Completed += new EventHandler(this.CreateAccessRole_Completed);
            
        }

        private void CreateAccessRole_Completed(object sender, EventArgs e)
        {
            // CheckError returns true when the operation failed. On success, setting DialogResult
            // to true closes the dialog as accepted.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.DialogResult = true;
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        public System.Collections.Generic.List<AccessRole> AccessRoles
        {
            get;
            set;
        }

        private void GetAllAccessRoles_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            // AccessRoles stays null when the load returns no roles.
            if (this.domainContext.AccessRoles != null
                && this.domainContext.AccessRoles.Count > 0)
            {
                this.AccessRoles = new System.Collections.Generic.List<AccessRole>(this.domainContext.AccessRoles);
            }
            // Re-enables the dialog after the load, whether or not any roles came back.
            this.IsEnabled = true;
        }

        private void LoadAllRoles()
        {
            BatchLoader loader = new BatchLoader(this.domainContext);
            loader.Add(this.domainContext.GetAccessRolesQuery());
            loader.Execute().Completed += new BatchLoader.BatchLoaderEventHandler(this.GetAllAccessRoles_Completed);

            // Offers only user types whose value lies strictly between SystemAdministrator and
            // TimeOnly, taken from the descriptor list fetched with key 153; both bounds are
            // excluded.
            this.UserTypeCmb.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(153).Where(e => e.EnumVal > ((int)Server.Services.Authentication.UserTypeEnum.SystemAdministrator) && e.EnumVal < ((int)Server.Services.Authentication.UserTypeEnum.TimeOnly));
        }

    }
}
