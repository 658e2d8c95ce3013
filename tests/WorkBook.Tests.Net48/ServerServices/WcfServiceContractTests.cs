// The application server's two WCF services (the storage provider service, which the
// subscription invoicing also runs in process, and the email-client add-in's service): WCF describes each service
// class on its contract, with the operations the agents' / add-in's proxies call.
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Description;
using System.Web.Security;
using FennoRel.Server.Services.Outlook;
using WorkBook.Server.Services.Outlook;
using WorkBook.Server.Services.StorageProvider;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks that WCF can describe each service class on its contract, then runs the add-in
    /// service's folder and tree reads against a recording connection.
    /// </summary>
    public class WcfServiceContractTests
    {
        [Fact]
        public void The_storage_provider_service_answers_its_contract()
        {
            // GetContract reads the operation attributes of the interface together with the
            // service class, which gives the same description that WCF builds when it hosts the
            // service.
            var contract = ContractDescription.GetContract(typeof(IStorageProviderService), typeof(StorageProviderService));
            // Only operation names are compared, so a change to a parameter or return type is not
            // caught here.
            var operations = contract.Operations.Select(o => o.Name).ToList();

            Assert.Contains("GetDirectoriesForJobId", operations);
            Assert.Contains("SaveFile", operations);
            // Contains only checks that these names are present, so operations can be added
            // without breaking the test.
            Assert.Contains("GetDownloadToken", operations);
        }

        [Fact]
        public void The_add_in_service_answers_its_contract()
        {
            var contract = ContractDescription.GetContract(typeof(IOutlookService), typeof(OutlookService));
            var operations = contract.Operations.Select(o => o.Name).ToList();

            Assert.Contains("Login", operations);
            Assert.Contains("SaveEmail", operations);
            Assert.Contains("GetFolder", operations);
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class OutlookContext : OutlookDataClassesDataContext
        {
            public OutlookContext(IDbConnection connection) : base(connection) { }
        }

        [Fact]
        public void The_add_in_tree_is_read_for_the_user_of_the_auth_string_that_login_gave()
        {
            // Every command returns an empty set of tree view rows, which is enough for GetList to
            // finish.
            var connection = new RecordingConnection { Answer = c => Rows<Outlook2010TreeViewDataResult>() };
            AsUser("addin57", 57, 1030, () =>
            {
                var service = new OutlookService();
                // The service's private dataContext field is replaced by reflection, because the
                // parameterless constructor offers no other way to supply a context.
                typeof(OutlookService).GetField("dataContext", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, new OutlookContext(connection));
                // Encrypts a persistent forms ticket for addin57, valid for 60 minutes, into the
                // auth string that a login would hand out.
                var authString = FormsAuthentication.Encrypt(new FormsAuthenticationTicket("addin57", true, 60));
                // The client object claims user id 12. The query is still expected to carry 57,
                // the id that AsUser gives addin57, so the user must be taken from the auth string
                // and not from UserId.
                service.GetList(false, new WorkBookUser { UserId = 12, Username = "addin57", AuthString = authString });
            });

            Assert.Equal(57, ValueOf(Assert.Single(connection.Commands), "@UID"));
        }

        [Fact]
        public void A_folder_is_listed_only_for_a_signed_in_user_and_only_inside_the_store()
        {
            // No Answer is set because neither call is expected to send a command.
            var connection = new RecordingConnection();
            Exception notSignedIn = null;
            Exception aboveTheStore = null;
            AsUser("addin57", 57, 1030, () =>
            {
                var service = new OutlookService();
                typeof(OutlookService).GetField("dataContext", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, new OutlookContext(connection));
                // Without an AuthString the call must throw, and any exception type is accepted.
                notSignedIn = Record.Exception(() => service.GetFolder(new WorkBookUser { UserId = 57, Username = "addin57" }, "Jobs"));
                var authString = FormsAuthentication.Encrypt(new FormsAuthenticationTicket("addin57", true, 60));
                // A signed-in user who asks for a path that climbs two levels above Jobs must get
                // an UnauthorizedAccessException.
                aboveTheStore = Record.Exception(() => service.GetFolder(new WorkBookUser { UserId = 57, Username = "addin57", AuthString = authString }, "Jobs/../.."));
            });

            Assert.NotNull(notSignedIn);
            Assert.IsType<UnauthorizedAccessException>(aboveTheStore);
            // Neither refused call may reach the database.
            Assert.Empty(connection.Commands);
        }
    }
}
