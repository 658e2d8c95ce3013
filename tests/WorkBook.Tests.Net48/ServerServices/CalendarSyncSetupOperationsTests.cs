// The calendar sync setup (095's CalendarSyncDomainService on its CalendarSyncDataClassesDataContext, written
// for the client's built CalendarSyncDomainContext) as the RIA server stand-in runs it: the employees it lists, and
// a stored password read back through an invoke (no database is opened); the grid's rows and edits on a recording
// connection.
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Web;
using WorkBook.Server.Services.Setup.CalendarSync;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Reads the active employees' SQL and a decrypted password on a context that only translates.
    /// It then runs the grid's read and save against a recording connection.
    /// </summary>
    public class CalendarSyncSetupOperationsTests
    {
        /// <summary>
        /// Serves IPrincipal and returns null for any other type. DomainServiceContext asks its
        /// provider for the principal to learn the user.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class CalendarSyncOnNamedDatabaseContext : CalendarSyncDataClassesDataContext
        {
            public CalendarSyncOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class CalendarSyncOnNamedDatabase : CalendarSyncDomainService
        {
            /// <summary>
            /// Exposed so GetCommand can translate the service's query on the same context.
            /// CreateDataContext returns this one instance.
            /// </summary>
            public readonly CalendarSyncDataClassesDataContext Context = new CalendarSyncOnNamedDatabaseContext();
            protected override CalendarSyncDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_active_employees_are_listed_and_a_stored_password_is_decrypted_with_the_passphrase()
        {
            string stored;
            // Builds a stored value in the form DecryptString is expected to undo. The key is the
            // 16-byte MD5 hash of the passphrase, used as a TripleDES key in ECB mode with PKCS7
            // padding, and the cipher text is Base64-encoded.
            using (var md5 = new MD5CryptoServiceProvider())
            using (var des = new TripleDESCryptoServiceProvider { Key = md5.ComputeHash(Encoding.UTF8.GetBytes("pass")), Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 })
            {
                var plain = Encoding.UTF8.GetBytes("s3cret");
                stored = Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }

            // HttpRuntime takes the application path from these AppDomain values, so the request
            // below can be built outside a web host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CalendarSyncOnNamedDatabase())
                {
                    var sql = service.Context.GetCommand(service.GetResses()).CommandText;
                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", sql);
                    // Only one resource type, passed as @p0, and only active rows are listed,
                    // ordered by name.
                    Assert.Contains("WHERE ([t0].[RessTypeID] = @p0) AND ([t0].[RessAktiv] = 1)", sql);
                    Assert.Contains("ORDER BY [t0].[RessNavn]", sql);

                    // Invoke needs the service initialized with an Invoke-type context; the caller
                    // carries the Employee role.
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Invoke));
                    // Looked up on the derived type, whose description includes the inherited
                    // invoke.
                    var decrypt = DomainServiceDescription.GetDescription(typeof(CalendarSyncOnNamedDatabase)).GetInvokeOperation("DecryptString");

                    // The invoke's validation errors are discarded; the result must equal the
                    // plain text encrypted above.
                    Assert.Equal("s3cret", service.Invoke(new InvokeDescription(decrypt, new object[] { stored, "pass" }), out _));
                }
            }
            finally
            {
                // Cleared in finally so the request does not outlive the test.
                HttpContext.Current = null;
            }
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class RecordedContext : CalendarSyncDataClassesDataContext
        {
            public RecordedContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// Each CreateDataContext call makes a new context on the shared connection, so the
        /// commands of both services below end up in one list.
        /// </summary>
        private sealed class RecordedCalendarSync : CalendarSyncDomainService
        {
            private readonly IDbConnection connection;
            public RecordedCalendarSync(IDbConnection connection) => this.connection = connection;
            protected override CalendarSyncDataClassesDataContext CreateDataContext() => new RecordedContext(connection);
        }

        [Fact]
        public void The_grid_gets_no_stored_password_and_saves_only_one_that_is_typed()
        {
            // Every command is answered with the same row, which carries a stored password.
            var connection = new RecordingConnection { Answer = c => Rows<Ress>(r => { r["RessID"] = 7; r["RessNavn"] = "Anna"; r["CalendarImportPassword"] = "s3cret"; }) };
            InRequest(() =>
            {
                using (var service = new RecordedCalendarSync(connection))
                {
                    // The read hands the grid a mask in place of the stored password.
                    Assert.Equal("*****", Assert.Single(service.GetResses()).CalendarImportPassword);
                }
                // The submit runs on a second service with a new context on the same connection.
                using (var service = new RecordedCalendarSync(connection))
                {
                    // As the grid sends them back: the mask as the original, a typed password or another edit as the current row.
                    Submit(service,
                        new ChangeSetEntry(1, new Ress { RessID = 7, RessNavn = "Anna", CalendarImportPassword = "n3w" }, new Ress { RessID = 7, RessNavn = "Anna", CalendarImportPassword = "*****" }, DomainOperation.Update),
                        new ChangeSetEntry(2, new Ress { RessID = 8, RessNavn = "Bo", CalendarImportPassword = "*****", CalendarImportUser = "bo@example.com" }, new Ress { RessID = 8, RessNavn = "Bo", CalendarImportPassword = "*****" }, DomainOperation.Update));
                }
            });
            // The test expects one UPDATE per entry, in the order of the entries.
            var updates = connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE [dbo].[Ress]")).ToList();
            Assert.Equal(2, updates.Count);
            // Row 7's typed password differs from the masked original, so it is written.
            Assert.Equal("n3w", ValueOf(updates[0], "[CalendarImportPassword]"));
            // Row 8 still holds the mask, so its UPDATE leaves the password column out and writes
            // only the other edit.
            Assert.DoesNotContain("[CalendarImportPassword]", updates[1].CommandText);
            Assert.Equal("bo@example.com", ValueOf(updates[1], "[CalendarImportUser]"));
        }
    }
}
