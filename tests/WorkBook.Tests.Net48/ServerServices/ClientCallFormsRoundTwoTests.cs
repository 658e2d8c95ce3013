// The operations that the client's proxies call with other parameters or load as other entity types than 095 had:
// the types the RIA server stand-in now describes for the queries, the parameters it binds by name, and the SQL that
// LINQ to SQL makes of the rewritten queries on a named database.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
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

        private static Type Loads(Type service, string query) => DomainServiceDescription.GetDescription(service).GetQueryMethod(query).AssociatedType;

        private static string Signature(Type service, string operation)
        {
            var method = DomainServiceDescription.GetDescription(service).DomainOperationEntries.Single(e => e.Name == operation).Method;
            return string.Join(", ", method.GetParameters().Select(p => p.ParameterType.Name + " " + p.Name));
        }

        [Fact]
        public void The_queries_load_the_clients_entities_from_their_tables()
        {
            Assert.Equal("RepWatermarkSimple", Loads(typeof(WorkBook.Server.Services.Setup.Watermark.WatermarkSetupDomainService), "GetWatermark").Name);
            Assert.Equal("JobAccessList", Loads(typeof(WorkBook.Server.Services.Setup.Portal.PortalDomainService), "GetJobAccess").Name);
            Assert.Equal("NewJobCustomerList", Loads(typeof(WorkBook.Server.Services.JobBook.JobBookDomainService), "GetCustomersForNewJob").Name);
            Assert.Equal("JobExpCopy2ActPrep_SLResult", Loads(typeof(WorkBook.Server.Services.JobBook.FetchData.FetchDataDomainService), "JobExpCopy2ActPrep_SL").Name);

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

        [Fact]
        public void The_operations_take_the_parameters_the_proxies_send()
        {
            Assert.Equal("Int32 taskResId, Int32 resId, Nullable`1 isRedelegate", Signature(typeof(WorkBook.Server.Services.SchedulingBook.SchedulingBookDomainService), "PlanTaskResMove"));
            Assert.Equal("Nullable`1 invId, Nullable`1 bgdId, Nullable`1 copyHead, Nullable`1 copyDtl, Nullable`1 copyNote, Nullable`1 share", Signature(typeof(WorkBook.Server.Services.JobBook.FetchData.FetchDataDomainService), "JobInvCopyBdg"));
            Assert.Equal("Int32 Compid", Signature(typeof(WorkBook.Server.Services.Setup.Finance.FinanceSettingsDomainService), "GetFinPeriodChecklist"));
            Assert.EndsWith("Nullable`1 setCopyMark, Nullable`1 jobUpdateHourCostAndSaleOnInvoiceAndPrice, Nullable`1 CopyTaskRes, Nullable`1 CopyResHrs, Nullable`1 ActivatePlan, Nullable`1 NewDate, Nullable`1 copyJobFolders",
                Signature(typeof(WorkBook.Server.Services.JobBook.JobBookDomainService), "JobDuplicate"));
        }
    }
}
