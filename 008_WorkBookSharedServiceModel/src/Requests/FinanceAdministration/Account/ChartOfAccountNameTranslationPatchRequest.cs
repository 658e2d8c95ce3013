/*
 * Partial update of a name translation, sent as PATCH to the same path that the GET translation
 * request uses and answered with the resulting FinanceAccountLanguage.
 */
using System.Collections.Generic;

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// NameTranslation request
    /// </summary>
    [Route("/finance/account/chartofaccount/translation", "PATCH",
        Summary = "Get a single name translation line")]
    public class ChartOfAccountNameTranslationPatchRequest : IReturn<FinanceAccountLanguage>
    {
        /// <summary>
        /// Maps property names to new values as strings, so the server must convert each value to
        /// its property's type.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
