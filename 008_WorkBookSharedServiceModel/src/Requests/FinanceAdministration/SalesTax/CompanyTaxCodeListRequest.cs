/*
 * Defines the GET request for the tax code lists of one company. CompanyId comes from the query
 * string, and an omitted id binds as 0. The typed response is a list of CompanyTaxCodeList.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
// using WorkBook.Shared.ServiceModel.Requests.Transformer; (namespace held by no part)
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    [Route("/finance/salestax/companytax", "GET", Summary = "used to get tax lists for a company")]
    public class CompanyTaxCodeListRequest : IReturn<List<CompanyTaxCodeList>>
    {
        [ApiMember(Name = "CompanyId", Description = "The company Id", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
