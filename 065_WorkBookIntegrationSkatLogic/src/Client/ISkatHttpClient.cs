/*
 * Declares how a SOAP envelope is posted to a URI and the response text is returned.
 */
using WorkBook.Integration.Skat.DataAccess.Models;

namespace WorkBook.Integration.Skat.Logic.Client
{
    public interface ISkatHttpClient
    {
        Task<string> PostRequest(Uri uri, string envelope, SkatVatReturnLogModel logEntry);
    }
}
