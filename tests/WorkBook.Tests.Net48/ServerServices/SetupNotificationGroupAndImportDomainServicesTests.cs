// Setup domain services of 095 written for the client's built setup contexts that no server file
// answered (user setting defaults, notification mail texts, notification setup, conversation groups, customer groups,
// dimension setup, ticket setup, data import, job default settings, reminders, the import procedures' catalog), as the RIA server stand-in describes them and
// LINQ to SQL translates their queries (each data context on a named database that is never opened).
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
using ConversationSettings = WorkBook.Server.Services.Setup.ConversationSettings;
using CustomerSettings = WorkBook.Server.Services.Setup.CustomerSettings;
using DataImport = WorkBook.Server.Services.Setup.DataImport;
using DimensionSettings = WorkBook.Server.Services.Setup.DimensionSettings;
using NotificationMailSetup = WorkBook.Server.Services.Setup.NotificationMailSetup;
using NotificationSetup = WorkBook.Server.Services.Setup.NotificationSetup;
using Ticket = WorkBook.Server.Services.Setup.Ticket;
using Miscellaneous = WorkBook.Server.Services.Setup.Miscellaneous;
using UserSettings = WorkBook.Server.Services.Setup.Miscellaneous.UserSettings;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks eleven setup domain services by reading how the domain service description exposes
    /// their operations and what SQL their query methods translate to. Each service is paired with
    /// a LINQ to SQL context subclass on a named database. Each service subclass overrides
    /// CreateDataContext to return one context it keeps in a public field. The Sql helper creates
    /// the service inside a fabricated HttpContext, asks that same context for the command of a
    /// query, and returns only the command text. No query is ever run. The last test uses no
    /// service and checks an entity's association setter directly.
    /// </summary>
    public class SetupNotificationGroupAndImportDomainServicesTests
    {
        /// <summary>
        /// Every context below is built on this connection string. The tests only translate queries
        /// and never execute them, so the server it names is never contacted.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// The Provider attribute makes LINQ to SQL translate this context's queries with its SQL
        /// Server 2008 provider. The bracketed, [t0]-aliased text the assertions match therefore
        /// comes from that dialect, and each context subclass below carries the same attribute.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class UserSettingContext : UserSettings.UserSettingDataClassesDataContext { public UserSettingContext() : base(NamedDatabase) { } }
        /// <summary>
        /// Each service subclass here differs from its base only in the context it hands out. The
        /// queries it builds therefore come from a context the test can reach and translate.
        /// </summary>
        private sealed class UserSettingService : UserSettings.UserSettingDomainService
        {
            /// <summary>
            /// Created once per service and returned from every CreateDataContext call. The context
            /// that builds a query is then the same one whose GetCommand the test reads.
            /// </summary>
            public readonly UserSettingContext Context = new UserSettingContext();
            protected override UserSettings.UserSettingDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class MailTextContext : NotificationMailSetup.NotificationMailSetupDataClassesDataContext { public MailTextContext() : base(NamedDatabase) { } }
        private sealed class MailTextService : NotificationMailSetup.NotificationMailSetupDomainService
        {
            public readonly MailTextContext Context = new MailTextContext();
            protected override NotificationMailSetup.NotificationMailSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class NotificationContext : NotificationSetup.NotificationSetupDataClassesDataContext { public NotificationContext() : base(NamedDatabase) { } }
        private sealed class NotificationService : NotificationSetup.NotificationSetupDomainService
        {
            public readonly NotificationContext Context = new NotificationContext();
            protected override NotificationSetup.NotificationSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ConversationGroupContext : ConversationSettings.ConversationGroupSettingDataClassesDataContext { public ConversationGroupContext() : base(NamedDatabase) { } }
        private sealed class ConversationGroupService : ConversationSettings.ConversationGroupSettingDomainService
        {
            public readonly ConversationGroupContext Context = new ConversationGroupContext();
            protected override ConversationSettings.ConversationGroupSettingDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class CustomerGroupContext : CustomerSettings.CustomerGroupSettingDataClassesDataContext { public CustomerGroupContext() : base(NamedDatabase) { } }
        private sealed class CustomerGroupService : CustomerSettings.CustomerGroupSettingDomainService
        {
            public readonly CustomerGroupContext Context = new CustomerGroupContext();
            protected override CustomerSettings.CustomerGroupSettingDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class DimensionContext : DimensionSettings.DimensionSetupDataClassesDataContext { public DimensionContext() : base(NamedDatabase) { } }
        private sealed class DimensionService : DimensionSettings.DimensionSetupDomainService
        {
            public readonly DimensionContext Context = new DimensionContext();
            protected override DimensionSettings.DimensionSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class TicketContext : Ticket.TicketSetupDataClassesDataContext { public TicketContext() : base(NamedDatabase) { } }
        private sealed class TicketService : Ticket.TicketSetupDomainService
        {
            public readonly TicketContext Context = new TicketContext();
            protected override Ticket.TicketSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class DataImportContext : DataImport.DataImportDataClassesDataContext { public DataImportContext() : base(NamedDatabase) { } }
        private sealed class DataImportService : DataImport.DataImportDomainService
        {
            public readonly DataImportContext Context = new DataImportContext();
            protected override DataImport.DataImportDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobDefaultContext : CustomerSettings.JobDefaultSettingDataClassesDataContext { public JobDefaultContext() : base(NamedDatabase) { } }
        private sealed class JobDefaultService : CustomerSettings.JobDefaultSettingDomainService
        {
            public readonly JobDefaultContext Context = new JobDefaultContext();
            protected override CustomerSettings.JobDefaultSettingDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ReminderContext : Miscellaneous.ReminderDataClassesDataContext { public ReminderContext() : base(NamedDatabase) { } }
        private sealed class ReminderService : Miscellaneous.ReminderSetupDomainService
        {
            public readonly ReminderContext Context = new ReminderContext();
            protected override Miscellaneous.ReminderDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// This context follows the same pattern, but its one tested query reads the sys catalog
        /// views rather than dbo tables.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ImportAndProcessContext : DataImport.ImportAndProcessDataClassesDataContext { public ImportAndProcessContext() : base(NamedDatabase) { } }
        private sealed class ImportAndProcessService : DataImport.ImportAndProcessDomainService
        {
            public readonly ImportAndProcessContext Context = new ImportAndProcessContext();
            protected override DataImport.ImportAndProcessDataClassesDataContext CreateDataContext() => Context;
        }

        // Runs a query method of a service (made in a web request, as the site makes it) and answers its SQL.
        private static string Sql<TService>(Func<TService> create, Func<TService, DataContext> context, Func<TService, IQueryable> query)
            where TService : IDisposable
        {
            // These slots give the ASP.NET runtime an application root of "/" at the test's base
            // directory. They are set before an HttpContext is built, because no hosted site
            // supplies them here.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The request is for the site root with an empty query string, and the response
            // discards its output. It is current only while this helper runs, so any service code
            // that reads HttpContext.Current during construction or query building finds one.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // The service is disposed as soon as the text has been read. The returned string
                // does not depend on the service after that.
                using (var service = create())
                {
                    // GetCommand turns the query into a command without executing it, and only
                    // CommandText is kept. Argument values therefore stay behind in the command's
                    // parameters, and the assertions match placeholders such as @p0 rather than
                    // values.
                    return context(service).GetCommand(query(service)).CommandText;
                }
            }
            finally
            {
                // Cleared in finally, so a query that throws does not leave the fabricated request
                // current for later code on the same thread.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_definitions_a_company_has_no_default_for_are_listed()
        {
            // The description is built by reflecting over the service type alone, so these
            // operation checks need neither a request nor a context. GetSubmitMethod gives null
            // when the entity has no method for that operation, which is why NotNull is the check.
            var description = DomainServiceDescription.GetDescription(typeof(UserSettings.UserSettingDomainService));
            Assert.NotNull(description.GetSubmitMethod(typeof(UserSettings.UserSetting), DomainOperation.Delete));

            // The argument 3 is sent as a parameter, so the asserted text would be the same for
            // any value passed.
            var sql = Sql(() => new UserSettingService(), s => s.Context, s => s.GetUnusedUserSettingDefinitions(3));

            Assert.Contains("FROM [dbo].[UserSettingDefinition] AS [t0]", sql);
            // Together these fragments show the definitions filtered by a NOT EXISTS over
            // UserSetting rows whose UserId is null. How the subquery is correlated to t0 is not
            // asserted, only that it exists.
            Assert.Contains("NOT (EXISTS(", sql);
            Assert.Contains("FROM [dbo].[UserSetting] AS [t1]", sql);
            Assert.Contains("([t1].[UserId] IS NULL)", sql);
        }

        [Fact]
        public void The_notification_mail_setup_offers_the_activated_languages()
        {
            var description = DomainServiceDescription.GetDescription(typeof(NotificationMailSetup.NotificationMailSetupDomainService));
            // GetInvokeOperation finds the operation by name. A void return type means the client
            // gets no value back from NotificationMailTextInitialize, and
            // SaveNotificationMailTextEx is a custom method on the mail text entity.
            Assert.Equal(typeof(void), description.GetInvokeOperation("NotificationMailTextInitialize").ReturnType);
            Assert.NotNull(description.GetCustomMethod(typeof(NotificationMailSetup.NotificationMailText), "SaveNotificationMailTextEx"));

            var sql = Sql(() => new MailTextService(), s => s.Context, s => s.GetActiveLanguage());

            Assert.Contains("FROM [dbo].[Lang] AS [t0]", sql);
            // The inner join keeps only languages that have a LanguageActivated row with the same
            // LCID. A language missing from that table is left out of the result.
            Assert.Contains("INNER JOIN [dbo].[LanguageActivated] AS [t1] ON [t0].[LCID] = [t1].[LCID]", sql);
        }

        [Fact]
        public void The_notification_setup_reads_its_view_and_saves_a_switch_as_an_update()
        {
            var description = DomainServiceDescription.GetDescription(typeof(NotificationSetup.NotificationSetupDomainService));
            // The view is read and accepts updates through a submit method. No insert or delete
            // method is checked for it.
            Assert.NotNull(description.GetSubmitMethod(typeof(NotificationSetup.NotifcationSetupView), DomainOperation.Update));

            var sql = Sql(() => new NotificationService(), s => s.Context, s => s.GetNotifcationSetupView());

            Assert.Contains("FROM [dbo].[NotifcationSetupView] AS [t0]", sql);
        }

        [Fact]
        public void The_conversation_groups_are_read_by_name()
        {
            var description = DomainServiceDescription.GetDescription(typeof(ConversationSettings.ConversationGroupSettingDomainService));
            // The add operation returns an int to its caller. What the int holds is not checked
            // here.
            Assert.Equal(typeof(int), description.GetInvokeOperation("AddConversationsGroupSP").ReturnType);

            var sql = Sql(() => new ConversationGroupService(), s => s.Context, s => s.GetConversationsGroup());

            Assert.Contains("FROM [dbo].[ConversationsGroup] AS [t0]", sql);
            // Only the ordering by GroupName is pinned. Any other sort, or none, fails this test.
            Assert.Contains("ORDER BY [t0].[GroupName]", sql);
        }

        [Fact]
        public void The_customer_groups_come_with_their_customers()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CustomerSettings.CustomerGroupSettingDomainService));
            Assert.NotNull(description.GetSubmitMethod(typeof(CustomerSettings.CustomerGroupDetail), DomainOperation.Insert));

            var sql = Sql(() => new CustomerGroupService(), s => s.Context, s => s.GetCustomerGroups());

            Assert.Contains("FROM [dbo].[CustGrp] AS [t0]", sql);
            // The detail table only has to appear somewhere in the SQL, so a join and a subquery
            // both satisfy this check.
            Assert.Contains("[dbo].[CustGrpDtl]", sql);
        }

        [Fact]
        public void A_dimension_values_company_settings_come_with_their_company()
        {
            var description = DomainServiceDescription.GetDescription(typeof(DimensionSettings.DimensionSetupDomainService));
            Assert.Equal(typeof(bool), description.GetInvokeOperation("IsDimensionNameConflict").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(DimensionSettings.Technology), DomainOperation.Insert));

            // Each Sql call creates its own service and context. Both queries are therefore
            // translated independently, and each starts its aliases at t0.
            var comps = Sql(() => new DimensionService(), s => s.Context, s => s.GetDimensionDetailComps());
            var technologies = Sql(() => new DimensionService(), s => s.Context, s => s.GetTechnology());

            Assert.Contains("FROM [dbo].[DimensionDetailComp] AS [t0]", comps);
            // Comp appears as t1 next to the detail rows. How it is joined is not asserted.
            Assert.Contains("[dbo].[Comp] AS [t1]", comps);
            // For the technology query only the projected Technology column under its alias is
            // checked, not its FROM clause.
            Assert.Contains("[t0].[Technology] AS [Technology1]", technologies);
        }

        [Fact]
        public void The_ticket_types_a_type_can_be_merged_into_are_the_others()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Ticket.TicketSetupDomainService));
            Assert.Equal(typeof(void), description.GetInvokeOperation("TicketTypeMerge").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(Ticket.MailImportRecognition), DomainOperation.Insert));

            // With id 8, the ticket type itself is the one excluded from the merge targets. The id
            // is sent as @p0, not as a literal.
            var sql = Sql(() => new TicketService(), s => s.Context, s => s.GetTicketTypesForMergeACB(8));

            Assert.Contains("FROM [dbo].[TicketType] AS [t0]", sql);
            Assert.Contains("WHERE [t0].[TicketTypeId] <> @p0", sql);
        }

        [Fact]
        public void The_data_import_reads_an_imports_target_columns_through_its_function()
        {
            var description = DomainServiceDescription.GetDescription(typeof(DataImport.DataImportDomainService));
            Assert.Equal(typeof(bool), description.GetInvokeOperation("CreateGeneralImportTable").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(DataImport.ImpJob), DomainOperation.Update));

            // Import 2 is passed straight to the table-valued function as @p0. The target columns
            // therefore come from what that database function returns, not from a mapped table.
            var sql = Sql(() => new DataImportService(), s => s.Context, s => s.GetImportSetupMappingTargetColumns(2));

            Assert.Contains("FROM [dbo].[GetImportSetupMappingTargetColumns](@p0)", sql);
        }

        [Fact]
        public void A_customers_price_lists_are_those_it_has_access_to()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CustomerSettings.JobDefaultSettingDomainService));
            Assert.Equal(typeof(void), description.GetInvokeOperation("DimensionJobDefaultUpdateSP").ReturnType);
            Assert.NotNull(description.GetSubmitMethod(typeof(CustomerSettings.DimensionTempJob2), DomainOperation.Update));

            // Customer 21 becomes @p0 in the condition on t1. Only price lists with a
            // PricelistCustomerAccess row for that customer come back.
            var sql = Sql(() => new JobDefaultService(), s => s.Context, s => s.GetPricelist(21));

            Assert.Contains("FROM [dbo].[Pricelist] AS [t0]", sql);
            Assert.Contains("INNER JOIN [dbo].[PricelistCustomerAccess] AS [t1]", sql);
            Assert.Contains("[t1].[CustomerId] = @p0", sql);
        }

        [Fact]
        public void The_reminders_are_listed_and_the_editors_name_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Miscellaneous.ReminderSetupDomainService));
            // Reminders can be inserted and deleted through submits. Updates are not checked.
            Assert.NotNull(description.GetSubmitMethod(typeof(Miscellaneous.Reminder), DomainOperation.Insert));
            Assert.NotNull(description.GetSubmitMethod(typeof(Miscellaneous.Reminder), DomainOperation.Delete));

            var reminders = Sql(() => new ReminderService(), s => s.Context, s => s.GetReminders());
            // Resource 14 is matched against RessID. The two queries are translated separately, so
            // both use t0 for their own table.
            var editor = Sql(() => new ReminderService(), s => s.Context, s => s.GetUpdateResourceName(14));

            Assert.Contains("FROM [dbo].[Reminder] AS [t0]", reminders);
            Assert.Contains("ORDER BY [t0].[Descr]", reminders);
            Assert.Contains("FROM [dbo].[Ress] AS [t0]", editor);
            Assert.Contains("WHERE [t0].[RessID] = @p0", editor);
        }

        [Fact]
        public void The_import_procedures_are_the_ad_hoc_imports_of_the_catalog()
        {
            // The catalog query filters sys.objects by a type and by a LIKE pattern, both sent as
            // parameters whose values are not asserted. It also draws on sys.parameters and
            // sys.types.
            var sql = Sql(() => new ImportAndProcessService(), s => s.Context, s => s.GetImportStoredProcedures());

            Assert.Contains("FROM [sys].[objects] AS [t0]", sql);
            Assert.Contains("[sys].[parameters]", sql);
            Assert.Contains("[sys].[types]", sql);
            Assert.Contains("[t0].[type] = @p0", sql);
            Assert.Contains("[t0].[name] LIKE @p1", sql);
        }

        [Fact]
        public void A_currency_given_to_a_material_group_becomes_its_currency_id()
        {
            var currency = new WorkBook.Server.Services.Topbar.JobProperty.Currency { CurrencyID = 2 };
            // The group starts with CurrencyID 1, so the change to 2 made by the assignment below
            // can be seen.
            var group = new CustomerSettings.wbMatGrp { MatGrpName = "Steel", CurrencyID = 1 };

            // Assigning the association overwrites the foreign key. CurrencyID goes from 1 to the
            // currency's 2 without being set directly.
            group.Currencies = currency;

            Assert.Equal(2, group.CurrencyID);
        }
    }
}
