/*
 * DELETE contract for one debtor interest group, addressed by the {Id} route segment; the typed
 * response is a bool reporting the outcome.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtor/interestgroup/{Id}", "DELETE",
        Summary = "Deletes a Debtor interest")]
    public class DebtorInterestDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "The id of the Debtor interest",
            ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
