// The capacity profile exceptions and flex time surcharges (095's CapacityProfileDomainService, with the operations of
// the client's built CapacityProfileDomainContext written for issue #29) as the RIA server stand-in describes and runs
// them: an exception and an employee's surcharges read through the LINQ to SQL context, the flex list through its
// function; the exception procedures are its invokes.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class CapacityProfileExceptionTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class CapacityProfileOnNamedDatabaseContext : CapacityProfileDataClassesDataContext
        {
            public CapacityProfileOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class CapacityProfileOnNamedDatabase : CapacityProfileDomainService
        {
            public readonly CapacityProfileDataClassesDataContext Context = new CapacityProfileOnNamedDatabaseContext();
            protected override CapacityProfileDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void An_exception_the_surcharges_and_the_flex_list_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CapacityProfileDomainService));
            Assert.Equal(typeof(int), description.GetInvokeOperation("ResCapProfileExceptionAdd").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("RecalculateCapacity"));
            Assert.NotNull(description.GetSubmitMethod(typeof(CapProfileExceptionResourceList), DomainOperation.Update));
            Assert.NotNull(description.GetSubmitMethod(typeof(FlexTimeSurcharge), DomainOperation.Delete));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CapacityProfileOnNamedDatabase())
                {
                    var exception = service.Context.GetCommand(service.GetCapProfileExceptions(3)).CommandText;
                    var surcharges = service.Context.GetCommand(service.GetFlexTimeSurcharge(8)).CommandText;
                    var flex = service.Context.GetCommand(service.GetEmpCalcFlexList_TF(8)).CommandText;

                    Assert.Contains("FROM [dbo].[ResCapProfileExceptions] AS [t0]", exception);
                    Assert.Contains("WHERE [t0].[CapProfileExceptionId] = @p0", exception);
                    Assert.Contains("FROM [dbo].[FlexTimeSurcharge] AS [t0]", surcharges);
                    Assert.Contains("ORDER BY [t0].[FromDate]", surcharges);
                    Assert.Contains("FROM [dbo].[EmpCalcFlexList_TF](@p0) AS [t0]", flex);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
