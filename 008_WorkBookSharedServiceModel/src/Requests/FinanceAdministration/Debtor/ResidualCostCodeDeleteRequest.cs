using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// Returns true or false rather than an error body; same path as the GET request.
    /// </summary>
    [Route("/finance/account/reminderhandling/residualcostcode/{Id}", "DELETE",
        Summary = "Delete an residual cost code")]
    public class ResidualCostCodeDeleteRequest : IReturn<bool>
    {
        [ApiMember(Description = "the id of the record",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// The percentage limit 087's delete handler checks (0 to 1, as on ResidualCostCode); null passes.
        /// </summary>
        public decimal? MaxPct { get; set; }
    }
}
