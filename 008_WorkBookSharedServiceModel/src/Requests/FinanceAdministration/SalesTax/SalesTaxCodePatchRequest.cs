using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Updates sales tax codes
    /// </summary>
    [Route("/finance/salestax", "PATCH", Summary = "Update sales tax code")]
    public class SalesTaxCodePatchRequest : IReturn<SalesTaxCodeDTO>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "Body", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
