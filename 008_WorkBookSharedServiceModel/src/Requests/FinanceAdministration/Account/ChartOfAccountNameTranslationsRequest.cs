/*
 * Lists every FinanceAccountLanguage translation row of one chart of account; note the plural
 * "translations" path, which is separate from the single-row route.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// NameTranslation request
    /// </summary>
    [Route("/finance/account/chartofaccount/translations", "GET",
    Summary = "Get name translation lines")]
    public class ChartOfAccountNameTranslationsRequest : IReturn<List<FinanceAccountLanguage>>
    {
        /// <summary>
        /// Identifies the chart of account whose translations are listed, not a translation row; it
        /// is bound from the query string.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the selected chart of account",
            IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
