namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to get VAT headers
    /// </summary>
    [ApiAttribute(("Used to get VAT Headers."))]
    [Route("/finance/vat/header/{Id}/visualization", Verbs = "GET",
        Summary = @"Get distinct creditor/debtors VAT information based on ArpVatId.")]
    public class VATHeaderVisualizationRequest : IReturn<VATHeaderVisualization>
    {
        /// <summary>
        /// Gets or sets the VATHeader id to retrieve.
        /// </summary>
        public int Id { get; set; }
    }
}
