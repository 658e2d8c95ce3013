/*
 * Request body for a VAT number check. It holds a country code and VAT number, both required by
 * the constructor, plus optional requester and trader fields.
 */
using System;

namespace WorkBook.FinanceAdministration.Module.ExternalViesVatService;

public class CheckVatNumberRequest
{
    public string CountryCode { get; set; }
    public string VatNumber { get; set; }
    public string RequesterMemberStateCode { get; set; }
    public string RequesterNumber { get; set; }
    public string TraderName { get; set; }
    public string TraderStreet { get; set; }
    public string TraderPostalCode { get; set; }
    public string TraderCity { get; set; }
    public string TraderCompanyType { get; set; }

    public CheckVatNumberRequest(string countryCode, string vatNumber)
    {
        // Blank or whitespace-only values also throw ArgumentNullException, so an empty code fails
        // here rather than at the remote service.
        if (string.IsNullOrWhiteSpace(countryCode)) throw new ArgumentNullException(nameof(countryCode));
        if (string.IsNullOrWhiteSpace(vatNumber)) throw new ArgumentNullException(nameof(vatNumber));
        CountryCode = countryCode;
        VatNumber = vatNumber;
    }
}
