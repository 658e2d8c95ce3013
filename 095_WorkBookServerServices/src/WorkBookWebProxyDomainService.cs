/*
 * Fetches the text of a web page on the server for authenticated Employee callers and returns it
 * as a string. Only absolute http and https addresses are accepted.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;
using System.Net;

namespace WorkBook.Server.Services
{
        [EnableClientAccess()]
        [RequiresAuthentication]
        [RequiresRole("Employee")]
        public class WorkBookWebProxyDomainService : WorkBookDomainService<UtilityDataClassesDataContext>
        {
            [Invoke]
            public string GetHTTPPage(string address)
            {
                Uri uri;
                if (address == null)
                {
                    throw new ArgumentNullException("address");
                }
                // A relative address, or any other scheme such as file or ftp, fails this check
                // and throws ArgumentException before a request is made.
                if (!Uri.TryCreate(address, UriKind.Absolute, out uri)
                    || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    throw new ArgumentException("Only http and https addresses are supported.", "address");
                }

                using (WebClient client = new WebClient())
                {
                    // DownloadString uses WebClient's default encoding handling, and HTTP errors
                    // surface as WebException.
                    return client.DownloadString(uri);
                }
            }
        }
}
