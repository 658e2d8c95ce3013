/*
 * Holds the tax service's endpoint URIs and certificates; SkatSettingsLogic creates one per call,
 * fills the URIs and lets a certificate loader assign the shared certificates.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace WorkBook.Integration.Skat.Logic.Settings
{
    public class SkatSettings
    {
        public Uri? GetCalendarUri { get; set; }
        public Uri? SubmitVatReturnsUri { get; set; }
        public Uri? GetVatReceiptUri { get; set; }
        public X509Certificate2? ClientCertificate { get; set; }
        public X509Certificate2? ServiceCertificate { get; set; }
    }
}
