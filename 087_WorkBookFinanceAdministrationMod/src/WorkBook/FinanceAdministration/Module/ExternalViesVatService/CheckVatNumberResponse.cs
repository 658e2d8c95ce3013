/*
 * Shape of a VAT number check result: the echoed number, validity, request date and identifier,
 * registered name and address, and trader fields, each paired with a Match verdict.
 */
using System;

namespace WorkBook.FinanceAdministration.Module.ExternalViesVatService;

public enum Match
{
    VALID,
    INVALID,
    NOT_PROCESSED
}

public class CheckVatNumberResponse
{
    public string CountryCode { get; set; }
    public string VatNumber { get; set; }
    public DateTime RequestDate { get; set; }
    public bool Valid { get; set; }
    public string RequestIdentifier { get; set; }
    public string Name { get; set; }
    public string Address { get; set; }
    public string TraderName { get; set; }
    public string TraderStreet { get; set; }
    public string TraderPostalCode { get; set; }
    public string TraderCity { get; set; }
    public string TraderCompanyType { get; set; }
    /// <summary>
    /// Each Match property stays at VALID, the enum's zero value, when the reply leaves that field
    /// out.
    /// </summary>
    public Match TraderNameMatch { get; set; }
    public Match TraderStreetMatch { get; set; }
    public Match TraderPostalCodeMatch { get; set; }
    public Match TraderCityMatch { get; set; }
    public Match TraderCompanyTypeMatch { get; set; }
}
