/*
 * A request without a route that returns the ids of jobs with costing codes enabled for the listed
 * companies.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

public class CreditorInvoicesGetJobIdsWithCostingCodesEnabledRequest : IReturn<List<int>>
{
    [ApiMember(Name = "CompanyIds", IsRequired = true, Description = "Ids of companies that the costing code should be enabled for", DataType = "Int[]")]
    public List<int> CompanyIds { get; set; }
}
