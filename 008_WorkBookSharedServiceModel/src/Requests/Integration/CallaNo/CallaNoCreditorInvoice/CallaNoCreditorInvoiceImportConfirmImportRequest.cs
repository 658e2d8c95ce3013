using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice
{
    /// <summary>
    /// Confirm import of a CallaNo creditor invoice import (file) .
    /// </summary>
    [Route("/integration/galeforcemedia/import/creditorinvoiceimport/import", "POST", Summary = "Confirm import of GaleForceMedia creditor invoice import into WorkBook")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/import/creditorinvoiceimport/import", "POST", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Confirm import of GaleForceMedia creditor invoice import into WorkBook")]
    public class CallaNoCreditorInvoiceImportConfirmImportRequest : IReturn<GenericStringResponse>
    {
        /// <summary>
        /// ID of the CallaNo creditor invoice to import
        /// </summary>
        [ApiMember(Name = nameof(Id), IsRequired = true, Description = "The GaleForceMedia creditor invoice import id.", DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int Id { get; set; }
    }
}
