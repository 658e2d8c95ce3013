/*
 * Carries the inputs for creating a new price quote header on a job over PUT, and declares the
 * created header as a JobPrice response. Every field except JobId is nullable, so the server can
 * tell a value that was never sent from an explicit one and apply its own defaults to what was
 * left out.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

/// <summary>
/// IReturn&lt;DTO.Job.Price.JobPrice&gt; lets typed ServiceStack clients read the response straight
/// into a JobPrice without naming the type at the call site.
/// </summary>
[OpenApiExport]
[Route("/job/{JobId}/price", "PUT", Summary = "Add a new price header.")]
public class JobPriceAddRequest :
    IReturn<DTO.Job.Price.JobPrice>
{
    /// <summary>
    /// The job Id of the job this price quote will be added to.
    /// </summary>
    [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The job id of the price header you wish to create.")]
    public int JobId { get; set; }

    /// <summary>
    /// Nullable DateTime, so an omitted date stays null and cannot be confused with any real date.
    /// </summary>
    [ApiMember(Name = "PriceDate", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query", Description = "The date of the price header you wish to create.")]
    public DateTime? PriceDate { get; set; }

    [ApiMember(Name = "CurrencyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The currency of the price header you wish to create.")]
    public int? CurrencyId { get; set; }

    /// <summary>
    /// Title and HeadLine are separate optional strings, and null means the caller did not supply
    /// them.
    /// </summary>
    [ApiMember(Name = "Title", IsRequired = false, DataType = "string", ParameterType = "query", Description = "The title of the price header you wish to create.")]
    public string? Title { get; set; }

    [ApiMember(Name = "HeadLine", IsRequired = false, DataType = "string", ParameterType = "query", Description = "The head line of the price header you wish to create.")]
    public string? HeadLine { get; set; }

    [ApiMember(Name = "LCID", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The language of the price header you wish to create.")]
    public int? LCID { get; set; }

    /// <summary>
    /// The stated default is false, but per the description a client template with this mode on
    /// enforces it, so the caller's value is not final when a template is applied.
    /// </summary>
    [ApiMember(Name = "AllowLineCurrencies", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Indicates whether or not specific currencies should be enabled for lines on the price quote. Defaults to false. If a template is applied, based on the client setup, that has this mode enabled the mode will be enforced on the new price quote.")]
    public bool? AllowLineCurrencies { get; set; }

    /// <summary>
    /// If set, a template will not be applied during creation, even if the client has one.
    /// </summary>
    [ApiMember(Name = "SkipTemplateOnCreation", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If set, a template will not be applied during the creation process. Templates are otherwise dictated by the client setting with a default to company variable 39. Defaults to false.")]
    public bool? SkipTemplateOnCreation { get; set; }

    /// <summary>
    /// The VAT and Tax method for the Price Quote.
    /// </summary>
    [ApiMember(Name = "VATAndTaxMethod", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Defines the method used for VAT/Tax on the price quote. Defaults based on company variable 72 - 'PriceQuoteVATAndTaxMethod'.")]
    public int? VATAndTaxMethod { get; set; }
}
