using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Delete a chart of account line
    /// </summary>
    [OpenApiExport]
    [Route("/finance/account/chartofaccount/{Id}", "DELETE",
    Summary = "Delete one Chart of account line")]
    public class ChartOfAccountDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the row to delete
        /// </summary>
        public int Id { get; set; }
    }
}
