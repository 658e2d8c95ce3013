// The access roles' set-up (095's Roles.RoleDomainService) and my settings (Topbar.MySettings.MySettingsDomainService) as
// the RIA server stand-in describes them to the client's RoleDomainContext and MySettingsDomainContext: the role's
// creation, copy and deletion, the signed-in user's menu rights, the company list, and a language's culture name.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Roles;
using WorkBook.Server.Services.Topbar.MySettings;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class RolesAndMySettingsOperationsTests
    {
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
    }
}
