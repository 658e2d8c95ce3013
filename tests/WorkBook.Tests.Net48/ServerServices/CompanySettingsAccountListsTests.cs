// The company settings' account lists and holiday calendars (095's CompanySettingsDomainService, with the operations of
// the client's built CompanySettingsDomainContext) as the RIA server stand-in runs them: the
// creditors of every company for the employee mapping and the holiday calendars, read through the LINQ to SQL context.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Web;
using WorkBook.Server.Services.Setup.CompanySettings;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class CompanySettingsAccountListsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class CompanySettingsOnNamedDatabaseContext : CompanySettingsDataClassesDataContext
        {
            public CompanySettingsOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class CompanySettingsOnNamedDatabase : CompanySettingsDomainService
        {
            public readonly CompanySettingsDataClassesDataContext Context = new CompanySettingsOnNamedDatabaseContext();
            protected override CompanySettingsDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_creditors_for_mapping_and_the_holiday_calendars_are_read()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CompanySettingsOnNamedDatabase())
                {
                    var creditors = service.Context.GetCommand(service.GetArpAccountForCreditorMapping()).CommandText;
                    var calendars = service.Context.GetCommand(service.GetHolidayCalendars()).CommandText;

                    Assert.Contains("FROM [dbo].[ArpAccount] AS [t0]", creditors);
                    Assert.Contains("([t0].[ArpAccType] = @p0) AND (NOT ([t0].[IsBlocked] = 1))", creditors);
                    Assert.Contains("FROM [dbo].[HolidayCalendarHeader] AS [t0]", calendars);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
