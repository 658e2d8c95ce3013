namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Gets the company system LoginText
    /// </summary>
    [Route("/settings/company/systemsetting/visualization", "GET"), Description("Returns the Company System LoginText")]
    public class CompanySystemVisualizationRequest : IReturn<CompanySystemVisualization>
    {
    }
}
