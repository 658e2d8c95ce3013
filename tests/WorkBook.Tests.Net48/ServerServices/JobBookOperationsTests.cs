// The job book service (095's JobBookDomainService, on the written JobBook context) as the
// RIA server stand-in describes it to the client's JobBookDomainContext: the debtor lists, the job create and copy,
// the retainers and the dashboard's job list; LINQ to SQL maps the written context (its tables, functions and the job's
// budget time rows).
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.JobBook;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobBookOperationsTests
    {
        [Fact]
        public void The_job_book_service_offers_the_operations_the_client_calls()
        {
            var jobBook = DomainServiceDescription.GetDescription(typeof(JobBookDomainService));

            Assert.Equal(typeof(DebtorListCust), jobBook.GetQueryMethod("GetDebtorListByInvoiceId").AssociatedType);
            Assert.Equal(typeof(JobRetainer), jobBook.GetQueryMethod("GetJobRetainer").AssociatedType);
            Assert.NotNull(jobBook.GetInvokeOperation("JobDuplicate"));
            Assert.NotNull(jobBook.GetInvokeOperation("AppJobList"));
            Assert.NotNull(jobBook.GetInvokeOperation("JobRetainerApprove"));
            Assert.Equal("UpdateJobRetainer", jobBook.GetSubmitMethod(typeof(JobRetainer), DomainOperation.Update).Name);
        }
    
        [Fact]
        public void The_job_book_context_maps_its_tables_functions_and_the_jobs_budget_time_rows()
        {
            var model = new AttributeMappingSource().GetModel(typeof(JobBookDataClassesDataContext));

            var budgetTimes = model.GetMetaType(typeof(Job)).Associations.Single(a => a.ThisMember.Name == "AcJobStatusBudgetTimeInfos");
            Assert.Equal(typeof(AcJobStatusBudgetTimeInfo), budgetTimes.OtherType.Type);
            Assert.Equal("Job", budgetTimes.OtherMember.Name);
            Assert.Equal("dbo.JobInvoice", model.GetTable(typeof(JobInvoice)).TableName);
            Assert.Equal("dbo.JobInvoiceFinalize", model.GetFunction(typeof(JobBookDataClassesDataContext).GetMethod("JobInvoiceFinalize")).MappedName);
            Assert.Equal(5, model.GetFunction(typeof(JobBookDataClassesDataContext).GetMethod("JobInvoiceFinalize")).Parameters.Count(p => p.Parameter.ParameterType.IsByRef));
        }
    }
}
