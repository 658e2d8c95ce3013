namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to get singular creditor\debtors VAT information
    /// </summary>
    [ApiAttribute(("Used to get singular VAT information."))]
    [Route("/finance/account/vat/{Id}/visualization", Verbs = "GET",
        Summary = @"Get distinct creditor/debtors VAT information based on ArpVatId.")]
    public class ARPVATVisualizationRequest : IReturn<AccountReceiveableOrPayableVATVisualization>
    {
        /// <summary>
        /// Gets or sets the id of the creditor\debtors VAT to retrieve.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "Id",
            IsRequired = true, ParameterType = "path",
            Description = "The creditor/debtors VAT id of the VAT information that you wish to retrieve.")]
        public int Id { get; set; }
    }
}
