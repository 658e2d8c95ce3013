namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to get VAT Header information
    /// </summary>
    [ApiAttribute(("Used to get VAT Headers."))]
    [Route("/finance/vat/headers", "GET",
        Summary = @"Get all VAT headers.")]
    public class VATHeadersRequest : IReturn<List<VATHeader>>
    {
        /// <summary>
        /// Gets or sets the ids of the creditor vats we are searching for.
        /// </summary>
        [ApiMember(DataType = "Int[]", Name = "CreditorVATIds",
            ParameterType = "Body",
            Description = "Filter by creditor VAT ids.")]
        public int[] CreditorVATIds { get; set; }

        /// <summary>
        /// Gets or sets the ids of the companies we are searching for.
        /// </summary>
        [ApiMember(DataType = "Int[]", Name = "CompanyIds",
            ParameterType = "Body",
            Description = "Filter by company ids.")]
        public int[] CompanyIds { get; set; }

        /// <summary>
        /// Gets or sets the flag for whether to export this VATHeader.
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "Export",
            ParameterType = "Body",
            Description = "Filter by VATHeader export flag.")]
        public bool? Export { get; set; }
    }
}
