// The access-rights set-up's employee row (EmployeeSetupItem over the Roles proxy's Ress): the role combo shows the
// allowed role whose id the employee holds, and a choice writes that role's id back to the employee.
extern alias client;

using System.Collections.Generic;
using client::WorkBook.Client.Views.Setup.AccessRightsForRoles;
using client::WorkBook.Server.Services.Roles;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class EmployeeSetupItemTests
    {
        [Fact]
        public void Selected_role_is_the_allowed_role_of_the_employees_id_and_a_choice_writes_its_id()
        {
            var admin = new AccessRole { AccessRoleId = 3 };
            var user = new AccessRole { AccessRoleId = 7 };
            var row = new EmployeeSetupItem
            {
                Ress = new Ress { AccessRoleId = 7 },
                AccessRolesAllowed = new List<AccessRole> { admin, user }
            };

            Assert.Same(user, row.SelectedAccessRole);

            row.SelectedAccessRole = admin;
            Assert.Equal(3, row.Ress.AccessRoleId);

            row.SelectedAccessRole = null;
            Assert.Equal(3, row.Ress.AccessRoleId);
        }
    }
}
