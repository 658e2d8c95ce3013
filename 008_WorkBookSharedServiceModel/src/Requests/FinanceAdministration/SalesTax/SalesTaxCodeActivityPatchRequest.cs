using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Updates a Sales Tax Code Activity in the database
    /// </summary>
    [Route("/finance/salestax/activity", "PATCH", Summary = "Update sales tax code rate")]
    public class SalesTaxCodeActivityPatchRequest : IReturn<SalesTaxCodeActivity>
    {
        /// <summary>
        /// Patch object
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
