// The mail sidebar (095's MailSidebarDomainService) run as the RIA server stand-in runs a
// submit: a mail draft is its author's own, so inserting a draft of another user is refused before anything is written
// (no database is opened), and deleting a draft deletes only one of the signed-in user's (on a recording connection).
using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Topbar;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MailDraftOwnerTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class MailSidebarOnNamedDatabase : MailSidebarDomainService
        {
            protected override MailSidebarDataClassesDataContext CreateDataContext()
                => new MailSidebarDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void A_draft_of_another_user_is_refused()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // No signed-in user on the request: the service's user id is 0.
                using (var service = new MailSidebarOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, new MailDraft { UserId = 5, Subject = "Offer" }, null, DomainOperation.Insert) });

                    Assert.Equal("You do not have access to this method", Record.Exception(() => service.Submit(changes)).Message);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MailSidebarContext : MailSidebarDataClassesDataContext { public MailSidebarContext(IDbConnection connection) : base(connection) { } }
        private sealed class MailSidebarOnConnection : MailSidebarDomainService
        {
            private readonly MailSidebarDataClassesDataContext context;
            public MailSidebarOnConnection(IDbConnection connection) { context = new MailSidebarContext(connection); }
            protected override MailSidebarDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void A_draft_of_another_user_is_not_deleted_under_the_users_own_id()
        {
            // The draft 7 is the user 5's: a read of it that asks for the signed-in user's (57) drafts finds nothing.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("FROM [dbo].[MailDraft]") && !c.Parameters.Cast<DbParameter>().Any(p => Equals(p.Value, 57))
                    ? Rows<MailDraft>(r => { r["DraftId"] = 7; r["UserId"] = 5; })
                    : new DataTable()
            };

            AsUser("md57", 57, 1030, () =>
            {
                using (var service = new MailSidebarOnConnection(connection))
                {
                    Submit(service, new ChangeSetEntry(1, new MailDraft { DraftId = 7, UserId = 57 }, null, DomainOperation.Delete));
                }
            });

            Assert.DoesNotContain(connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        }
    }
}
