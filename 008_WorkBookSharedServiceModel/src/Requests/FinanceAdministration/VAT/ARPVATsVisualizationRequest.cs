namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to get VAT information for activities
    /// </summary>
    [ApiAttribute(("Used to get VAT information for creditors/debtors."))]
    [Route("/finance/account/vats/visualization", "GET",
        Summary = @"Get all activity VAT information.")]
    public class ARPVATsVisualizationRequest : IReturn<List<AccountReceiveableOrPayableVATVisualization>>
    {
        /// <summary>
        /// Gets or sets the id of the company to filter results for.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "CompanyId",
            IsRequired = false, ParameterType = "body",
            Description = "Filter on company id.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Gets or sets wether the VAT can be used for debtors.
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "Debtor",
            IsRequired = false, ParameterType = "body",
            Description = "Filter on account usage.")]
        public bool? Debtor { get; set; }

        /// <summary>
        /// Gets or sets whether the VAT can be used for craditors.
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "Creditor",
            IsRequired = false, ParameterType = "body",
            Description = "Filter on account usage.")]
        public bool? Creditor { get; set; }

        /// <summary>
        /// Gets or sets whether the VAT can be used for vendor or invoice VAT line.
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "VendorInvoiceVatLine",
            IsRequired = false, ParameterType = "body",
            Description = "Filter on use on vendor invoice vat line.")]
        public bool? VendorInvoiceVatLine { get; set; }

        /// <summary>
        /// Gets or sets whether the VAT can be used for manually correction.
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "ManualCorrectionCode",
            IsRequired = false, ParameterType = "body",
            Description = "Filter on use on manually correction.")]
        public bool? ManualCorrectionCode { get; set; }
    }
}
