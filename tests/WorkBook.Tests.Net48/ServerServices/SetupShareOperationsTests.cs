// The setup domain services' queries and submits: the activity, agent, absence holiday, employee, finance, VAT, list value
// (with the setup filter's enum table) and keyboard mapping setups, with their LINQ to SQL contexts on a named database
// (the SQL read as LINQ to SQL generates it; a submit read from the pending changes in place of saving them); the agent's
// single run and the employee's work day average method run on a recording connection (the row inserted; the method read
// from the employee, else the company), as are an employee's holiday periods and an agent's multi-select grid header;
// the user's selected cars deleted on a recording connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using Activity = WorkBook.Server.Services.Setup.Activity;
using Agent = WorkBook.Server.Services.Setup.Agent;
using EmployeeSettings = WorkBook.Server.Services.Setup.EmployeeSettings;
using Finance = WorkBook.Server.Services.Setup.Finance;
using MySettings = WorkBook.Server.Services.Topbar.MySettings;
using Setup = WorkBook.Server.Services.Setup;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Runs setup domain services on two kinds of LINQ to SQL context. One is on a named database
    /// and is used only to translate queries into SQL text. The other is on a RecordingConnection,
    /// whose Answer supplies each command's result while Commands keeps what was sent. Service
    /// subclasses choose between them through their constructors, and two override PersistChangeSet
    /// to keep the pending change set instead of saving. Every service is created and used only
    /// inside an InRequest or AsUser callback. The assertions then read the captured SQL,
    /// parameters, results or pending changes.
    /// </summary>
    public class SetupShareOperationsTests
    {
        /// <summary>
        /// The parameterless context constructors use this string. The only contexts built on it
        /// are used to translate queries, so it is never opened.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// The SQL Server 2008 provider fixes the dialect of every CommandText asserted in this
        /// file.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ActivityContext : Activity.ActivitySetupDataClassesDataContext { public ActivityContext() : base(NamedDatabase) { } }
        private sealed class ActivityService : Activity.ActivitySetupDomainService
        {
            public readonly ActivityContext Context = new ActivityContext();
            protected override Activity.ActivitySetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class AgentContext : Agent.AgentSetupDataClassesDataContext
        {
            public AgentContext() : base(NamedDatabase) { }
            /// <summary>
            /// This overload lets a test hand in a RecordingConnection, so the context's commands
            /// go to that connection instead of a database.
            /// </summary>
            public AgentContext(IDbConnection connection) : base(connection) { }
        }
        private sealed class AgentService : Agent.AgentSetupDomainService
        {
            public readonly AgentContext Context;
            /// <summary>
            /// The parameterless constructor gives a translate-only service. The other runs the
            /// service's commands on whatever connection its context was built with.
            /// </summary>
            public AgentService() : this(new AgentContext()) { }
            public AgentService(AgentContext context) { Context = context; }
            protected override Agent.AgentSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class AbsenceContext : EmployeeSettings.AbsenceHolidayDataClassesDataContext
        {
            public AbsenceContext() : base(NamedDatabase) { }
            public AbsenceContext(IDbConnection connection) : base(connection) { }
        }
        private sealed class AbsenceService : EmployeeSettings.AbsenceHolidayDomainService
        {
            public readonly AbsenceContext Context;
            public AbsenceService() : this(new AbsenceContext()) { }
            public AbsenceService(AbsenceContext context) { Context = context; }
            protected override EmployeeSettings.AbsenceHolidayDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class EmployeeContext : EmployeeSettings.EmployeeSettingsDataClassesDataContext { public EmployeeContext() : base(NamedDatabase) { } }
        private sealed class EmployeeService : EmployeeSettings.EmployeeSettingsDomainService
        {
            public readonly EmployeeContext Context = new EmployeeContext();
            /// <summary>
            /// Set by PersistChangeSet during a submit, and null until a submit happens.
            /// </summary>
            public System.Data.Linq.ChangeSet Pending;
            protected override EmployeeSettings.EmployeeSettingsDataClassesDataContext CreateDataContext() => Context;
            /// <summary>
            /// Takes the context's pending inserts, updates and deletes once the service's submit
            /// methods have run. It reports success without calling SubmitChanges, so nothing is
            /// sent to the named database.
            /// </summary>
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
            /// <summary>
            /// Same capture as the employee service, used here to see a removed VAT code queued for
            /// delete.
            /// </summary>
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
        private sealed class MySettingsContext : MySettings.MySettingsDataClassesDataContext
        {
            public MySettingsContext() : base(NamedDatabase) { }
            public MySettingsContext(IDbConnection connection) : base(connection) { }
        }
        private sealed class MySettingsService : MySettings.MySettingsDomainService
        {
            public readonly MySettingsContext Context;
            public MySettingsService() : this(new MySettingsContext()) { }
            public MySettingsService(MySettingsContext context) { Context = context; }
            protected override MySettings.MySettingsDataClassesDataContext CreateDataContext() => Context;
        }

        // Runs a query method of a service (made in a web request, as the site makes it) and answers its SQL.
        private static string Sql<TService>(Func<TService> create, Func<TService, DataContext> context, Func<TService, IQueryable> query)
            where TService : IDisposable
        {
            // Assigned inside the callback because InRequest takes an action with no result. The
            // service is disposed before the text leaves the callback.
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

        [Fact]
        public void The_activity_setup_reads_a_phases_translations_and_the_revenue_accounts_with_their_automatic_flag()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Activity.ActivitySetupDomainService));
            // The list query hands ActLangView entities to the client.
            Assert.Equal(typeof(Activity.ActLangView), description.GetQueryMethod("GetActLangList").AssociatedType);

            // Phase 4 is compared with PID through @p0.
            var phase = Sql(() => new ActivityService(), s => s.Context, s => s.GetActPhaseLang(4));
            var accounts = Sql(() => new ActivityService(), s => s.Context, s => s.GetFinAccountListForRevenueACB(2));

            Assert.Contains("FROM [dbo].[ActPhaseLang] AS [t0]", phase);
            Assert.Contains("WHERE [t0].[PID] = @p0", phase);
            Assert.Contains("[t0].[Automatic]", accounts);
            Assert.Contains("FROM [dbo].[FinAccount] AS [t0]", accounts);
            // The account type is tested against two parameters starting at @p1, so @p0 is taken
            // earlier in the same query. Only the Automatic column and these two alternatives are
            // asserted.
            Assert.Contains("([t0].[AccType] = @p1) OR ([t0].[AccType] = @p2)", accounts);
        }

        [Fact]
        public void The_agent_setup_lists_the_agents_by_setup_and_name_and_schedules_a_single_run()
        {
            var sql = Sql(() => new AgentService(), s => s.Context, s => s.GetAgentsParent());
            // Agents are sorted by setup first and by name within each setup.
            Assert.Contains("ORDER BY [t0].[AgentSetupId], [t0].[AgentName]", sql);

            var connection = new RecordingConnection();
            // Every command gets the same one-value reply. The test checks only what was sent, not
            // what came back.
            connection.Answer = c => OneValue(501);
            // Taken just before the call, so NextRunDate can be checked as any moment between this
            // and the assertion rather than against an exact clock value.
            var before = DateTime.Now;
            InRequest(() =>
            {
                using (var service = new AgentService(new AgentContext(connection)))
                {
                    service.AgentSetupAddScheduleRunOne(8);
                }
            });

            // Exactly one command reaches the connection: the insert, with no read before it.
            var insert = Assert.Single(connection.Commands);
            Assert.StartsWith("INSERT INTO [dbo].[AgentSchedule]([AgentId], [NextRunDate], [RepeatLevel], [RepeatInterval], [IsActive]", insert.CommandText);
            Assert.Equal(8, Parameter(insert, "@p0"));
            Assert.InRange((DateTime)Parameter(insert, "@p1"), before, DateTime.Now);
            // RepeatLevel 9, RepeatInterval 0 and IsActive true come from the service, since only
            // the agent id was passed in.
            Assert.Equal(9, Parameter(insert, "@p2"));
            Assert.Equal(0, Parameter(insert, "@p3"));
            Assert.Equal(true, Parameter(insert, "@p4"));
        }

        [Fact]
        public void The_agent_setup_loads_one_agents_parameters_and_schedules()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Agent.AgentSetupDomainService));
            // The parameter name is checked too, because these tests pass arguments to operations
            // by name.
            Assert.Equal(new[] { "agentId" }, description.GetInvokeOperation("GetAgentScheduleLastStartDate").Method.GetParameters().Select(p => p.Name));

            InRequest(() =>
            {
                using (var service = new AgentService())
                {
                    // Both queries are found by name, given agentId 7, and translated without
                    // being run.
                    var parameters = service.Context.GetCommand(Query(service, "GetAgentParameters", new Dictionary<string, object> { { "agentId", 7 } }));
                    var schedules = service.Context.GetCommand(Query(service, "GetAgentSchedules", new Dictionary<string, object> { { "agentId", 7 } }));

                    Assert.Contains("WHERE [t0].[AgentId] = @p0", parameters.CommandText);
                    // The id is the query's only parameter, sent as @p0 with value 7.
                    Assert.Equal(7, parameters.Parameters.Cast<DbParameter>().Single().Value);
                    Assert.Contains("FROM [dbo].[AgentSchedule] AS [t0]", schedules.CommandText);
                    Assert.Contains("WHERE [t0].[AgentId] = @p0", schedules.CommandText);
                }
            });
        }

        [Fact]
        public void The_absence_holiday_setup_reads_the_employees_company_holidays_of_a_period_and_the_employees_work_day_method_else_the_companys()
        {
            // Both arguments become parameters, @p0 on the period column and @p1 on the employee
            // column. Their values are not asserted.
            var sql = Sql(() => new AbsenceService(), s => s.Context, s => s.GetHolidaysFromCompany(7, 11));

            Assert.Contains("FROM [dbo].[HolidayCalendarView] AS [t0]", sql);
            Assert.Contains("WHERE ([t0].[CompHoliPeriodId] = @p0) AND ([t0].[EmpId] = @p1)", sql);
            // Holidays come back in date order.
            Assert.Contains("ORDER BY [t0].[DayOff]", sql);

            // The employee's own method where it has one, else its company's.
            Func<object, RecordingConnection> answering = own =>
            {
                // The table has one row holding the employee's own method (the argument) and the
                // company's method 3. DBNull.Value represents an employee with no method of its
                // own.
                var answer = new DataTable();
                answer.Columns.Add("WorkDayAverageMethod", typeof(int));
                answer.Columns.Add("CompMethod", typeof(int));
                answer.Rows.Add(own, 3);
                return new RecordingConnection { Answer = c => answer };
            };
            // With no own value the service must answer the company's 3. With own value 2 it must
            // answer 2, as asserted below.
            var withoutOwn = answering(DBNull.Value);
            var withOwn = answering(2);
            InRequest(() =>
            {
                using (var service = new AbsenceService(new AbsenceContext(withoutOwn)))
                {
                    Assert.Equal(3, service.GetEmpWorkDayAverageSetting(11));
                }
                using (var service = new AbsenceService(new AbsenceContext(withOwn)))
                {
                    Assert.Equal(2, service.GetEmpWorkDayAverageSetting(11));
                }
            });

            // Only the first connection is inspected. One read joins Emp to Comp and filters on
            // employee 11 as @p0, so both methods arrive in a single query.
            var read = Assert.Single(withoutOwn.Commands);
            Assert.Contains("FROM [dbo].[Emp] AS [t0]", read.CommandText);
            Assert.Contains("INNER JOIN [dbo].[Comp] AS [t1] ON [t0].[CompId] = [t1].[CompID]", read.CommandText);
            Assert.Contains("WHERE [t0].[EmpId] = @p0", read.CommandText);
            Assert.Equal(11, Parameter(read, "@p0"));
        }

        [Fact]
        public void An_employees_monthly_values_are_read_by_type_and_a_new_year_is_inserted()
        {
            // Resource 11 and value type 2 become @p0 and @p1.
            var sql = Sql(() => new EmployeeService(), s => s.Context, s => s.GetResourceMonthValues(11, 2));
            Assert.Contains("FROM [dbo].[ResourceMonthValue] AS [t0]", sql);
            Assert.Contains("WHERE ([t0].[ResourceId] = @p0) AND ([t0].[ValueType] = @p1)", sql);

            InRequest(() =>
            {
                using (var service = new EmployeeService())
                {
                    // Only M1 and Total carry values. The other months keep their defaults.
                    var year = new EmployeeSettings.ResourceMonthValue { ResourceId = 11, ValueType = 2, YearNo = 2027, M1 = 10m, Total = 10m };
                    // Entry id 1 with no original, as an insert. After Submit, the override holds
                    // the pending set.
                    Submit(service, new ChangeSetEntry(1, year, null, DomainOperation.Insert));

                    // The pending insert is the very instance handed in, not a copy.
                    Assert.Same(year, Assert.Single(service.Pending.Inserts));
                }
            });
        }

        [Fact]
        public void The_period_checklist_offers_the_active_employees()
        {
            var sql = Sql(() => new FinanceService(), s => s.Context, s => s.GetEmployees());

            Assert.Contains("FROM [dbo].[Ress] AS [t0]", sql);
            // The resource type is a parameter but the active flag is a literal 1. Only active
            // resources of that type are listed, sorted by name.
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
                    Submit(service, new ChangeSetEntry(1, code, null, DomainOperation.Delete));

                    // Assert.Same shows that the entity handed in is the one queued for delete.
                    Assert.Same(code, Assert.Single(service.Pending.Deletes));
                }
            });
        }

        [Fact]
        public void The_forecast_accounts_can_leave_out_those_already_in_the_summary()
        {
            // With true, the query checks the summary table for a row matching both the account
            // and the company, which is how summarised accounts can be left out. The false case is
            // not translated here.
            var sql = Sql(() => new ListValueService(), s => s.Context, s => s.GetForecastFinAccounts(true));

            Assert.Contains("FROM [dbo].[FinAccount] AS [t0]", sql);
            Assert.Contains("FROM [dbo].[PipelineForecastSummaryFinanceAccount] AS [t1]", sql);
            Assert.Contains("([t1].[AccId] = [t0].[AccId]) AND ([t1].[CompId] = [t0].[CompId])", sql);
        }

        [Fact]
        public void The_setup_filter_lists_the_setting_categories_through_the_enum_table_function()
        {
            DbCommand command = null;
            InRequest(() =>
            {
                using (var service = new ListValueService())
                {
                    // GetEnumTable takes no argument, so the 664 asserted for @p0 below is fixed
                    // inside the service.
                    command = service.Context.GetCommand(service.GetEnumTable());
                }
            });
            Assert.Contains("FROM [dbo].[EnumTable](@p0)", command.CommandText);
            Assert.Equal(664, Parameter(command, "@p0"));
        }

        [Fact]
        public void The_keyboard_setups_of_a_resource_are_the_shared_ones_and_its_own_and_a_copy_takes_the_bindings_for_the_resource()
        {
            var sql = Sql(() => new MySettingsService(), s => s.Context, s => s.GetKeyMappingSetup(5));

            Assert.Contains("FROM [dbo].[KeyMappingSetup] AS [t0]", sql);
            Assert.Contains("FROM [dbo].[KeyMappingRelation] AS [t1]", sql);
            // A setup is offered when its relation has no resource, or has resource 5 passed as
            // @p0.
            Assert.Contains("([t1].[ResourceId] IS NULL) OR ([t1].[ResourceId] = @p0)", sql);

            // Setup 4 "Standard" with one binding; the database gives the copy 70, its binding 71, its relation 72.
            var identity = 69;
            var connection = new RecordingConnection();
            connection.Answer = c =>
            {
                // Each INSERT is answered with the next identity. The order in which the service
                // sends its inserts therefore decides which row gets which number.
                if (c.CommandText.StartsWith("INSERT"))
                {
                    return OneValue(++identity);
                }
                var table = new DataTable();
                // A read of KeyMappingSetup gets back setup 4, named Standard. Every other read
                // gets the single binding row of setup 4.
                if (c.CommandText.Contains("FROM [dbo].[KeyMappingSetup]"))
                {
                    table.Columns.Add("Id", typeof(int));
                    table.Columns.Add("Name", typeof(string));
                    table.Rows.Add(4, "Standard");
                }
                else
                {
                    foreach (var column in new[] { "Id", "KeyMappingSetupId", "CommandId", "KeyCode", "ModifierCode" })
                    {
                        table.Columns.Add(column, typeof(int));
                    }
                    // The binding values 12, 65 and 2 must reach the copy unchanged.
                    table.Rows.Add(31, 4, 12, 65, 2);
                }
                return table;
            };
            MySettings.KeyMappingSetup copy = null;
            InRequest(() =>
            {
                using (var service = new MySettingsService(new MySettingsContext(connection)))
                {
                    // Copies setup 4 for resource 5.
                    copy = service.DuplicateSetup(4, 5);
                }
            });

            // The returned copy carries the identity from the first insert and the source setup's
            // name.
            Assert.Equal(70, copy.Id);
            Assert.Equal("Standard", copy.Name);
            var inserts = connection.Commands.Where(c => c.CommandText.StartsWith("INSERT")).ToList();
            // One setup, one binding and one relation: the single source binding produces exactly
            // one binding insert.
            Assert.Equal(3, inserts.Count);
            Assert.StartsWith("INSERT INTO [dbo].[KeyMappingSetup]([Name])", inserts[0].CommandText);
            Assert.Equal("Standard", Parameter(inserts[0], "@p0"));
            Assert.StartsWith("INSERT INTO [dbo].[KeyMapping]([KeyMappingSetupId], [CommandId], [KeyCode], [ModifierCode])", inserts[1].CommandText);
            // The copied binding points at the new setup 70, not the source setup 4, and keeps the
            // other three values.
            Assert.Equal(new object[] { 70, 12, 65, 2 }, new[] { "@p0", "@p1", "@p2", "@p3" }.Select(n => Parameter(inserts[1], n)).ToArray());
            Assert.StartsWith("INSERT INTO [dbo].[KeyMappingRelation]([KeyMappingSetupId], [ResourceId], [CompanyId], [IsDefault])", inserts[2].CommandText);
            // The relation ties the copy to resource 5, with no company and not as a default.
            Assert.Equal(new object[] { 70, 5, DBNull.Value, false }, new[] { "@p0", "@p1", "@p2", "@p3" }.Select(n => Parameter(inserts[2], n)).ToArray());
        }

        [Fact]
        public void Deleting_the_users_selected_cars_deletes_each_of_them()
        {
            var connection = new RecordingConnection();
            // Each lookup in MileageEmployeeCar is answered with one car whose RecordId echoes the
            // query's @p0 and whose EmpId is 57, the same number given to AsUser. Every other
            // command gets an empty table.
            connection.Answer = c => c.CommandText.Contains("[dbo].[MileageEmployeeCar]")
                ? Rows<MySettings.MileageEmployeeCar>(r => { r["RecordId"] = Parameter(c, "@p0"); r["EmpId"] = 57; })
                : new DataTable();
            AsUser("mysettings87", 57, 1030, () =>
            {
                using (var service = new MySettingsService(new MySettingsContext(connection)))
                {
                    // The ids travel in a List<int> under the parameter name
                    // MileageEmployeeCarIds.
                    Invoke(service, "MultiDeleteMileageEmployeeCar", new Dictionary<string, object> { { "MileageEmployeeCarIds", new List<int> { 3, 4 } } });
                }
            });

            var deletes = connection.Commands.Where(c => c.CommandText.StartsWith("DELETE FROM [dbo].[MileageEmployeeCar]")).ToList();
            // One delete per id, in the order given, each keyed on RecordId.
            Assert.Equal(new object[] { 3, 4 }, deletes.Select(c => ValueOf(c, "[RecordId]")).ToArray());
        }

        [Fact]
        public void An_employees_holiday_periods_are_keyed_by_the_company_period_the_client_keys_them_on()
        {
            // Every command is answered with the same rows, holding EmpId 9 and HoliPeriodId 4.
            var periods = Rows<EmployeeSettings.EmpHoliPeriodDtl>(r => { r["EmpId"] = 9; r["HoliPeriodId"] = 4; });
            var connection = new RecordingConnection { Answer = c => periods };

            EmployeeSettings.EmpHoliPeriodDtlView[] rows = null;
            // A SelectedCompany cookie of 3 goes with this request. No assertion reads it
            // directly.
            AsUser("setup57share", 57, 1030, () =>
            {
                using (var service = new AbsenceService(new AbsenceContext(connection)))
                {
                    // The rows are materialised inside the callback, before the service and its
                    // context are disposed.
                    rows = Query(service, "GetEmpHoliPeriodDtlViewByEmpId", new Dictionary<string, object> { { "empId", 9 } }).Cast<EmployeeSettings.EmpHoliPeriodDtlView>().ToArray();
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // CompHoliPeriodId comes out as 4, the value given under HoliPeriodId.
            Assert.Equal(new[] { "9 4" }, rows.Select(r => r.EmpId + " " + r.CompHoliPeriodId).ToArray());
        }

        [Fact]
        public void An_agents_multi_select_grid_is_headed_by_its_parameters_description()
        {
            // Every command is answered with the single text Departments.
            var connection = new RecordingConnection { Answer = c => OneValue("Departments") };

            string header = null;
            AsUser("setup57share", 57, 1030, () =>
            {
                using (var service = new AgentService(new AgentContext(connection)))
                {
                    header = (string)Invoke(service, "GetMultiSelectHeaderText", new Dictionary<string, object> { { "agentId", 14 }, { "parameterNo", 2 } });
                }
            }, new HttpCookie("SelectedCompany", "3"));

            // Single shows that the header takes exactly one read.
            var read = connection.Commands.Single();
            Assert.StartsWith("SELECT [t0].[ParameterDescription]", read.CommandText);
            Assert.Contains("WHERE ([t0].[AgentId] = @p0) AND ([t0].[ParameterNo] = @p1)", read.CommandText);
            // Agent 14 and parameter 2 fill @p0 and @p1, in that order.
            Assert.Equal((14, 2), (Parameter(read, "@p0"), Parameter(read, "@p1")));
            Assert.Equal("Departments", header);
        }
    }
}
