/*
 * Validates one social security number string, sent as a query parameter on a POST. A value of the
 * right shape yields true; any other shape makes the server raise an error message instead of
 * returning false.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route(
        "/finance/creditor/validatesocialsecuritynumber",
        "POST",
        Summary = "Validates a provided social security number. Request will throw a message if given string is not in format 000-00-0000. " +
                  "If provided string is in valid format the request will return true."
    )]
    public class ValidateSocialSecurityNumberRequest : IReturn<bool> {
        /// <summary>
        /// Social security number to validate.
        /// </summary>
        [ApiMember(
            Name = "SocialSecurityNumber",
            Description = "Social security number to validate",
            IsRequired = true,
            DataType = "string",
            ParameterType = "query"
        )]
        public string SocialSecurityNumber { get; set; }
    }
}
