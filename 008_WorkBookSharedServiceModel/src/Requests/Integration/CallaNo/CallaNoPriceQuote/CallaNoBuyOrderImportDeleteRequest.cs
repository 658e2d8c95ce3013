using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote
{
    /// <summary>
    /// Deletes a callano buy order file imported into workbook. Only files which has not been executed can be deleted.
    /// </summary>
    [Route("/integration/galeforcemedia/buyorder/import", "DELETE", Summary = "Mark a GaleForceMedia buy order import as deleted. Only available for imports in status (1) Draft and (3) Failed.")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/buyorder/import", "DELETE", Summary = @"Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Mark a GaleForceMedia buy order import as deleted. Only available for imports in status (1) Draft and (3) Failed.")]
    public class CallaNoBuyOrderImportDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// The ID of the import to set as deleted
        /// </summary>
        [ApiMember(Name = nameof(Id), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The ID of the import to set as deleted")]
        public int Id { get; set; }
    }
}
