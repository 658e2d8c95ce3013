// The mail sidebar (095's MailSidebarDomainService, and the
// MailSiderbarDomainService address of the client's attachment uploader) as the RIA server stand-in describes and
// runs it: the uploader's address serves the drafts with their inserts, and the address suggestions are the active
// resources that have a mail address.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Topbar;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MailSidebarSuggestionsTests
    {
        /// <summary>
        /// The fixed SQL Server 2008 provider lets GetCommand render text for this context without
        /// opening its connection.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class MailSidebarOnNamedDatabaseContext : MailSidebarDataClassesDataContext
        {
            public MailSidebarOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class MailSidebarOnNamedDatabase : MailSidebarDomainService
        {
            /// <summary>
            /// One context per service instance, public so the test can render the service's
            /// queries on it.
            /// </summary>
            public readonly MailSidebarDataClassesDataContext Context = new MailSidebarOnNamedDatabaseContext();
            protected override MailSidebarDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_suggestions_are_the_active_resources_with_a_mail_address()
        {
            // IsDefined with inherit set to false needs the attribute on MailSiderbarDomainService
            // itself; an attribute that is only on a base class would not count.
            Assert.True(typeof(MailSiderbarDomainService).IsDefined(typeof(EnableClientAccessAttribute), false));
            var uploader = DomainServiceDescription.GetDescription(typeof(MailSiderbarDomainService));
            Assert.NotNull(uploader.GetQueryMethod("GetMailDraft"));
            // GetSubmitMethod asks for an insert of MailDraft on this type; it gives null if the
            // type has no such method.
            Assert.NotNull(uploader.GetSubmitMethod(typeof(MailDraft), DomainOperation.Insert));
            // The attachment invoke must take exactly four parameters.
            Assert.Equal(4, uploader.GetInvokeOperation("InsertAttachmentFromStorage").Method.GetParameters().Length);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new MailSidebarOnNamedDatabase())
                {
                    // The query is only rendered, never run, so just its SQL text is checked.
                    var sql = service.Context.GetCommand(service.GetEmailSuggestions(5)).CommandText;

                    // The selected column list must match exactly and in this order, so any change
                    // to the mapped Ress columns fails here.
                    Assert.Contains("[t0].[Email], [t0].[KonIDprimaer], [t0].[ParentResId], [t0].[RessAktiv], [t0].[RessID]", sql);
                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", sql);
                    // Only active rows with a mail address qualify, and the address must also
                    // differ from the bound value @p0.
                    Assert.Contains("WHERE ([t0].[RessAktiv] = 1) AND ([t0].[Email] IS NOT NULL) AND ([t0].[Email] <> @p0)", sql);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
