// The general approval setup's pick lists (095's GeneralApprovalDomainService, with the operations of the client's
// built GeneralApprovalDomainContext written for issue #29) as the RIA server stand-in runs them: the active employees
// with initials and the dimension roles, read through the LINQ to SQL context.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Web;
using WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class GeneralApprovalPickListTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class GeneralApprovalOnNamedDatabaseContext : GeneralApprovalDataClassesDataContext
        {
            public GeneralApprovalOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class GeneralApprovalOnNamedDatabase : GeneralApprovalDomainService
        {
            public readonly GeneralApprovalDataClassesDataContext Context = new GeneralApprovalOnNamedDatabaseContext();
            protected override GeneralApprovalDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_active_employees_and_the_dimension_roles_are_read()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new GeneralApprovalOnNamedDatabase())
                {
                    var employees = service.Context.GetCommand(service.GetRessWithInitials()).CommandText;
                    var roles = service.Context.GetCommand(service.GetDimensionRole()).CommandText;

                    Assert.Contains("[t0].[ResInitials]", employees);
                    Assert.Contains("WHERE ([t0].[RessAktiv] = 1) AND ([t0].[RessTypeID] = @p0)", employees);
                    Assert.Contains("FROM [dbo].[DimensionRole] AS [t0]", roles);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
