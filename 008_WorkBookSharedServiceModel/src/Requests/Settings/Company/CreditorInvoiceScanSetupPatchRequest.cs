namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Updates a company's CreditorInvoiceScanSetup
    /// </summary>
    [Route("/settings/company/creditor/invoice/scan", "PATCH", Summary = "Updates an companys setting for creditor invoice scan setup")]
    public class CreditorInvoiceScanSetupPatchRequest : IReturn<CreditorInvoiceScanSetupVisualization>
    {
        #region Properties

        /// <summary>
        /// Gets or sets Patch
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }

        #endregion Properties
    }
}
