// The operations that the client's proxies call with other parameters or load as other entity types than 095 had:
// the SQL that LINQ to SQL makes of the rewritten queries on a named database.
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using AbsenceDomainService = WorkBook.Server.Services.TimeAndExpense.AbsenceDomainService;
using AbsenceDataClassesDataContext = WorkBook.Server.Services.TimeAndExpense.AbsenceDataClassesDataContext;
using JobSchedulingDomainService = WorkBook.Server.Services.JobBook.JobScheduling.JobSchedulingDomainService;
using JobSchedulingDataClassesDataContext = WorkBook.Server.Services.JobBook.JobScheduling.JobSchedulingDataClassesDataContext;
using JobPropertyDomainService = WorkBook.Server.Services.Topbar.JobProperty.JobPropertyDomainService;
using JobPropertyDataClassesDataContext = WorkBook.Server.Services.Topbar.JobProperty.JobPropertyDataClassesDataContext;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ClientCallFormsRoundTwoTests
    {
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class AbsenceContext : AbsenceDataClassesDataContext
        {
            public AbsenceContext() : base(NamedDatabase) { }
        }

        private sealed class AbsenceService : AbsenceDomainService
        {
            public readonly AbsenceDataClassesDataContext Context = new AbsenceContext();
            protected override AbsenceDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobSchedulingContext : JobSchedulingDataClassesDataContext
        {
            public JobSchedulingContext() : base(NamedDatabase) { }
        }

        private sealed class JobSchedulingService : JobSchedulingDomainService
        {
            public readonly JobSchedulingDataClassesDataContext Context = new JobSchedulingContext();
            protected override JobSchedulingDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobPropertyContext : JobPropertyDataClassesDataContext
        {
            public JobPropertyContext() : base(NamedDatabase) { }
        }

        private sealed class JobPropertyService : JobPropertyDomainService
        {
            public readonly JobPropertyDataClassesDataContext Context = new JobPropertyContext();
            protected override JobPropertyDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_queries_load_the_clients_entities_from_their_tables()
        {
            InRequest(() =>
            {
                using (var service = new AbsenceService())
                {
                    var periods = service.Context.GetCommand(service.GetHoliperiods()).CommandText;
                    Assert.Contains("FROM [dbo].[CompHoliPeriod] AS [t0]", periods);
                    Assert.Contains("WHERE NOT ([t0].[HidePeriod] = 1)", periods);
                }

                using (var service = new JobSchedulingService())
                {
                    var plans = service.Context.GetCommand(service.GetPlanList(40));
                    Assert.Contains("[t0].[PlanId], [t0].[JobId], [t0].[Title], [t0].[IsActive], [t0].[BookingLevel]", plans.CommandText);
                    Assert.Contains("FROM [dbo].[JobPlan] AS [t0]", plans.CommandText);
                    Assert.Contains("WHERE ([t0].[JobId] = @p0) AND ([t0].[IsActive] = 1)", plans.CommandText);
                    Assert.Equal(40, plans.Parameters[0].Value);
                }

                using (var service = new JobPropertyService())
                {
                    var debtors = service.Context.GetCommand(service.GetDebtorListJobsWithOutFilter(40)).CommandText;
                    Assert.Contains("[t0].[DeliveryDebtorShowTaxCode], [t0].[TaxCode]", debtors);
                    Assert.Contains("FROM [dbo].[DebtorListJob] AS [t0]", debtors);
                    Assert.Contains("ORDER BY [t0].[ArpAccName]", debtors);
                }
            });
        }
    }
}
