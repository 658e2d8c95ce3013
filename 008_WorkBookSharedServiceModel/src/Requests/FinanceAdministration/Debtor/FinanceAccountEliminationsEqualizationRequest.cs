/*
 * POST contract that creates or removes an equalization on an account elimination, answering with
 * a bool. All members are query values; CreateOrDelete is a plain bool, so omitting it sends
 * false.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/company/account/elimination/equalization", "POST",
        Summary = "Set equalization on account elimination to true")]
    public class FinanceAccountEliminationsEqualizationRequest : IReturn<bool>
    {
        [ApiMember(Description = "Elimination status",
            IsRequired = true, DataType = "boolean", ParameterType = "query")]
        public bool CreateOrDelete { get; set; }

        [ApiMember(Description = "Id of the account elimination to get equalizations for",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ParentAccountTransactionId { get; set; }

        [ApiMember(Description = "Id of the equalization",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int EliminationId { get; set; }

        /// <summary>
        /// A decimal keeps amounts such as 0.10 exact; null means no settle amount was sent.
        /// </summary>
        [ApiMember(Description = "Settle Amount to be eliminated",
            IsRequired = false, DataType = "number", Format = "double", ParameterType = "query")]
        public decimal? SettleAmount { get; set; }
    }
}
