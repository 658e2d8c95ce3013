namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Return all CreditorInvoiceScanSetup records you have access to
    /// </summary>
    [Route("/settings/company/creditor/invoice/scan", "GET", Summary = "Get a list of all the creditor invoices that you have access to")]
    public class CreditorInvoiceScanSetupRequests : IReturn<System.Collections.Generic.List<CreditorInvoiceScanSetupVisualization>>
    {
    }
}
