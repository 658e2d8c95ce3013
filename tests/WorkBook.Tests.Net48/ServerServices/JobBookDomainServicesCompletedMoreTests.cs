// More operations written with issue #29 into the job book's built domain services for the client's contexts (095's
// JobInvoice, JobPurchaseOrder, FetchData, JobDetailedDescription, JobPrice and scheduling data copy second pieces) as
// the RIA server stand-in describes and runs them, their LINQ to SQL contexts on a named database.
using System;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
using DataCopy = WorkBook.Server.Services.JobBook.Scheduling.DataCopy;
using Description = WorkBook.Server.Services.JobBook.JobDetailedDescription;
using FetchData = WorkBook.Server.Services.JobBook.FetchData;
using Invoice = WorkBook.Server.Services.JobBook.Invoice;
using JobBook = WorkBook.Server.Services.JobBook;
using JobPrice = WorkBook.Server.Services.JobBook.JobPrice;
using PurchaseOrder = WorkBook.Server.Services.JobBook.JobPurchaseOrder;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobBookDomainServicesCompletedMoreTests
    {
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class OrderContext : PurchaseOrder.JobPurchaseOrderDataClassesDataContext { public OrderContext() : base(NamedDatabase) { } }

        private sealed class OrderService : PurchaseOrder.JobPurchaseOrderDomainService
        {
            public readonly OrderContext Context = new OrderContext();
            protected override PurchaseOrder.JobPurchaseOrderDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class DescriptionContext : Description.JobDetailedDescriptionDataClassesDataContext { public DescriptionContext() : base(NamedDatabase) { } }

        private sealed class DescriptionService : Description.JobDetailedDescriptionDomainService
        {
            public readonly DescriptionContext Context = new DescriptionContext();
            protected override Description.JobDetailedDescriptionDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class PriceContext : JobPrice.JobPriceDataClassesDataContext { public PriceContext() : base(NamedDatabase) { } }

        private sealed class PriceService : JobPrice.JobPriceDomainService
        {
            public readonly PriceContext Context = new PriceContext();
            protected override JobPrice.JobPriceDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class CopyContext : DataCopy.JobSchedulingTaskDataCopyDataClassesDataContext { public CopyContext() : base(NamedDatabase) { } }

        private sealed class CopyService : DataCopy.JobSchedulingTaskDataCopyDomainService
        {
            public readonly CopyContext Context = new CopyContext();
            protected override DataCopy.JobSchedulingTaskDataCopyDataClassesDataContext CreateDataContext() => Context;
        }

        private static void InRequest(Action run)
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                run();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_invoice_service_runs_the_approval_check_and_new_contact_procedures_with_the_user_first()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Invoice.JobInvoiceDomainService));
            Assert.Equal(typeof(int[]), description.GetInvokeOperation("GetMainAndSubInvoiceIdList").ReturnType);
            Assert.Equal(typeof(JobBook.Ress), description.GetQueryMethod("GetJobResourceByJobID").AssociatedType);

            var model = new AttributeMappingSource().GetModel(typeof(JobBook.JobBookDataClassesDataContext));
            var contact = model.GetFunction(typeof(JobBook.JobBookDataClassesDataContext).GetMethod("JobInvoiceContactAddNew"));
            Assert.Equal(new[] { "UID", "InvoiceId", "ContactName", "Email", "NewContactId" }, contact.Parameters.Select(p => p.MappedName));
            Assert.True(contact.Parameters.Last().Parameter.ParameterType.IsByRef);
        }

        [Fact]
        public void The_purchase_order_reads_the_layouts_of_its_report_and_the_jobs_orders()
        {
            var description = DomainServiceDescription.GetDescription(typeof(PurchaseOrder.JobPurchaseOrderDomainService));
            Assert.Equal(typeof(PurchaseOrder.JobReqContactResourceList), description.GetQueryMethod("GetCustomerContactListFromJobReq").AssociatedType);
            Assert.NotNull(description.GetInvokeOperation("SetJobReqStatus"));

            InRequest(() =>
            {
                using (var service = new OrderService())
                {
                    var layouts = service.Context.GetCommand(service.GetReportLayouts());
                    Assert.Contains("FROM [dbo].[RepLayout] AS [t0]", layouts.CommandText);
                    Assert.Contains("WHERE ([t0].[IsActive] = @p0) AND ([t0].[RepId] = @p1)", layouts.CommandText);
                    Assert.Equal(new object[] { 1, 4 }, layouts.Parameters.Cast<DbParameter>().Select(p => p.Value).ToArray());
                    Assert.Contains("WHERE [t0].[JobId] = @p0", service.Context.GetCommand(service.GetJobReqsBasic(9)).CommandText);
                }
            });
        }

        [Fact]
        public void Fetch_data_serves_the_customers_prices_invoices_and_the_price_payment_schedule()
        {
            var description = DomainServiceDescription.GetDescription(typeof(FetchData.FetchDataDomainService));
            Assert.Equal(typeof(FetchData.JobPriceSimpleList), description.GetQueryMethod("GetJobPriceAndExpenditurAmountList").AssociatedType);
            Assert.Equal(typeof(FetchData.JobListTemplate), description.GetQueryMethod("GetPicListTemplate").AssociatedType);

            Assert.Equal(typeof(FetchData.PaymentScheduleList), description.GetQueryMethod("GetJobPricePaymentSchedule").AssociatedType);
        }

        [Fact]
        public void The_description_copy_reads_the_saved_templates_of_type_one()
        {
            var description = DomainServiceDescription.GetDescription(typeof(Description.JobDetailedDescriptionDomainService));
            Assert.Equal(typeof(int), description.GetInvokeOperation("JobDetailCopyDataSP").ReturnType);
            Assert.Equal(typeof(Description.JobsWithJobDetail), description.GetQueryMethod("getJobsWithJobDetails").AssociatedType);

            InRequest(() =>
            {
                using (var service = new DescriptionService())
                {
                    var templates = service.Context.GetCommand(service.GetDescriptionTemplates());
                    Assert.Contains("FROM [dbo].[PicListTemplate] AS [t0]", templates.CommandText);
                    Assert.Contains("WHERE [t0].[PicType] = @p0", templates.CommandText);
                    Assert.Equal(1, templates.Parameters.Cast<DbParameter>().Single().Value);
                }
            });
        }

        [Fact]
        public void The_price_reads_the_vendor_resources_and_runs_the_pipeline_procedures()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobPrice.JobPriceDomainService));
            Assert.Equal(typeof(bool), description.GetInvokeOperation("IsJobLinkedToSinglePipeline").ReturnType);
            Assert.Equal(typeof(int?), description.GetInvokeOperation("JobInvoiceCreateNewAndCopyPrice").ReturnType);

            InRequest(() =>
            {
                using (var service = new PriceService())
                {
                    var emps = service.Context.GetCommand(service.GetListOfEmps()).CommandText;
                    Assert.Contains("FROM [dbo].[ResourceListSimple] AS [t0]", emps);
                    Assert.Contains("WHERE [t0].[UseAsVendor] = @p0", emps);
                }
            });
        }

        [Fact]
        public void The_data_copy_reads_the_job_teams_resources()
        {
            var description = DomainServiceDescription.GetDescription(typeof(DataCopy.JobSchedulingTaskDataCopyDomainService));
            Assert.Equal(typeof(DataCopy.JobPlanCopyFromPriceTmp), description.GetQueryMethod("GetJobPlanCopyFromPriceTmp").AssociatedType);
            Assert.NotNull(description.GetSubmitMethod(typeof(DataCopy.JobPlanCopyFromPriceTmp), DomainOperation.Update));
            Assert.NotNull(description.GetInvokeOperation("JobPlanCopyFromPriceExecuteSP"));

            InRequest(() =>
            {
                using (var service = new CopyService())
                {
                    var team = service.Context.GetCommand(service.GetJobTeamResources(3));
                    Assert.Contains("INNER JOIN [dbo].[JobTeam] AS [t1] ON [t0].[RessID] = [t1].[RessID]", team.CommandText);
                    Assert.Equal(3, team.Parameters.Cast<DbParameter>().Single().Value);
                }
            });
        }
    }
}
