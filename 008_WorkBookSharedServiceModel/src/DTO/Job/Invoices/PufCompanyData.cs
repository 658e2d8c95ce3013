/*
 * Holds a company's identity data: name, public registration number, EAN, the CountryIso2 country
 * code, and a two-line address with city and postcode.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public sealed class PufCompanyData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string PublicRegNo { get; set; }
        public string EAN { get; set; }
        public string CountryIso2 { get; set; }
        public string ResourceAddress1 { get; set; }
        public string ResourceAddress2 { get; set; }
        public string ResourceCity { get; set; }
        public string ResourcePostCode { get; set; }
    }
}
