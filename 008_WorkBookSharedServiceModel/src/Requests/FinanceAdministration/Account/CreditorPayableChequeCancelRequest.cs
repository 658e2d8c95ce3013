/*
 * Cancels one creditor cheque for a company, records the void date, and answers with a bool.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/cancel/cheque", "POST", Summary = "Cancel a cheque")]
    public class CreditorPayableChequeCancelRequest : IReturn<bool> {
        [ApiMember(Name = "ChequeId", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = true, Description = "Id of a specific cheque going to be canceled")]
        public int ChequeId { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = true, Description = "Company id of the cheque")]
        public int CompanyId { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a missing value arrives as DateTime.MinValue rather than
        /// null. Callers need to send it, as the documentation marks it required.
        /// </summary>
        [ApiMember(Name = "VoidDate", DataType = "string", Format = "date-time", ParameterType = "Body",
            IsRequired = true, Description = "Void date of canceled cheque")]
        public DateTime VoidDate { get; set; }
    }
}
