/*
 * GET contract for the elimination subgrid list under one parent transaction. The route has no
 * path variables, so every member comes from the query string. When omitted, AccountTransactionId
 * falls back to 0, JournalId and Sign to null, and Residual to false.
 * EliminationTransactionRequest carries the same filters plus an Id to fetch one row.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/account/elimination/visualization/transactions", "GET",
        Summary = "Get subgrid data for elimination grid")]
    public class EliminationTransactionsRequest : IReturn<List<EliminationTransaction>>
    {
        [ApiMember(Description = "the parent record tranaction id",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int AccountTransactionId { get; set; }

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
