/*
 * Keeps two deprecated finance-access company endpoints under debtor routes, both marked obsolete
 * in favour of the finance access requests named in their attributes.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable
{
    /// <summary>
    /// Has no fields, so per its summary the result depends only on the calling user.
    /// </summary>
    [Route("/finance/debtor/companies/financeaccess", "GET", Summary = "Returns companies that the current user have finance access to")]
    [System.Obsolete("Obsolete as of 11.0. Use FinanceAccessCompaniesRequest instead")]
    public class AccountReceivableCompaniesFinanceAccessRequest : IReturn<IEnumerable<Company>>
    {
    }

    /// <summary>
    /// The Obsolete attribute only raises compile-time warnings where the class is referenced, and
    /// the route itself remains declared.
    /// </summary>
    [Route("/finance/debtor/company/{Id}/financeaccess", "GET", Summary = "Return company that the current user have finance access to")]
    [System.Obsolete("Obsolete as of 11.0. Use FinanceAccessCompanyRequest instead")]
    public class AccountReceivableCompanyFinanceAccessRequest : IReturn<Company>
    {
        [ApiMember(Description = "The Id of the record", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int Id { get; set; }
    }
}
