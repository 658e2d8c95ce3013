// The access roles' set-up (095's Roles.RoleDomainService) and my settings (Topbar.MySettings.MySettingsDomainService) as
// the RIA server stand-in describes them to the client's RoleDomainContext and MySettingsDomainContext: the role's
// creation, copy and deletion, the signed-in user's menu rights, the company list, and a language's culture name; the
// user's selected cars deleted on a recording connection.
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Roles;
using WorkBook.Server.Services.Topbar.MySettings;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class RolesAndMySettingsOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class MySettingsOnConnectionContext : MySettingsDataClassesDataContext
        {
            public MySettingsOnConnectionContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class MySettingsOnConnection : MySettingsDomainService
        {
            private readonly MySettingsDataClassesDataContext context;
            public MySettingsOnConnection(IDbConnection connection) { context = new MySettingsOnConnectionContext(connection); }
            protected override MySettingsDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void The_role_service_offers_the_operations_the_role_set_up_calls()
        {
            var roles = DomainServiceDescription.GetDescription(typeof(RoleDomainService));

            Assert.Equal(typeof(CompAll), roles.GetQueryMethod("GetCompAll").AssociatedType);
            Assert.NotNull(roles.GetInvokeOperation("AccessRoleDuplicate"));
            Assert.NotNull(roles.GetInvokeOperation("AccessRoleCreate"));
            Assert.NotNull(roles.GetInvokeOperation("AccessRoleDelete"));
            Assert.NotNull(roles.GetInvokeOperation("GetAppMenuAccessRights"));
        }

        // The client's IMAP test sends the folder as selectedFolder; the CSV export asks for a language's culture name; the
        // settings add and remove the user's inbox auto-import rules.
        [Fact]
        public void My_settings_take_the_imap_folder_by_the_clients_name_and_offer_a_languages_culture()
        {
            Assert.Equal("selectedFolder", typeof(MySettingsDomainService).GetMethod("TestMailImap").GetParameters()[3].Name);
            var mySettings = DomainServiceDescription.GetDescription(typeof(MySettingsDomainService));
            Assert.NotNull(mySettings.GetInvokeOperation("LCIDToCultureName"));
            Assert.Equal(typeof(InboxAutoImportRule), mySettings.GetQueryMethod("GetInboxAutoImportRules").AssociatedType);
            Assert.Equal("InsertInboxAutoImportRule", mySettings.GetSubmitMethod(typeof(InboxAutoImportRule), DomainOperation.Insert).Name);
            Assert.Equal("DeleteInboxAutoImportRule", mySettings.GetSubmitMethod(typeof(InboxAutoImportRule), DomainOperation.Delete).Name);
        }

        [Fact]
        public void Deleting_the_users_selected_cars_deletes_each_of_them()
        {
            var connection = new RecordingConnection();
            connection.Answer = c => c.CommandText.Contains("[dbo].[MileageEmployeeCar]")
                ? Rows<MileageEmployeeCar>(r => { r["RecordId"] = Parameter(c, "@p0"); r["EmpId"] = 57; })
                : new DataTable();
            AsUser("mysettings87", 57, 1030, () =>
            {
                using (var service = new MySettingsOnConnection(connection))
                {
                    Invoke(service, "MultiDeleteMileageEmployeeCar", new Dictionary<string, object> { { "MileageEmployeeCarIds", new List<int> { 3, 4 } } });
                }
            });

            var deletes = connection.Commands.Where(c => c.CommandText.StartsWith("DELETE FROM [dbo].[MileageEmployeeCar]")).ToList();
            Assert.Equal(new object[] { 3, 4 }, deletes.Select(c => ValueOf(c, "[RecordId]")).ToArray());
        }
    }
}
