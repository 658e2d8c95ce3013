/*
 * Declares the support steps a SOAP client needs: checking a response's signature against the
 * expected service certificate, turning a failed HTTP response into an exception, and logging each
 * request and response pair.
 */
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using WorkBook.Integration.Skat.DataAccess.Models;

namespace WorkBook.Integration.Skat.Logic.Client
{
    public interface ISkatClientHelper
    {
        void CheckCertificateSignature(XmlDocument xmlDocument, X509Certificate2 serviceCertificate);
        void HandleErrorResponse(HttpResponseMessage response, string responseEnvelope);
        Task AddLog(SkatVatReturnLogModel logEntry, string request, string response, HttpStatusCode statusCode);
    }
}
