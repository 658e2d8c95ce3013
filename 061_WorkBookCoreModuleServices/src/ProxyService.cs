namespace WorkBook.Core.Module.Services
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading.Tasks;
    using System.Web;

    using ServiceStack;

    using Web = System.Web;

    using WorkBook.RestEngine;

    [Route("/core/proxy", Verbs = "GET")]
    public class ProxyRequest : IReturn<Stream>
    {
        public string URL { get; set; }
    }

    [Authenticate]
    public class ProxyService : WorkBookService
    {
        public async Task<Stream> Get(ProxyRequest request)
        {
            string url = string.Empty;

            try
            {
                url = Web.HttpUtility.UrlDecode(request.URL);
            }
            catch
            {
                // Just ignore. 
            }

            if (!string.IsNullOrEmpty(url))
            {
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri)
                    || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                    || IsInternalHost(uri.DnsSafeHost))
                {
                    this.Response.StatusCode = 400;
                    return null;
                }

                // Create a new WebRequest object with the URL address.
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                httpWebRequest.AllowAutoRedirect = false;

                // Set the method of the request to GET.
                httpWebRequest.Method = "GET";

                string contentType = string.Empty;                
                HttpWebResponse response = null;

                try
                {
                    // Get the response.
                    response = (HttpWebResponse)httpWebRequest.GetResponse();                    
                }
                catch (WebException ex)
                {
                    // Throws a WebException when the server replies with a status code which fails to achieve the HTTPWebRequest end-to-end communication process: 
                    // Any 4xx or 5xx status code is treated like an exception.
                           
                    // Get the response object:
                    // If the server properly replied to the request
                    // the response's status code is the one set by the server (e.g. if it replies with 404 - the StatusCode
                    // in the WebResponse instance will be 404).
                    response = ex.Response as HttpWebResponse;

                    // If the response is null in the catch clause then the server did not receive or was unable to receive the request.
                }

                if (response == null)
                {
                    this.Response.StatusCode = 500;
                    return null;
                }

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    this.Response.StatusCode = (int)response.StatusCode;
                    this.Response.StatusDescription = response.StatusDescription;
                }

                // Pass on the Content-type HTTP header of the response.                        
                contentType = response.ContentType;

                base.Response.ContentType = contentType;

                // Get the stream content.
                return response.GetResponseStream();
            }
            else
            {
                return null;
            }
        }

        private static bool IsInternalHost(string host)
        {
            IPAddress[] addresses;
            try
            {
                addresses = Dns.GetHostAddresses(host);
            }
            catch
            {
                return true;
            }

            // The same address rules as CoreService's URL fetch.
            return addresses.Length == 0 || !addresses.All(CoreService.IsPublicAddress);
        }
    }
}
