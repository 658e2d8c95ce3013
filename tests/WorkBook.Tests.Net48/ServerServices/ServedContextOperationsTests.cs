// Operations of 095 domain services that built client contexts call and that no built method answered:
// the procedures the REST parts run for the same work, the portal job book, absence, time approval, the
// employee task list and the material registrations, as the RIA server stand-in describes them and LINQ to SQL maps
// and translates them (each data context on a named database that is never opened).
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
using CustomerSettings = WorkBook.Server.Services.Setup.CustomerSettings;
using JobTypes = WorkBook.Server.Services.Setup.JobTypes;
using SchedulingBook = WorkBook.Server.Services.SchedulingBook;
using TimeAndExpense = WorkBook.Server.Services.TimeAndExpense;
using Approval = WorkBook.Server.Services.Todo.Approval;
using Finance = WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ServedContextOperationsTests
    {
        /// <summary>
        /// Every context here names this database. The tests only translate queries or read
        /// mappings, so no connection is opened.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// Each context is pinned to the SQL Server 2008 dialect, so the SQL text checked below
        /// does not depend on the server version.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class TimeApprovalContext : Approval.TimeApprovalDataContext { public TimeApprovalContext() : base(NamedDatabase) { } }
        private sealed class TimeApprovalService : Approval.TimeApprovalDomainService
        {
            public readonly TimeApprovalContext Context = new TimeApprovalContext();
            /// <summary>
            /// Each service returns the context it keeps, so Sql can translate the service's query
            /// with that same context.
            /// </summary>
            protected override Approval.TimeApprovalDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MaterialsContext : TimeAndExpense.Materials.MaterialsDataClassesDataContext { public MaterialsContext() : base(NamedDatabase) { } }
        private sealed class MaterialsService : TimeAndExpense.Materials.MaterialsDomainService
        {
            public readonly MaterialsContext Context = new MaterialsContext();
            protected override TimeAndExpense.Materials.MaterialsDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MaterialContext : TimeAndExpense.MaterialDataClassesDataContext { public MaterialContext() : base(NamedDatabase) { } }
        private sealed class MaterialService : TimeAndExpense.MaterialDomainService
        {
            public readonly MaterialContext Context = new MaterialContext();
            protected override TimeAndExpense.MaterialDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class RecordAbsenceContext : TimeAndExpense.RecordAbsenceDataClassesDataContext { public RecordAbsenceContext() : base(NamedDatabase) { } }
        private sealed class RecordAbsenceService : TimeAndExpense.RecordAbsenceDomainService
        {
            public readonly RecordAbsenceContext Context = new RecordAbsenceContext();
            protected override TimeAndExpense.RecordAbsenceDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JournalTypeContext : Finance.JournalTypeDataClassesDataContext { public JournalTypeContext() : base(NamedDatabase) { } }
        private sealed class JournalTypeService : Finance.JournalTypeDomainService
        {
            public readonly JournalTypeContext Context = new JournalTypeContext();
            protected override Finance.JournalTypeDataClassesDataContext CreateDataContext() => Context;
        }

        // Runs a query method of a service (made in a web request, as the site makes it) and answers its SQL.
        private static string Sql<TService>(Func<TService> create, Func<TService, DataContext> context, Func<TService, IQueryable> query)
            where TService : IDisposable
        {
            // The app paths have to be set before HttpRequest and HttpContext can be built outside
            // a web host. Each service is then made inside a request, as the site makes it.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = create())
                {
                    // The service is disposed when the text returns. GetCommand has only
                    // translated the query and sent nothing to a database.
                    return context(service).GetCommand(query(service)).CommandText;
                }
            }
            finally
            {
                // Clearing HttpContext.Current in finally leaves no request behind for later
                // tests, even when the query throws.
                HttpContext.Current = null;
            }
        }

        // The stored procedure a data context method is mapped to, with its parameters' names.
        private static string Procedure(Type context, string method)
        {
            // The function is found by MethodInfo. An overloaded method name makes GetMethod
            // throw, and a method with no mapping leaves function null, so the next line fails.
            var function = new AttributeMappingSource().GetModel(context).GetFunction(context.GetMethod(method));
            // For example, JobTypeReplace gives "dbo.JobTypeReplace(ResourceId, Id, Id2,
            // CopyOverOriginal)": the mapped name, then the parameter names in order, separated by
            // commas.
            return function.MappedName + "(" + string.Join(", ", function.Parameters.Select(p => p.MappedName)) + ")";
        }

        [Fact]
        public void The_merges_run_the_procedures_the_settings_and_customer_modules_run()
        {
            Assert.Equal("dbo.JobTypeReplace(ResourceId, Id, Id2, CopyOverOriginal)", Procedure(typeof(JobTypes.JobTypeDataClassesDataContext), "JobTypeReplace"));
            // The customer group update takes the user and the two dimension flags, in that order.
            Assert.Equal("dbo.CustGrpJobDimensionUpdate(UserId, InsertDimension15, InsertDimension28)",
                Procedure(typeof(CustomerSettings.CustomerGroupSettingDataClassesDataContext), "CustGrpJobDimensionUpdate"));
        }

        [Fact]
        public void The_absence_list_deletes_a_registration_through_the_employees_absence_procedure()
        {
            var description = DomainServiceDescription.GetDescription(typeof(TimeAndExpense.AbsenceDomainService));
            // The delete returns nothing to the client.
            Assert.Equal(typeof(void), description.GetInvokeOperation("AbsenceRegistrationsDelete").ReturnType);
            // The registrations query names its second parameter compHoliPeriodId.
            Assert.Equal("compHoliPeriodId", description.GetQueryMethod("GetAbsenceListRegistrations").Method.GetParameters()[1].Name);
            // A single registration is deleted by RecId. NoWarn is passed along to the procedure.
            Assert.Equal("dbo.EmpDeleteAbsence(UID, RecId, NoWarn)", Procedure(typeof(TimeAndExpense.AbsenceDataClassesDataContext), "EmpDeleteAbsence"));
        }

        [Fact]
        public void The_time_approval_list_hides_todays_registrations_when_asked()
        {
            // The two texts differ only in the flag. With true, the query adds a RegDate < @p
            // filter; with false, it has no RegDate comparison at all.
            var hidden = Sql(() => new TimeApprovalService(), s => s.Context, s => s.GetTimeRegApproverList(5, true));
            var shown = Sql(() => new TimeApprovalService(), s => s.Context, s => s.GetTimeRegApproverList(5, false));

            Assert.Contains("FROM [dbo].[TimeRegApproverList] AS [t0]", hidden);
            Assert.Contains("[t0].[RegDate] < @p", hidden);
            Assert.DoesNotContain("[RegDate] <", shown);
        }

        [Fact]
        public void The_task_dialog_changes_the_used_capacity_through_its_procedure()
        {
            var description = DomainServiceDescription.GetDescription(typeof(SchedulingBook.EmployeeTaskListDomainService));
            Assert.Equal(typeof(void), description.GetInvokeOperation("ChangeCapUsed").ReturnType);
            // The capacity change takes the time span, hours, a delete flag and the task and
            // resource ids after UID, and returns nothing.
            Assert.Equal("dbo.ChangeCapUsed(UID, StartTime, EndTime, HrsUsed, Delete, TaskId, ResId)", Procedure(typeof(SchedulingBook.EmployeeTaskListDataClassesDataContext), "ChangeCapUsed"));
        }

        [Fact]
        public void The_material_screens_read_one_expense_line_and_an_employees_registrations()
        {
            // Only the id 8 is passed, yet the filter has two parameters: ID is @p0, and
            // EmployeeId is @p1, a value the service adds itself.
            var line = Sql(() => new MaterialsService(), s => s.Context, s => s.GetJobMatExpSingle(8));
            // The employee's registrations are matched through JobMatReg: a registration is kept
            // when its RegId matches a MatRegID whose RessID is the given 3.
            var registrations = Sql(() => new MaterialService(), s => s.Context, s => s.GetMaterialRegistrations(3));

            Assert.Contains("WHERE ([t0].[ID] = @p0) AND ([t0].[EmployeeId] = @p1)", line);
            Assert.Contains("FROM [dbo].[MaterialRegistration] AS [t0]", registrations);
            Assert.Contains("FROM [dbo].[JobMatReg] AS [t1]", registrations);
            Assert.Contains("([t1].[MatRegID] = [t0].[RegId]) AND ([t1].[RessID] = @p0)", registrations);
        }

        [Fact]
        public void The_absence_entry_lists_the_active_companies_and_requests_absence_for_many_employees()
        {
            var description = DomainServiceDescription.GetDescription(typeof(TimeAndExpense.RecordAbsenceDomainService));
            // The multi-employee request returns a string to the client.
            Assert.Equal(typeof(string), description.GetInvokeOperation("AbsenceRequestCreateMulti").ReturnType);
            // GetAbsence is described with refId and isCompId, in that order.
            Assert.Equal(new[] { "refId", "isCompId" }, description.GetQueryMethod("GetAbsence").Method.GetParameters().Select(p => p.Name));

            // The company list holds only active companies, sorted by name.
            var sql = Sql(() => new RecordAbsenceService(), s => s.Context, s => s.GetCompanies());

            Assert.Contains("FROM [dbo].[Comp] AS [t0]", sql);
            Assert.Contains("WHERE [t0].[IsActive] = 1", sql);
            Assert.Contains("ORDER BY [t0].[CompName]", sql);
        }

        [Fact]
        public void The_journal_type_mapping_reads_the_companies_and_their_unblocked_journal_types()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Finance.JournalTypeDomainService));
            // The service has to describe a Company update for the client to submit changes to the
            // mapping.
            Assert.NotNull(description.GetSubmitMethod(typeof(Finance.Company), DomainOperation.Update));
            Assert.Equal(typeof(void), description.GetInvokeOperation("FinBasicAddSetting").ReturnType);

            // The company query has to select the JournalTypeIDJobClosures column for the mapping
            // screen to show it.
            var companies = Sql(() => new JournalTypeService(), s => s.Context, s => s.GetCompany());
            // For company 2, CompId becomes @p0, and blocked journal types are left out by NOT
            // IsBlocked = 1.
            var journalTypes = Sql(() => new JournalTypeService(), s => s.Context, s => s.GetFinJournalHdrByCompIdForJournalTypeMapping(2));

            Assert.Contains("[t0].[JournalTypeIDJobClosures]", companies);
            Assert.Contains("FROM [dbo].[Comp] AS [t0]", companies);
            Assert.Contains("FROM [dbo].[FinJournalHdr] AS [t0]", journalTypes);
            Assert.Contains("WHERE ([t0].[CompId] = @p0) AND (NOT ([t0].[IsBlocked] = 1))", journalTypes);
        }
    }
}
