using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat
{
    /// <summary>
    /// Returns all SKAT VAT returns of a given company
    /// </summary>
    [Route("/finance/skat/returns/calendar/{CompanyId}", "GET", Summary = "Gets company VAT returns")]
    public class SkatVatReturnsRequest : IReturn<List<SkatVatReturnDto>>
    {
        /// <summary>
        /// Id of the company for which to return vat returns
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "path", DataType = "integer",
            IsRequired = true, Description = "Id of the company.")]
        public int CompanyId { get; set; }
    }
}
