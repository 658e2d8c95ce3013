// The setup domain services' operations that the client's built setup contexts call and 095 lacked (issue #29): the
// activity, agent, absence holiday, employee, finance, VAT, list value and keyboard mapping setups, as the RIA server
// stand-in describes and runs them, with their LINQ to SQL contexts on a named database (the SQL read as LINQ to SQL
// generates it; a submit read from the pending changes in place of saving them).
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
using Activity = WorkBook.Server.Services.Setup.Activity;
using Agent = WorkBook.Server.Services.Setup.Agent;
using EmployeeSettings = WorkBook.Server.Services.Setup.EmployeeSettings;
using Finance = WorkBook.Server.Services.Setup.Finance;
using MySettings = WorkBook.Server.Services.Topbar.MySettings;
using Setup = WorkBook.Server.Services.Setup;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SetupShareOperationsTests
    {
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class ActivityContext : Activity.ActivitySetupDataClassesDataContext { public ActivityContext() : base(NamedDatabase) { } }
        private sealed class ActivityService : Activity.ActivitySetupDomainService
        {
            public readonly ActivityContext Context = new ActivityContext();
            protected override Activity.ActivitySetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class AgentContext : Agent.AgentSetupDataClassesDataContext { public AgentContext() : base(NamedDatabase) { } }
        private sealed class AgentService : Agent.AgentSetupDomainService
        {
            public readonly AgentContext Context = new AgentContext();
            protected override Agent.AgentSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class AbsenceContext : EmployeeSettings.AbsenceHolidayDataClassesDataContext { public AbsenceContext() : base(NamedDatabase) { } }
        private sealed class AbsenceService : EmployeeSettings.AbsenceHolidayDomainService
        {
            public readonly AbsenceContext Context = new AbsenceContext();
            protected override EmployeeSettings.AbsenceHolidayDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class EmployeeContext : EmployeeSettings.EmployeeSettingsDataClassesDataContext { public EmployeeContext() : base(NamedDatabase) { } }
        private sealed class EmployeeService : EmployeeSettings.EmployeeSettingsDomainService
        {
            public readonly EmployeeContext Context = new EmployeeContext();
            public System.Data.Linq.ChangeSet Pending;
            protected override EmployeeSettings.EmployeeSettingsDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class FinanceContext : Finance.FinanceSettingsDataClassesDataContext { public FinanceContext() : base(NamedDatabase) { } }
        private sealed class FinanceService : Finance.FinanceSettingsDomainService
        {
            public readonly FinanceContext Context = new FinanceContext();
            protected override Finance.FinanceSettingsDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class VatContext : Finance.VATSettingDataClassesDataContext { public VatContext() : base(NamedDatabase) { } }
        private sealed class VatService : Finance.VATSettingDomainService
        {
            public readonly VatContext Context = new VatContext();
            public System.Data.Linq.ChangeSet Pending;
            protected override Finance.VATSettingDataClassesDataContext CreateDataContext() => Context;
            protected override bool PersistChangeSet() { Pending = Context.GetChangeSet(); return true; }
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ListValueContext : Setup.SetupListValueDataClassesDataContext { public ListValueContext() : base(NamedDatabase) { } }
        private sealed class ListValueService : Setup.SetupListValueDomainService
        {
            public readonly ListValueContext Context = new ListValueContext();
            protected override Setup.SetupListValueDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MySettingsContext : MySettings.MySettingsDataClassesDataContext { public MySettingsContext() : base(NamedDatabase) { } }
        private sealed class MySettingsService : MySettings.MySettingsDomainService
        {
            public readonly MySettingsContext Context = new MySettingsContext();
            protected override MySettings.MySettingsDataClassesDataContext CreateDataContext() => Context;
        }

        private sealed class Caller : IServiceProvider
        {
            public object GetService(Type serviceType) =>
                serviceType == typeof(IPrincipal) ? new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) : null;
        }

        // Runs a query method of a service (made in a web request, as the site makes it) and answers its SQL.
        private static string Sql<TService>(Func<TService> create, Func<TService, DataContext> context, Func<TService, IQueryable> query)
            where TService : IDisposable
        {
            string sql = null;
            InRequest(() =>
            {
                using (var service = create())
                {
                    sql = context(service).GetCommand(query(service)).CommandText;
                }
            });
            return sql;
        }

        private static void InRequest(Action action)
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                action();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_activity_setup_reads_a_phases_translations_and_the_revenue_accounts_with_their_automatic_flag()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Activity.ActivitySetupDomainService));
            Assert.Equal(typeof(Activity.ActLangView), description.GetQueryMethod("GetActLangList").AssociatedType);

            var phase = Sql(() => new ActivityService(), s => s.Context, s => s.GetActPhaseLang(4));
            var accounts = Sql(() => new ActivityService(), s => s.Context, s => s.GetFinAccountListForRevenueACB(2));

            Assert.Contains("FROM [dbo].[ActPhaseLang] AS [t0]", phase);
            Assert.Contains("WHERE [t0].[PID] = @p0", phase);
            Assert.Contains("[t0].[Automatic]", accounts);
            Assert.Contains("FROM [dbo].[FinAccount] AS [t0]", accounts);
            Assert.Contains("([t0].[AccType] = @p1) OR ([t0].[AccType] = @p2)", accounts);
        }

        [Fact]
        public void The_agent_setup_lists_the_agents_by_setup_and_name_and_schedules_a_single_run()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Agent.AgentSetupDomainService));
            Assert.Equal(typeof(void), description.GetInvokeOperation("AgentSetupAddScheduleRunOne").ReturnType);

            var sql = Sql(() => new AgentService(), s => s.Context, s => s.GetAgentsParent());

            Assert.Contains("ORDER BY [t0].[AgentSetupId], [t0].[AgentName]", sql);
        }

        [Fact]
        public void The_absence_holiday_setup_reads_the_employees_company_holidays_of_a_period()
        {
            Assert.Equal(typeof(int), DomainServiceDescription.GetDescription(typeof(EmployeeSettings.AbsenceHolidayDomainService)).GetInvokeOperation("GetEmpWorkDayAverageSetting").ReturnType);

            var sql = Sql(() => new AbsenceService(), s => s.Context, s => s.GetHolidaysFromCompany(7, 11));

            Assert.Contains("FROM [dbo].[HolidayCalendarView] AS [t0]", sql);
            Assert.Contains("WHERE ([t0].[CompHoliPeriodId] = @p0) AND ([t0].[EmpId] = @p1)", sql);
            Assert.Contains("ORDER BY [t0].[DayOff]", sql);
        }

        [Fact]
        public void An_employees_monthly_values_are_read_by_type_and_a_new_year_is_inserted()
        {
            var sql = Sql(() => new EmployeeService(), s => s.Context, s => s.GetResourceMonthValues(11, 2));
            Assert.Contains("FROM [dbo].[ResourceMonthValue] AS [t0]", sql);
            Assert.Contains("WHERE ([t0].[ResourceId] = @p0) AND ([t0].[ValueType] = @p1)", sql);

            InRequest(() =>
            {
                using (var service = new EmployeeService())
                {
                    var year = new EmployeeSettings.ResourceMonthValue { ResourceId = 11, ValueType = 2, YearNo = 2027, M1 = 10m, Total = 10m };
                    service.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Submit));

                    Assert.True(service.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(new[] { new ChangeSetEntry(1, year, null, DomainOperation.Insert) })));

                    Assert.Same(year, Assert.Single(service.Pending.Inserts));
                }
            });
        }

        [Fact]
        public void The_period_checklist_offers_the_active_employees()
        {
            var sql = Sql(() => new FinanceService(), s => s.Context, s => s.GetEmployees());

            Assert.Contains("FROM [dbo].[Ress] AS [t0]", sql);
            Assert.Contains("WHERE ([t0].[RessTypeID] = @p0) AND ([t0].[RessAktiv] = 1)", sql);
            Assert.Contains("ORDER BY [t0].[RessNavn]", sql);
        }

        [Fact]
        public void The_vat_return_codes_are_read_by_code_and_a_removed_one_is_deleted()
        {
            var sql = Sql(() => new VatService(), s => s.Context, s => s.GetVATReturnCodes());
            Assert.Contains("FROM [dbo].[VATReturnCode] AS [t0]", sql);
            Assert.Contains("ORDER BY [t0].[Code]", sql);

            InRequest(() =>
            {
                using (var service = new VatService())
                {
                    var code = new Finance.VATReturnCode { Id = 4, Code = "A1", Description = "Sales", ReverseSign = false };
                    service.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Submit));

                    Assert.True(service.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(new[] { new ChangeSetEntry(1, code, null, DomainOperation.Delete) })));

                    Assert.Same(code, Assert.Single(service.Pending.Deletes));
                }
            });
        }

        [Fact]
        public void The_forecast_accounts_can_leave_out_those_already_in_the_summary()
        {
            var sql = Sql(() => new ListValueService(), s => s.Context, s => s.GetForecastFinAccounts(true));

            Assert.Contains("FROM [dbo].[FinAccount] AS [t0]", sql);
            Assert.Contains("FROM [dbo].[PipelineForecastSummaryFinanceAccount] AS [t1]", sql);
            Assert.Contains("([t1].[AccId] = [t0].[AccId]) AND ([t1].[CompId] = [t0].[CompId])", sql);
        }

        [Fact]
        public void The_keyboard_setups_of_a_resource_are_the_shared_ones_and_its_own()
        {
            Assert.Equal(typeof(MySettings.KeyMappingSetup), DomainServiceDescription.GetDescription(typeof(MySettings.MySettingsDomainService)).GetInvokeOperation("DuplicateSetup").ReturnType);

            var sql = Sql(() => new MySettingsService(), s => s.Context, s => s.GetKeyMappingSetup(5));

            Assert.Contains("FROM [dbo].[KeyMappingSetup] AS [t0]", sql);
            Assert.Contains("FROM [dbo].[KeyMappingRelation] AS [t1]", sql);
            Assert.Contains("([t1].[ResourceId] IS NULL) OR ([t1].[ResourceId] = @p0)", sql);
        }
    }
}
