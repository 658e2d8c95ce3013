/*
 * Deletes one account by id, and the service replies with a bool. The same class serves both the
 * debtor and the creditor DELETE routes.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Deletes an account
    /// </summary>
    [OpenApiExport]
    [Route("/finance/debtor/{Id}", "DELETE", Summary = "Delete one Debtor")]
    [Route("/finance/creditor/{Id}", "DELETE", Summary = "Delete one Creditor")]
    public class AccountDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment of whichever of the two routes matched.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the account", 
            DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }
}
