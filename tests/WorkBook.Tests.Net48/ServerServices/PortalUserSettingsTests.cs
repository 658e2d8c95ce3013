// The portal setup's user settings and contacts (095's Setup.Portal PortalDomainService, with the operations of the
// client's built PortalDomainContext) as the RIA server stand-in describes and runs them; a
// password reset is refused for a login that is no active portal user.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.Portal;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PortalUserSettingsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class PortalOnNamedDatabaseContext : PortalDataClassesDataContext
        {
            public PortalOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// Builds the context on a given connection, so commands can be recorded and answered.
            /// </summary>
            public PortalOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class PortalOnNamedDatabase : PortalDomainService
        {
            public readonly PortalDataClassesDataContext Context;
            public PortalOnNamedDatabase() : this(new PortalOnNamedDatabaseContext()) { }
            public PortalOnNamedDatabase(IDbConnection connection) : this(new PortalOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors chain here, so Context is set once.
            /// </summary>
            private PortalOnNamedDatabase(PortalDataClassesDataContext context) { Context = context; }
            /// <summary>
            /// Hands out the one Context, so the test translates on the context that built the
            /// query.
            /// </summary>
            protected override PortalDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_portal_user_is_read_and_the_user_settings_are_offered()
        {
            var description = DomainServiceDescription.GetDescription(typeof(PortalDomainService));
            // Settings for a resource come back as a plain sequence of ints.
            Assert.Equal(typeof(IEnumerable<int>), description.GetInvokeOperation("GetRessSettingBasedOnRessId").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("SaveRessSetting"));
            Assert.Equal(typeof(PortalContactList), description.GetQueryMethod("GetPortalContactList").AssociatedType);

            // Gives HttpRuntime the paths the hand-built HttpContext below needs.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PortalOnNamedDatabase())
                {
                    // GetSpecificRess(21) is only translated; 21 appears as parameter @p0, not a
                    // literal.
                    var ress = service.Context.GetCommand(service.GetSpecificRess(21)).CommandText;
                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", ress);
                    Assert.Contains("= @p0", ress);
                }
            }
            finally
            {
                // Cleared in finally so later tests on this thread see no request.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_password_is_not_reset_for_a_login_that_is_no_active_portal_user()
        {
            // Every command is answered with the single value 0; with that answer ResetPassword
            // refuses the login.
            var connection = new RecordingConnection { Answer = c => OneValue(0) };

            Exception error = null;
            AsUser("setup57portal", 57, 1030, () =>
            {
                using (var service = new PortalOnNamedDatabase(connection))
                {
                    // Record.Exception returns what the invoke throws instead of failing the test,
                    // and null if nothing is thrown.
                    error = Record.Exception(() => Invoke(service, "ResetPassword", new Dictionary<string, object> { { "userLogin", "admin" } }));
                }
            });

            // IsType requires exactly WorkBookMessageException, not a subclass. The message names
            // the login as it was passed.
            Assert.Contains("'admin' is not an active portal user", Assert.IsType<WorkBookMessageException>(error).Message);
            // Only one command ran, a read on Ress, so the refusal comes after that read and
            // before anything else reaches the database.
            Assert.Contains("FROM [dbo].[Ress] AS [t0]", Assert.Single(connection.Commands).CommandText);
        }
    }
}
