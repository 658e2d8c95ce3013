using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Json.Schema.Generation;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

/// <summary>
/// Represents the address of the creditor as inferred by OCR.
/// </summary>
[AdditionalProperties(false)]
public record CreditorAddress
{
    /// <summary>
    /// Primary address line for the creditor.
    /// </summary>
    [Description("The primary street address or building number of the creditor or vendor. This is usually the first line of the full address and may include house number, street name, or suite/unit number. Typically found near the vendor's name in the invoice header or footer.")]
    public required string Address1 { get; init; }

    /// <summary>
    /// Secondary address line for the creditor.
    /// </summary>
    [Description("The secondary address line of the creditor or vendor’s address, often used for apartment numbers, suite, floor, building names, or other additional location details. Typically located immediately below the primary address line (address1) near the vendor’s name.")]
    public required string Address2 { get; init; }

    /// <summary>
    /// Additional address line for the creditor.
    /// </summary>
    [Description("An optional third line of the creditor or vendor's address, often used for district, neighborhood, locality, or other supplementary address details. Usually appears below address1 and address2, close to the vendor’s name and main address block.")]
    public required string Address3 { get; init; }

    /// <summary>
    /// ZIP or postal code for the creditor.
    /// </summary>
    [Description("The postal or ZIP code of the creditor or vendor’s address, used for mail routing. Typically located near the city or state/province in the address block, often appearing on the same line or immediately below address lines. Formats vary by country and may include digits, letters, or a combination (e.g., '94105', 'SW1A 1AA', '10001-1234').")]
    public required string ZipCode { get; init; }

    /// <summary>
    /// City or locality name for the creditor.
    /// </summary>
    [Description("The city or locality name of the creditor or vendor's address. Typically found within the address block, usually near the postal/ZIP code and state or province.")]
    public required string City { get; init; }

    /// <summary>
    /// Country where the creditor is located.
    /// </summary>
    [Description("The 2-letter ISO 3166-1 alpha-2 country code of the creditor or vendor's address (e.g., 'US' for United States, 'DE' for Germany). Typically found at the bottom of the address block on an invoice. This code is used to infer locale-specific formats such as dates and tax information. If country can't be found refer to currency to determine country.")]
    public required string Country { get; init; } // 2-letter country code (e.g. "US", "DE")
}
