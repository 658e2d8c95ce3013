namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to get VAT Header information
    /// </summary>
    [ApiAttribute(("Used to get VAT Headers."))]
    [Route("/finance/vat/header/{Id}", Verbs = "GET",
        Summary = @"Get distinct creditor/debtors VAT information based on ArpVatId.")]
    public class VATHeaderRequest : IReturn<VATHeader>
    {
        /// <summary>
        /// Gets or sets the VATHeader id to retrieve.
        /// </summary>
        public int Id { get; set; }
    }
}
