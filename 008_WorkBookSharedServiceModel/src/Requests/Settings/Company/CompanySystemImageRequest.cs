namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// Gets the image from Company System Settings
    /// </summary>
    [Route("/settings/company/systemsetting/image", "GET"), Description("Returns the image associated with Company System Settings")]
    public class CompanySystemImageRequest : IReturn<HttpResult>
    {
    }
}
