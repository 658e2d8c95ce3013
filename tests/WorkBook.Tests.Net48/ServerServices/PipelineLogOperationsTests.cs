// The pipeline log (095's PipelineLogDomainService with its PipelineLogDataClassesDataContext, which came in with issue #29
// once their entities were written) as the RIA server stand-in describes it to the client's PipelineLogDomainContext.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.PipelineManagement;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PipelineLogOperationsTests
    {
        [Fact]
        public void The_pipeline_log_service_offers_the_log_lists_the_client_queries()
        {
            var pipelineLog = DomainServiceDescription.GetDescription(typeof(PipelineLogDomainService));

            Assert.Equal(typeof(PipelineLogOverviewData), pipelineLog.GetQueryMethod("GetPipelineLogOverview").AssociatedType);
            Assert.Equal(typeof(PipelineLogOverview), pipelineLog.GetQueryMethod("GetPipelineLogOverviewSimple").AssociatedType);
            Assert.Equal(typeof(PipelineLogLastChangeDateData), pipelineLog.GetQueryMethod("GetPipelineLogLastChangeDate").AssociatedType);
            Assert.Equal(typeof(PipelineMissing), pipelineLog.GetQueryMethod("GetPipelineMissing").AssociatedType);
            Assert.Equal(typeof(Responsible), pipelineLog.GetQueryMethod("GetResponsibleList").AssociatedType);
            Assert.Equal(typeof(PipelineLogDetail), pipelineLog.GetQueryMethod("GetPipeLineLog").AssociatedType);
        }
    }
}
