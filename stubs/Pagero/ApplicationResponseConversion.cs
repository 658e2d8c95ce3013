// Stand-in for the Pagero client's application response conversion (see Pagero.csproj): the response to an imported
// supplier invoice as the XML document the stand-in network receives. No file shows the network's own format; the
// document carries the response's values under their own names.
using System;
using System.Globalization;
using System.Xml.Linq;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Models.Country;
using WorkBook.Integration.Pagero.Logic.Conversion.ApplicationResponse.Contracts;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Integration.Pagero.Logic.Conversion.ApplicationResponse.Contracts
{
    public class ApplicationResponseDTO
    {
        public CompanyModel Company { get; set; }
        public CountryModel CompanyCountry { get; set; }
        public ResourceContact CompanyResponsible { get; set; }
        public FinancialPartnerModel Creditor { get; set; }
        public CountryModel CreditorCountry { get; set; }
        public string InvoiceIdentifier { get; set; }
        public DateTime InvoiceIssueDate { get; set; }
        public bool IsCreditNote { get; set; }
        public DateTime Date { get; set; }
        public string ResponseCode { get; set; }
        public string ReasonCode { get; set; }
        public string StatusReason { get; set; }
    }
}

namespace WorkBook.Integration.Pagero.Logic.Conversion.ApplicationResponse
{
    public class PUFApplicationResponseConverter
    {
        public string ApplicationResponseToPUF(ApplicationResponseDTO applicationResponse)
        {
            var document = new XElement("ApplicationResponse",
                new XElement("IssueDate", applicationResponse.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                new XElement("SenderParty",
                    new XElement("Name", applicationResponse.Company?.Name),
                    new XElement("RegistrationNumber", applicationResponse.Company?.PublicRegNo),
                    new XElement("Country", applicationResponse.CompanyCountry?.Iso2Cd)),
                new XElement("ReceiverParty",
                    new XElement("Name", applicationResponse.Creditor?.Name),
                    new XElement("RegistrationNumber", applicationResponse.Creditor?.PublicRegistrationNumber),
                    new XElement("Country", applicationResponse.CreditorCountry?.Iso2Cd)),
                new XElement("DocumentResponse",
                    new XElement("ResponseCode", applicationResponse.ResponseCode),
                    new XElement("StatusReasonCode", applicationResponse.ReasonCode),
                    new XElement("StatusReason", applicationResponse.StatusReason),
                    new XElement("DocumentReference",
                        new XElement("ID", applicationResponse.InvoiceIdentifier),
                        new XElement("IssueDate", applicationResponse.InvoiceIssueDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                        new XElement("DocumentType", applicationResponse.IsCreditNote ? "CreditNote" : "Invoice"))));
            return new XDocument(new XDeclaration("1.0", "utf-8", null), document).ToString();
        }
    }
}
