using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request for getting an external page
    /// </summary>
    [Route("/core/externalurl")]
    public class GetExternalPageRequest : IReturn<string>
    {
        /// <summary>
        /// Url
        /// </summary>
        public string Url { get; set; }
    }
}
