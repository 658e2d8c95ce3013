/*
 * Sends one SOAP envelope by HTTP POST as UTF-8 text/xml and returns the raw response text. Every
 * response that arrives is logged with the request, the response and the status code before the
 * status is checked. A non-success status goes to ISkatClientHelper.HandleErrorResponse, which
 * throws, so only success responses are returned.
 */
using System.Net.Http;
using System.Text;
using WorkBook.Integration.Skat.DataAccess.Models;

namespace WorkBook.Integration.Skat.Logic.Client
{
    public class SkatHttpClient : ISkatHttpClient
    {
        private readonly ISkatClientHelper _skatClientHelper;

        public SkatHttpClient(ISkatClientHelper skatClientHelper)
        {
            _skatClientHelper = skatClientHelper;
        }

        public async Task<string> PostRequest(Uri uri, string envelope, SkatVatReturnLogModel logEntry)
        {
            using (HttpClient client = new())
            using (HttpRequestMessage request = new(HttpMethod.Post, uri))
            {
                request.Content = new StringContent(envelope, Encoding.UTF8, "text/xml");
                using (HttpResponseMessage response = await client.SendAsync(request))
                {
                    string responseEnvelope = await response.Content.ReadAsStringAsync();

                    // Logging comes before the status check, so failed calls are recorded too.
                    // Exceptions thrown by SendAsync itself skip this step.
                    await _skatClientHelper.AddLog(logEntry, envelope, responseEnvelope, response.StatusCode);

                    if (!response.IsSuccessStatusCode)
                    {
                        // HandleErrorResponse throws on every path, so the return below is reached
                        // only for success status codes.
                        _skatClientHelper.HandleErrorResponse(response, responseEnvelope);
                    }

                    return responseEnvelope;
                }
            }
        }
    }
}
