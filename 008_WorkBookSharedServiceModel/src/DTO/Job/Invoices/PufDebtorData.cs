/*
 * Holds a debtor's data: name, two-line address, zip code and city, registration number, EAN,
 * country code, a contact person with phone, a general phone, and separate general and invoicing
 * email addresses. Every field but Id is a string, so any of them may be null when no value was
 * set.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public sealed class PufDebtorData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string PublicRegistrationNumber { get; set; }
        public string EAN { get; set; }
        public string ContactName { get; set; }
        public string ContactPhoneNumber { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string InvoicingEmail { get; set; }
        public string CountryIso2 { get; set; }
    }
}
