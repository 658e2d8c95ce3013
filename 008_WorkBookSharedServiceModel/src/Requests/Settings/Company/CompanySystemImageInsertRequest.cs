namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using ServiceStack.Web;
    using System.IO;

    /// <summary>
    /// Uploads the image for Company System Settings
    /// </summary>
    [Route("/settings/company/systemsetting/image", "PUT"), Description("Returns the image associated with Company System Settings")]
    public class CompanySystemImageInsertRequest : IReturn<bool>, IRequiresRequestStream
    {
        /// <summary>
        /// Gets or sets RequestStream
        /// </summary>
        [ApiMember(Name = "RequestStream", ParameterType = "body", DataType = "file", IsRequired = true, Description = "Multipart form upload / file")]
        public Stream RequestStream { get; set; }
    }
}
