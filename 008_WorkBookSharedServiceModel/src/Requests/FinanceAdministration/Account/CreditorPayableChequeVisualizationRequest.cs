/*
 * Lists a company's cheque archive as CreditorPayableChequeVisualization rows. The list can
 * optionally be narrowed by creditor and by payment mode record.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/payable/visualization/cheque", "GET", Summary = "Get cheque archive of a creditor")]
    public class CreditorPayableChequeVisualizationRequest : IReturn<List<CreditorPayableChequeVisualization>>{
        /// <summary>
        /// Nullable, so leaving it out gives null rather than 0, and the handler can tell "no
        /// creditor filter" apart from a real id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = false, Description = "Id of a specific creditor")] 
        public int? Id { get; set; }

        [ApiMember(Name = "PaymentModeRecordId", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = false, Description = "Id of a specific creditor payment mode")]
        public int? PaymentModeRecordId { get; set; }

        /// <summary>
        /// The only required value; as a plain int it arrives as 0 when omitted.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = true, Description = "Filter by company id")]
        public int CompanyId { get; set; }
    }
}
