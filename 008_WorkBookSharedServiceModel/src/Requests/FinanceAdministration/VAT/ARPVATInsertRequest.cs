namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to insert a new creditor\debtors VAT
    /// </summary>
    [ApiAttribute("Inserts a new AR/AP VAT")]
    [Route("/finance/account/vat", Verbs = "PUT")]
    [RetryOnDeadlock]
    public class ARPVATInsertRequest : IReturn<AccountReceiveableOrPayableVAT>
    {
        /// <summary>
        /// Gets or sets the company which the creditor\debtors VAT belongs to
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "CompanyId", IsRequired = true, ParameterType = "query", Description = "The company of the AR/AP VAT")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the code of the creditor\debtors VAT
        /// </summary>
        [ApiMember(DataType = "String", Name = "VATCode", IsRequired = true, ParameterType = "query", Description = "The code of the AR/AP VAT")]
        public string VATCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the creditor\debtors VAT
        /// </summary>
        [ApiMember(DataType = "String", Name = "VATName", IsRequired = true, ParameterType = "query", Description = "The name of the AR/AP VAT")]
        public string VATName { get; set; }

        /// <summary>
        /// Gets or sets the external code of the creditor\debtors VAT
        /// </summary>
        [ApiMember(DataType = "String", Name = "ExternalCode", IsRequired = true, ParameterType = "query", Description = "The external code of the AR/AP VAT")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// Gets or sets the ExternalType of the creditor\debtors VAT
        /// </summary>
        [ApiMember(DataType = "integer", Name = "ExternalType", Format="int32", IsRequired = false, ParameterType = "query", Description = "The type of the AR/AP VAT. 0 is debtor, 1 is creditor")]
        public int? ExternalType { get; set; }

        /// <summary>
        /// Gets or sets whether the creditor\debtors VAT is Debtor
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "Debtor", IsRequired = true, ParameterType = "query", Description = "If the AR/AP VAT can be used for debtors")]
        public bool Debtor { get; set; }

        /// <summary>
        /// Gets or sets whether the creditor\debtors VAT is Creditor
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "Creditor", IsRequired = true, ParameterType = "query", Description = "If the AR/AP VAT can be used for creditors")]
        public bool Creditor { get; set; }

        /// <summary>
        /// Gets or sets whether the creditor\debtors VAT is VendorInvoiceVatLine
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "VendorInvoiceVatLine", IsRequired = false, ParameterType = "query", Description = "If the AR/AP VAT can be used for vendor invoice VAT lines (default false)")]
        public bool? VendorInvoiceVatLine { get; set; }

        /// <summary>
        /// Gets or sets whether the creditor\debtors VAT is ManualCorrectionCode
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "ManualCorrectionCode", IsRequired = false, ParameterType = "query", Description = "If the AR/AP VAT is a manual correction (default false)")]
        public bool? ManualCorrectionCode { get; set; }
    }
}
