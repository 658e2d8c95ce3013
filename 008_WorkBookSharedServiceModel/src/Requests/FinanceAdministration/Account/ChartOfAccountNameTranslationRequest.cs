/*
 * Fetches one FinanceAccountLanguage row by its own id with GET; it shares its path with the PATCH
 * translation request.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// NameTranslation request
    /// </summary>
    [Route("/finance/account/chartofaccount/translation", "GET",
        Summary = "Get a single name translation line")]
    public class ChartOfAccountNameTranslationRequest : IReturn<FinanceAccountLanguage>
    {
        /// <summary>
        /// No {Id} placeholder is in the route, so the id is read from the query string; it names
        /// the translation row itself.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the row you want data from",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
