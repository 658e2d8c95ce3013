/*
 * GET contract for a single elimination subgrid row, the one-record counterpart of
 * EliminationTransactionsRequest with an extra Id. Only Id appears in the route template; the
 * parent transaction id, JournalId, Sign and Residual are bound from the query string. JournalId
 * and Sign are nullable and stay null when omitted, whereas Residual, a plain bool, becomes false.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/account/elimination/visualization/transaction/{Id}", "GET",
        Summary = "Get single record for subgrid data for elimination grid")]
    public class EliminationTransactionRequest : IReturn<EliminationTransaction>
    {
        [ApiMember(Description = "the parent record tranaction id",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int AccountTransactionId { get; set; }

        [ApiMember(Description = "the id of the record",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        [ApiMember(Description = "the Journal entry of the parent account",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? JournalId { get; set; }

        [ApiMember(Description = "the records Sign",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? Sign { get; set; }

        [ApiMember(Description = "include residual",
            IsRequired = true, DataType = "boolean", ParameterType = "path")]
        public bool Residual { get; set; }
    }
}
