using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice
{
    /// <summary>
    /// Retrieve CallaNo creditor invoice import.
    /// </summary>
    [Route("/integration/galeforcemedia/import/creditorinvoiceimport", "GET", Summary = "Retrieve GaleForceMedia creditor invoice import")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/import/creditorinvoiceimport", "GET", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Retrieve GaleForceMedia creditor invoice import")]
    public class CallaNoCreditorInvoiceImportRequest : IReturn<CallaNoCreditorInvoiceImport>
    {
        /// <summary>
        /// Id of CallaNo creditor invoice import.
        /// </summary>
        [ApiMember(Description = "Id of the GaleForceMedia creditor invoice import.", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Body")]
        public int Id { get; set; }
    }
}
