// The portal setup's user settings and contacts (095's Setup.Portal PortalDomainService, with the operations of the
// client's built PortalDomainContext written for issue #29) as the RIA server stand-in describes and runs them.
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.Portal;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PortalUserSettingsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class PortalOnNamedDatabaseContext : PortalDataClassesDataContext
        {
            public PortalOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class PortalOnNamedDatabase : PortalDomainService
        {
            public readonly PortalDataClassesDataContext Context = new PortalOnNamedDatabaseContext();
            protected override PortalDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_portal_user_is_read_and_the_user_settings_are_offered()
        {
            var description = DomainServiceDescription.GetDescription(typeof(PortalDomainService));
            Assert.Equal(typeof(IEnumerable<int>), description.GetInvokeOperation("GetRessSettingBasedOnRessId").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("SaveRessSetting"));
            Assert.Equal(typeof(PortalContactList), description.GetQueryMethod("GetPortalContactList").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PortalOnNamedDatabase())
                {
                    var ress = service.Context.GetCommand(service.GetSpecificRess(21)).CommandText;
                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", ress);
                    Assert.Contains("= @p0", ress);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
