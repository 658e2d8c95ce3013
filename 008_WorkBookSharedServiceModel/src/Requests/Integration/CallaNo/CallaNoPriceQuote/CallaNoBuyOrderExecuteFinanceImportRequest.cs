using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote
{
    /// <summary>
    /// Executes a media finance import based on a callano buy order.
    /// </summary>
    [Route("/integration/galeforcemedia/buyorder/import/execute", "POST", Summary = "Execute a GaleForceMedia buy order import that has previously been imported. Only available for imports in status (1) Draft and (3) Failed.")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/buyorder/import/execute", "POST", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Execute a GaleForceMedia buy order import that has previously been imported. Only available for imports in status (1) Draft and (3) Failed.")]
    public class CallaNoBuyOrderExecuteFinanceImportRequest : IReturn<CallaNoBuyOrderExecutedDataVisualization>
    {
        /// <summary>
        /// Id of the MedieForceBuyImport to execute
        /// </summary>
        [ApiMember(Name = nameof(Id), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Id of the MedieForceBuyImport to execute")]
        public int Id { get; set; }
    }
}
