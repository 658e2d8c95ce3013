/*
 * Checks that an empty visualization request still returns the codes of permitted resources. A
 * plugin adds an AccessQueries service, which passes every requested resource id back and gives an
 * unfiltered job expression.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's custom code visualizations (CoreService.5), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CustomCodeVisualizationTests
{
    /// <summary>The access requests the service resolves (other modules are not joined here): every resource and every job.</summary>
    public class AccessQueries : Service
    {
        /// <summary>
        /// Echoing the ids back means every resource passes the access filter.
        /// </summary>
        public List<int> Any(AccessFilterResourceIdsRequest request) => request.ResourceIds;
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class AccessQueriesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(AccessQueries));
    }

    [Fact]
    public async Task A_request_with_no_fields_set_lets_the_permitted_resource_codes_through()
    {
        using var host = new ModuleTestHost(new CoreModule(), new AccessQueriesPlugin());
        // The plain CustomCode query returns code 3 on reference 77, and the joined query is left
        // unanswered.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CustomCode\"") && !c.CommandText.Contains("JOIN")
            ? RecordingConnection.Table(new[] { "Id", "ReferenceType", "ReferenceId" }, new object[] { 3, 4, 77 }) : null;

        await host.SendAsync<List<CustomCodeVisualization>>(new[] { new CustomCodesVisualizationRequest() }, "GET");

        // The final query, which joins CustomCodeType, must carry 77 as a parameter, showing the
        // permitted id survived the filtering.
        var final = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JOIN \"CustomCodeType\""));
        Assert.Contains(77, final.Values.Values);
    }
}
