namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to insert a new activity VAT
    /// </summary>
    [ApiAttribute("Inserts a new VAT activity")]
    [Route("/finance/activity/vat", Verbs = "PUT")]
    [RetryOnDeadlock]
    public class ActivityVATInsertRequest : IReturn<ActivityVAT>
    {
        /// <summary>
        /// Gets or sets the company which the VAT activity belongs to
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "CompanyId", IsRequired = true, ParameterType = "query", Description = "The company of the VAT activity")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the code of the VAT activity
        /// </summary>
        [ApiMember(DataType = "String", Name = "VATCode", IsRequired = true, ParameterType = "query", Description = "The code of the VAT activity")]
        public string VATCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the VAT activity
        /// </summary>
        [ApiMember(DataType = "String", Name = "VATName", IsRequired = true, ParameterType = "query", Description = "The name of the VAT activity")]
        public string VATName { get; set; }

        /// <summary>
        /// Gets or sets whether the VAT activity is used for manually correcting vouchers
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "ManualCorrectionCode", IsRequired = false, ParameterType = "query", Description = "If the VAT activity is a manual correction code (default false)")]
        public bool? ManualCorrectionCode { get; set; }
    }
}
