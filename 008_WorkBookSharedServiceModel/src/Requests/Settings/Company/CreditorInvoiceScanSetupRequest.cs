namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Return CreditorInvoiceScanSetupRequest for a CreditorInvoiceScanSetup
    /// </summary>
    [Route("/settings/company/creditor/invoice/scan/{Id}", "GET", Summary = "Get a creditor invoices scan setup")]
    public class CreditorInvoiceScanSetupRequest : IReturn<CreditorInvoiceScanSetupVisualization>
    {
        /// <summary>
        /// Id of the company you want the information from
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company you want the information from")]
        public int Id { get; set; }
    }
}
