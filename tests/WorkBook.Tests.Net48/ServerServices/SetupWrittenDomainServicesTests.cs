// The setup domain services of 095 written for the client's built setup contexts that no server file
// answered (holding account groups, mail sync, sender accounts, job types, creditor invoice approvals, customer general
// setup, holiday calendars, teams, departments), as the RIA server stand-in describes them and LINQ to SQL translates
// their queries (each data context on a named database that is never opened).
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
using CreditorApproval = WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;
using Department = WorkBook.Server.Services.Setup.CompanySettings.Department;
using GeneralSetup = WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
using Finance = WorkBook.Server.Services.Setup.Finance;
using JobTypes = WorkBook.Server.Services.Setup.JobTypes;
using MailSync = WorkBook.Server.Services.Setup.MailSyncSetup;
using Misc = WorkBook.Server.Services.Setup.Miscellaneous.Misc;
using Miscellaneous = WorkBook.Server.Services.Setup.Miscellaneous;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each setup domain service gets a pair of private types: a data context fixed to one SQL
    /// provider on the shared connection string, and a service subclass that hands that context
    /// back. The Sql helper then turns one query method's result into SQL text, which the facts
    /// match against expected fragments.
    /// </summary>
    public class SetupWrittenDomainServicesTests
    {
        /// <summary>
        /// Only a connection string is needed, since the facts read translated command text and
        /// never run a command.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// The Provider attribute names the LINQ to SQL provider that translates this context's
        /// queries, so the expected SQL follows that provider's dialect.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class HoldingAccountContext : Finance.HoldingAccountDataClassesDataContext { public HoldingAccountContext() : base(NamedDatabase) { } }
        /// <summary>
        /// The override returns the same instance the test reads through Context, so the query the
        /// service builds and the context asked for its command are one object.
        /// </summary>
        private sealed class HoldingAccountService : Finance.HoldingAccountDomainService
        {
            /// <summary>
            /// Created once per service object and disposed along with the service in the Sql
            /// helper.
            /// </summary>
            public readonly HoldingAccountContext Context = new HoldingAccountContext();
            protected override Finance.HoldingAccountDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Same provider pinning as the holding account context, for the mail sync tables.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class MailSyncContext : MailSync.MailSyncSetupDataClassesDataContext { public MailSyncContext() : base(NamedDatabase) { } }
        /// <summary>
        /// Mirrors the holding account service: one context field shared between the service and
        /// the test.
        /// </summary>
        private sealed class MailSyncService : MailSync.MailSyncSetupDomainService
        {
            public readonly MailSyncContext Context = new MailSyncContext();
            protected override MailSync.MailSyncSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MiscContext : Misc.MiscellaneousDataClassesDataContext { public MiscContext() : base(NamedDatabase) { } }
        private sealed class MiscService : Misc.MiscellaneousDomainService
        {
            public readonly MiscContext Context = new MiscContext();
            protected override Misc.MiscellaneousDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Pinned to the same provider so the job type queries translate to the dialect the facts
        /// expect.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobTypeContext : JobTypes.JobTypeDataClassesDataContext { public JobTypeContext() : base(NamedDatabase) { } }
        private sealed class JobTypeService : JobTypes.JobTypeDomainService
        {
            public readonly JobTypeContext Context = new JobTypeContext();
            protected override JobTypes.JobTypeDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Pinned context for the creditor approval queries asserted below.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class CreditorApprovalContext : CreditorApproval.CreditorInvoiceApprovalDataClassesDataContext { public CreditorApprovalContext() : base(NamedDatabase) { } }
        private sealed class CreditorApprovalService : CreditorApproval.CreditorInvoiceApprovalSettingDomainService
        {
            public readonly CreditorApprovalContext Context = new CreditorApprovalContext();
            protected override CreditorApproval.CreditorInvoiceApprovalDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class GeneralSetupContext : GeneralSetup.GeneralSetupDataClassesDataContext { public GeneralSetupContext() : base(NamedDatabase) { } }
        private sealed class GeneralSetupService : GeneralSetup.GeneralSetupDomainService
        {
            public readonly GeneralSetupContext Context = new GeneralSetupContext();
            protected override GeneralSetup.GeneralSetupDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Pinned context for the holiday calendar join asserted below.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class HolidayCalendarContext : Miscellaneous.HolidayCalendarDataClassesDataContext { public HolidayCalendarContext() : base(NamedDatabase) { } }
        private sealed class HolidayCalendarService : Miscellaneous.HolidayCalendarDomainService
        {
            public readonly HolidayCalendarContext Context = new HolidayCalendarContext();
            protected override Miscellaneous.HolidayCalendarDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Pinned context whose team queries are matched below.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class TeamSetupContext : Miscellaneous.TeamSetupDataClassesDataContext { public TeamSetupContext() : base(NamedDatabase) { } }
        private sealed class TeamSetupService : Miscellaneous.TeamSetupDomainService
        {
            public readonly TeamSetupContext Context = new TeamSetupContext();
            protected override Miscellaneous.TeamSetupDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Pinned context for the department queries matched in the last fact.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class DepartmentContext : Department.DepartmentDataClassesDataContext { public DepartmentContext() : base(NamedDatabase) { } }
        private sealed class DepartmentService : Department.DepartmentDomainService
        {
            public readonly DepartmentContext Context = new DepartmentContext();
            protected override Department.DepartmentDataClassesDataContext CreateDataContext() => Context;
        }

        // Runs a query method of a service (made in a web request, as the site makes it) and answers its SQL.
        private static string Sql<TService>(Func<TService> create, Func<TService, DataContext> context, Func<TService, IQueryable> query)
            where TService : IDisposable
        {
            // ASP.NET reads the application's virtual and physical paths from these AppDomain
            // slots; a test process has no hosting environment to fill them, so they are set by
            // hand.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            // The physical path is the test's own base directory.
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The request targets the site root with an empty query string, and the response
            // writes into TextWriter.Null, so nothing it produces is kept.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // The service is disposed once the text is read, so each call works on a fresh
                // service and context.
                using (var service = create())
                {
                    // GetCommand translates the query without running it, and CommandText holds
                    // the SQL with arguments as parameters; GetArpGrp(3) gives "[CompId] = @p0",
                    // not the number 3.
                    return context(service).GetCommand(query(service)).CommandText;
                }
            }
            finally
            {
                // Cleared in finally so a failing query still leaves no request behind for the
                // next fact.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_holding_account_screen_reads_the_companys_report_groups()
        {
            // The description is built from the real service type, not the test subclass, so it
            // lists the operations the client sees.
            var description = DomainServiceDescription.GetDescription(typeof(Finance.HoldingAccountDomainService));
            // The query method must be exposed and return entities of ArpGrpData.
            Assert.Equal(typeof(Finance.ArpGrpData), description.GetQueryMethod("GetArpGrp").AssociatedType);

            // Company 3 reaches the SQL only as the @p0 parameter.
            var sql = Sql(() => new HoldingAccountService(), s => s.Context, s => s.GetArpGrp(3));

            Assert.Contains("FROM [dbo].[ArpGrp] AS [t0]", sql);
            Assert.Contains("WHERE [t0].[CompId] = @p0", sql);
            // The groups come back sorted by their description.
            Assert.Contains("ORDER BY [t0].[ArpGrpDesc]", sql);
        }

        [Fact]
        public void The_mail_sync_setup_lists_the_active_employees_and_saves_their_settings()
        {
            var description = DomainServiceDescription.GetDescription(typeof(MailSync.MailSyncSetupDomainService));
            // An update method for RessSimple must exist so edited mail settings can be submitted.
            Assert.NotNull(description.GetSubmitMethod(typeof(MailSync.RessSimple), DomainOperation.Update));

            var sql = Sql(() => new MailSyncService(), s => s.Context, s => s.GetEmployees());

            Assert.Contains("[t0].[EmailImportServer], [t0].[EmailImportUser]", sql);
            // A member of this name must not turn into a selected column.
            Assert.DoesNotContain("validateMailSetting", sql);
            Assert.Contains("FROM [dbo].[Ress] AS [t0]", sql);
            // The type id arrives as a parameter while the active flag is compiled in as the
            // literal 1.
            Assert.Contains("WHERE ([t0].[RessTypeID] = @p0) AND ([t0].[RessAktiv] = 1)", sql);
        }

        [Fact]
        public void The_sender_accounts_screen_lists_the_active_companies_and_edits_the_accounts()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Misc.MiscellaneousDomainService));
            Assert.NotNull(description.GetSubmitMethod(typeof(Misc.SenderEmailAccount), DomainOperation.Update));

            // Each query runs through its own service and web request.
            var companies = Sql(() => new MiscService(), s => s.Context, s => s.GetCompsActive());
            var accounts = Sql(() => new MiscService(), s => s.Context, s => s.GetSenderEmailAccount());

            Assert.Contains("FROM [dbo].[Comp] AS [t0]", companies);
            // Only companies flagged active are listed.
            Assert.Contains("WHERE [t0].[IsActive] = 1", companies);
            Assert.Contains("FROM [dbo].[SenderEmailAccount] AS [t0]", accounts);
        }

        [Fact]
        public void The_job_type_setup_reads_a_types_details_by_their_key_and_merges_through_its_procedure()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobTypes.JobTypeDomainService));
            // The merge is an invoke operation that returns nothing to the client.
            Assert.Equal(typeof(void), description.GetInvokeOperation("SysJobTypeMerge").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(JobTypes.SysJobTypeDetailValue), DomainOperation.Delete));

            // Job type 7 and detail 9 each become @p0 in their own command.
            var details = Sql(() => new JobTypeService(), s => s.Context, s => s.GetSysJobTypeDetail(7));
            var values = Sql(() => new JobTypeService(), s => s.Context, s => s.GetSysJobTypeDetailValue(9));

            // The detail row carries both its own and its subject's active flags.
            Assert.Contains("[t0].[SysJobTypeDetailId], [t0].[IsActive], [t0].[SubjectIsActive]", details);
            Assert.Contains("WHERE [t0].[JobTypeID] = @p0", details);
            Assert.Contains("FROM [dbo].[SysJobTypeDetailValues] AS [t0]", values);
            Assert.Contains("WHERE [t0].[SysJobTypeDetailId] = @p0", values);
        }

        [Fact]
        public void The_creditor_approval_dialog_offers_the_companys_unblocked_creditors()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CreditorApproval.CreditorInvoiceApprovalSettingDomainService));
            // Adding a creditor approval answers an int to the client.
            Assert.Equal(typeof(int), description.GetInvokeOperation("AddCreditorApproval").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(CreditorApproval.RoleApproval), DomainOperation.Update));

            var creditors = Sql(() => new CreditorApprovalService(), s => s.Context, s => s.GetCreditorApprovalForMessageBox(2));
            var approvers = Sql(() => new CreditorApprovalService(), s => s.Context, s => s.GetFinanceAccountApprovalByAccId(5));

            Assert.Contains("FROM [dbo].[ArpAccount] AS [t0]", creditors);
            // Company 2 is @p0, the account type is a second parameter @p1, and blocked accounts
            // are dropped by the NOT clause.
            Assert.Contains("WHERE ([t0].[CompId] = @p0) AND ([t0].[ArpAccType] = @p1) AND (NOT ([t0].[IsBlocked] = 1))", creditors);
            // Approvers for account 5 are read from FinAccountApprover.
            Assert.Contains("FROM [dbo].[FinAccountApprover] AS [t0]", approvers);
        }

        [Fact]
        public void The_customer_general_setup_reads_the_customer_with_its_codes()
        {
            var description = DomainServiceDescription.GetDescription(typeof(GeneralSetup.GeneralSetupDomainService));
            // The credit check is an invoke operation returning an int.
            Assert.Equal(typeof(int), description.GetInvokeOperation("GetCustCheckCreditMax").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(GeneralSetup.Cust), DomainOperation.Update));

            var customer = Sql(() => new GeneralSetupService(), s => s.Context, s => s.GetCustsById(12));
            var groups = Sql(() => new GeneralSetupService(), s => s.Context, s => s.GetMaterialGroup());

            // The customer query must include the first customer code column.
            Assert.Contains("[t0].[CustCode1]", customer);
            Assert.Contains("WHERE [t0].[CustId] = @p0", customer);
            // Material groups come from wbMatGrp with no filter asserted.
            Assert.Contains("FROM [dbo].[wbMatGrp] AS [t0]", groups);
        }

        [Fact]
        public void A_jobs_holiday_calendar_is_its_companys()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Miscellaneous.HolidayCalendarDomainService));
            Assert.Equal(typeof(int), description.GetInvokeOperation("HolidayCalendarCreateNew").ReturnType);
            // Calendars can be inserted through a submit method, besides the invoke operation that
            // creates one.
            Assert.NotNull(description.GetSubmitMethod(typeof(Miscellaneous.HolidayCalendar), DomainOperation.Insert));

            var sql = Sql(() => new HolidayCalendarService(), s => s.Context, s => s.GetHolidayCalendarByJobId(40));

            Assert.Contains("FROM [dbo].[Job] AS [t0]", sql);
            // The job's SelID links it to its company, and the company's HolidayCalendarId then
            // picks the calendar, so job 40 gets its company's calendar.
            Assert.Contains("INNER JOIN [dbo].[Comp] AS [t1] ON [t0].[SelID] = ([t1].[CompID])", sql);
            Assert.Contains("INNER JOIN [dbo].[HolidayCalendar] AS [t2] ON [t1].[HolidayCalendarId] = ([t2].[HolidayCalendarId])", sql);
        }

        [Fact]
        public void The_team_setup_reads_the_teams_under_their_stored_name()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Miscellaneous.TeamSetupDomainService));
            // Members can be added to a team and available resources removed through submit
            // methods.
            Assert.NotNull(description.GetSubmitMethod(typeof(Miscellaneous.TeamMember), DomainOperation.Insert));
            Assert.NotNull(description.GetSubmitMethod(typeof(Miscellaneous.AvailableResource), DomainOperation.Delete));

            var sql = Sql(() => new TeamSetupService(), s => s.Context, s => s.GetTeamsWithoutSelected(4));

            // The stored column TeamNavn is read under the member name Name.
            Assert.Contains("[t0].[TeamNavn] AS [Name]", sql);
            Assert.Contains("FROM [dbo].[SysTeam] AS [t0]", sql);
            // The "<>" test leaves team 4 itself out of the list.
            Assert.Contains("WHERE [t0].[TeamId] <> @p0", sql);
        }

        [Fact]
        public void The_departments_of_a_company_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Department.DepartmentDomainService));
            // Deleting a department answers a bool to the client.
            Assert.Equal(typeof(bool), description.GetInvokeOperation("CompDepDelete").ReturnType);

            var sql = Sql(() => new DepartmentService(), s => s.Context, s => s.GetDepartment(6));

            Assert.Contains("FROM [dbo].[RessSelAfd] AS [t0]", sql);
            // Company 6 becomes @p0 against the SelID column.
            Assert.Contains("WHERE [t0].[SelID] = @p0", sql);
            // Departments are ordered by their name column.
            Assert.Contains("ORDER BY [t0].[AfdNavn]", sql);
        }
    }
}
