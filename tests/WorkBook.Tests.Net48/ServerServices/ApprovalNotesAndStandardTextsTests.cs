// The price notes, the rejected approvals, the price estimates to approve and the standard texts of one type (095's
// PriceCommentDomainService, RejectedApprovalDomainService, Todo PriceEstimateDomainService and StandardPhasesDomainService,
// written for the client's built contexts of the same names) as the RIA server stand-in describes and runs them.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Server.Services.Setup.StandardTexts;
using WorkBook.Server.Services.Todo.Approval;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The first test turns each service's read queries into SQL through subclasses bound to a
    /// named database. The second reads the RIA Services descriptions to confirm which operations
    /// are published as invoke operations or as submit methods.
    /// </summary>
    public class ApprovalNotesAndStandardTextsTests
    {
        /// <summary>
        /// All four contexts below share this connection string. No query is run, so only its
        /// catalog name ends up in the rendered SQL, if anywhere.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// The four context and service pairs below all follow one pattern. The context subclass
        /// fixes the provider and the connection string. The service subclass returns a context,
        /// kept in a field, from CreateDataContext so the test can call GetCommand on it.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobPriceOnNamedDatabaseContext : JobPriceDataClassesDataContext
        {
            public JobPriceOnNamedDatabaseContext() : base(NamedDatabase) { }
        }

        private sealed class PriceCommentOnNamedDatabase : PriceCommentDomainService
        {
            /// <summary>
            /// The field is initialised when the service is constructed, so CreateDataContext
            /// returns this instance on every call.
            /// </summary>
            public readonly JobPriceDataClassesDataContext Context = new JobPriceOnNamedDatabaseContext();
            protected override JobPriceDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class RejectedApprovalOnNamedDatabaseContext : RejectedApprovalDataClassesDataContext
        {
            public RejectedApprovalOnNamedDatabaseContext() : base(NamedDatabase) { }
        }

        private sealed class RejectedApprovalOnNamedDatabase : RejectedApprovalDomainService
        {
            public readonly RejectedApprovalDataClassesDataContext Context = new RejectedApprovalOnNamedDatabaseContext();
            protected override RejectedApprovalDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class StandardPhasesOnNamedDatabaseContext : StandardPhasesDataClassesDataContext
        {
            public StandardPhasesOnNamedDatabaseContext() : base(NamedDatabase) { }
        }

        private sealed class StandardPhasesOnNamedDatabase : StandardPhasesDomainService
        {
            public readonly StandardPhasesDataClassesDataContext Context = new StandardPhasesOnNamedDatabaseContext();
            protected override StandardPhasesDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class PriceEstimateOnNamedDatabaseContext : PriceEstimateDataClassesDataContext
        {
            public PriceEstimateOnNamedDatabaseContext() : base(NamedDatabase) { }
        }

        private sealed class PriceEstimateOnNamedDatabase : PriceEstimateDomainService
        {
            public readonly PriceEstimateDataClassesDataContext Context = new PriceEstimateOnNamedDatabaseContext();
            protected override PriceEstimateDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_prices_notes_a_resources_rejections_and_estimates_and_a_text_types_texts_are_read_with_their_filters()
        {
            // These two AppDomain entries give HttpRuntime an application virtual path and a
            // physical path. No hosted site supplies them in a test run, and the HttpContext on
            // the next line is built with them missing otherwise.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The services are constructed while a current HttpContext exists. The finally block
            // clears it so it does not carry over to other tests on this thread.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // The using blocks dispose the four services in reverse order once the assertions
                // have run.
                using (var notes = new PriceCommentOnNamedDatabase())
                using (var rejections = new RejectedApprovalOnNamedDatabase())
                using (var texts = new StandardPhasesOnNamedDatabase())
                using (var estimates = new PriceEstimateOnNamedDatabase())
                {
                    // The price estimates to approve come from the table-valued function
                    // GetJobPriceForApproval, with the argument 7 sent as its parameter @p0 rather
                    // than filtered afterwards.
                    Assert.Contains("FROM [dbo].[GetJobPriceForApproval](@p0)", estimates.Context.GetCommand(estimates.GetJobPriceForApproval(7)).CommandText);
                    // Each query is only rendered to text here. The filters and orders in those
                    // texts are checked below.
                    var noteSql = notes.Context.GetCommand(notes.GetJobPriceNotes(12)).CommandText;
                    var rejectionSql = rejections.Context.GetCommand(rejections.GetRejectionSummary(7)).CommandText;
                    var companySql = rejections.Context.GetCommand(rejections.GetRejectionSummaryCompany(3)).CommandText;
                    var textSql = texts.Context.GetCommand(texts.GetWbStdDescriptions(2)).CommandText;

                    Assert.Contains("FROM [dbo].[JobPriceNote] AS [t0]", noteSql);
                    Assert.Contains("WHERE [t0].[PriceId] = @p0", noteSql);
                    // Notes come back ordered by NoteNum, on top of the PriceId filter.
                    Assert.Contains("ORDER BY [t0].[NoteNum]", noteSql);
                    Assert.Contains("WHERE [t0].[RejectResourceId] = @p0", rejectionSql);
                    Assert.Contains("WHERE [t0].[CompId] = @p0", companySql);
                    Assert.Contains("FROM [dbo].[wbStdDescriptions] AS [t0]", textSql);
                    Assert.Contains("WHERE [t0].[TxtTypeID] = @p0", textSql);
                }
            }
            finally
            {
                // This runs even when an assertion fails, so a failed test leaves no HttpContext
                // behind.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void Accepting_rejections_approving_estimates_and_adding_or_deleting_a_standard_text_are_invoke_operations()
        {
            // GetDescription reflects over the service type alone. This test needs no instance,
            // database or HttpContext.
            var rejections = DomainServiceDescription.GetDescription(typeof(RejectedApprovalDomainService));
            var texts = DomainServiceDescription.GetDescription(typeof(StandardPhasesDomainService));
            var notes = DomainServiceDescription.GetDescription(typeof(PriceCommentDomainService));

            // RejectAccept is checked for being an invoke operation and also for its int return
            // type.
            Assert.Equal(typeof(int), rejections.GetInvokeOperation("RejectAccept").ReturnType);
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(PriceEstimateDomainService)).GetInvokeOperation("JobPriceApproveUserApproval"));
            Assert.NotNull(texts.GetInvokeOperation("StandardTextAdd"));
            Assert.NotNull(texts.GetInvokeOperation("StandardTextDelete"));
            // A non-null result means StandardPhasesDomainService declares an update method for
            // wbStdDescription entities. Standard texts are added and deleted through the invoke
            // operations above.
            Assert.NotNull(texts.GetSubmitMethod(typeof(WorkBook.Server.Services.Setup.StandardTexts.wbStdDescription), DomainOperation.Update));
            // For price notes only insert and delete are checked. An update method is neither
            // required nor ruled out.
            Assert.NotNull(notes.GetSubmitMethod(typeof(JobPriceNote), DomainOperation.Insert));
            Assert.NotNull(notes.GetSubmitMethod(typeof(JobPriceNote), DomainOperation.Delete));
        }
    }
}
