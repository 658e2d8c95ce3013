using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.TimeRegistration; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// A request for details about a debtor
    /// </summary>
    [Route("/finance/debtor/{Id}")]
    public class DebtorFinanceRequest : IReturn<FinancialPartner>
    {
        /// <summary>
        /// The Id we are requesting
        /// </summary>
        public int Id { get; set; }
    }
}
