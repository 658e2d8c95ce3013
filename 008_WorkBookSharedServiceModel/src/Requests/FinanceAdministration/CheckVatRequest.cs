/*
 * Describes the call that checks a public registration number for a country. IReturn<int> tells
 * typed ServiceStack clients that the reply is a bare integer status, not an object.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// CountryId is a placeholder in the route, so it is read from that path segment; the other
    /// properties come from the query string or body. By the Api description, only a reply of 2
    /// means the number was found valid; 1 and 3 both mean it was not.
    /// </summary>
    [Route("/finance/account/{CountryId}/checkvat")]
    [Api(Description = "Validates a public registration number based on input parameters. Return values are 1 for 'Not checked', 2 for 'Valid' and 3 for 'Invalid'")]
    public class CheckVatRequest : IReturn<int>
    {
        /// <summary>
        /// Nullable, so a country left out reaches the service as null rather than 0.
        /// </summary>
        [ApiMember(Name = "CountryId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Country that the public registration number being validated belongs to. Request will return 1 (Not checked) if this is left blank.")]
        public int? CountryId { get; set; }

        [ApiMember(Name = "PublicRegistrationNumber", DataType = "string", IsRequired = true, ParameterType = "Query", Description = "The public registration number to validate. Request will return 1 (Not checked) if this is left blank. Dashes, periods and spaces are ignored. Prefix of the country iso code is accepted.")]
        public string PublicRegistrationNumber { get; set; }

        /// <summary>
        /// Plain int, so an omitted value binds as 0; since 0 is not 1, the description says the
        /// reply is then Not checked.
        /// </summary>
        [ApiMember(Name = "PublicRegistrationNumberCheckType", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Which validation type to use, see enum 913. When providing any other value than 1 (for EU VIES), request will return 1 (Not checked).")]
        public int PublicRegistrationNumberCheckType { get; set; }

        /// <summary>
        /// Nullable, so the service can tell a missing company apart from company 0 and use the
        /// caller's company instead.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Company used to read company variable 14 from. Defaults to current user's company if not provided. Company variable 14 determines if EU VIES validation should be used or not, if it is disabled then request will return 1 (Not checked).")]
        public int? CompanyId { get; set; }
    }
}
