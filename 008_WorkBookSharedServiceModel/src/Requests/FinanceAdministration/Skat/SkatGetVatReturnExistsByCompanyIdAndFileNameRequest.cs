using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat
{
    /// <summary>
    /// Returns true if vat return exists by company Id and receipt file name. 
    /// </summary>
    [RestrictAttribute(InternalOnly = true)]
    public class SkatGetVatReturnExistsByCompanyIdAndFileNameRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the company for which to return vat returns
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "body", DataType = "integer",
            IsRequired = true, Description = "Id of the company.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// File name of the VAT return receipt
        /// </summary>
        [ApiMember(Name = "ReceiptFileName", ParameterType = "body", DataType = "string",
            IsRequired = true, Description = "Receipt file name")]
        public string ReceiptFileName { get; set; }
    }
}
