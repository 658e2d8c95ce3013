/*
 * Holds the switches for copying one price quote's header, phases, lines, notes, print settings
 * and billing plan into another, with optional repricing against the price list and scaling by a
 * factor. The fields sit in an abstract base so the public PUT route and an in-process-only
 * variant share them, and the internal variant adds TransferLineLinks. Nearly every switch is a
 * nullable bool, which keeps an omitted flag apart from false so the per-flag defaults the
 * descriptions state, some true and some false, can apply. Several flags form chains in which a
 * child takes effect only when its parent is on.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

[OpenApiExport]
public abstract class JobPriceCopyLinesBaseRequest
{
    /// <summary>
    /// Id is the destination quote and CopyPriceId is the source quote.
    /// </summary>
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The Price id of the price quote to copy to.")]
    public int Id { get; set; }

    [ApiMember(Name = "CopyPriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The Price id of the price quote to copy from. Defaults to false.")]
    public int? CopyPriceId { get; set; }

    [ApiMember(Name = "CopyHeader", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copies over header data. Defaults to false.")]
    public bool? CopyHeader { get; set; }

    [ApiMember(Name = "CopyActivity", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copies over all phases and lines. Defaults to false.")]
    public bool? CopyActivity { get; set; }

    /// <summary>
    /// Chain: this takes effect only under CopyActivity, and
    /// OverrideExistingActivityPurchaseCurrency takes effect only under this, so the override does
    /// nothing unless both flags above it are on.
    /// </summary>
    [ApiMember(Name = "CopyActivityPurchaseCurrency", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copies over purchase currency if available. Defaults to true, 'CopyActivity' must be enabled.")]
    public bool? CopyActivityPurchaseCurrency { get; set; }

    [ApiMember(Name = "OverrideExistingActivityPurchaseCurrency", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copies over purchase currency if available. Defaults to false, 'CopyActivityPurchaseCurrency' must be enabled.")]
    public bool? OverrideExistingActivityPurchaseCurrency { get; set; }

    [ApiMember(Name = "ExcludeOutOfScopeActivities", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If the price quote is created on the master job, and mixed retainer is enabled, this flag will ensure that out-of-scope activities are not copied over")]
    public bool? ExcludeOutOfScopeActivities { get; set; }

    [ApiMember(Name = "CopyNote", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copies over comments. Defaults to false.")]
    public bool? CopyNote { get; set; }

    [ApiMember(Name = "CopyMaterialCalculation", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copies over material calculations. Defaults to false.")]
    public bool? CopyMaterialCalculation { get; set; }

    /// <summary>
    /// Its default follows CopyHeader rather than a constant: null here with CopyHeader true copies
    /// print settings, while null with CopyHeader null or false does not. Layout and watermark then
    /// default to true, so both are copied unless one is switched off.
    /// </summary>
    [ApiMember(Name = "CopyPrintSetting", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copy over print settings. Defaults to CopyHeader if set, else false.")]
    public bool? CopyPrintSetting { get; set; }

    [ApiMember(Name = "CopyPrintSettingLayout", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copy over print settings' report layout. Depends on 'CopyPrintSetting' and defaults to true.")]
    public bool? CopyPrintSettingLayout { get; set; }

    [ApiMember(Name = "CopyPrintSettingWatermark", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copy over print settings' watermark. Depends on 'CopyPrintSetting' and defaults to true.")]
    public bool? CopyPrintSettingWatermark { get; set; }

    /// <summary>
    /// Parent of the four per-area UpdatePrice flags and UpdatePriceOnlyNullOrZero, each described
    /// as needing this on; the area flags default to true, so UpdatePrice true alone reprices
    /// hours, materials, profit margin and purchases.
    /// </summary>
    [ApiMember(Name = "UpdatePrice", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Updates amounts according to the price list. Can be configured by some of the other parameters.")]
    public bool? UpdatePrice { get; set; }

    [ApiMember(Name = "UpdatePriceHours", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update Hourly rate from the pricelist on the price quote. Defaults to true. UpdatePrice must be enabled.")]
    public bool? UpdatePriceHours { get; set; }

    [ApiMember(Name = "UpdatePriceMaterials", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update Materials from the pricelist on the price quote. Defaults to true. UpdatePrice must be enabled.")]
    public bool? UpdatePriceMaterials { get; set; }

    [ApiMember(Name = "UpdatePriceProfitMargin", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update Profit Margin from the pricelist on the price quote. Defaults to true. UpdatePrice must be enabled.")]
    public bool? UpdatePriceProfitMargin { get; set; }

    [ApiMember(Name = "UpdatePricePurchases", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update Purchases from the pricelist on the price quote. Defaults to true. UpdatePrice must be enabled.")]
    public bool? UpdatePricePurchases { get; set; }

    [ApiMember(Name = "UpdatePriceOnlyNullOrZero", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Only update if value is not null or 0. Defaults to false.  UpdatePrice must be enabled.")]
    public bool? UpdatePriceOnlyNullOrZero { get; set; }

    /// <summary>
    /// Destructive on the target: per the description, its existing phases and lines are deleted.
    /// The property name binds as spelled, so renaming it breaks callers.
    /// </summary>
    [ApiMember(Name = "DeleteExistingActitivyPhases", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Deletes existing phases and lines from the price quote")]
    public bool? DeleteExistingActitivyPhases { get; set; }

    [ApiMember(Name = "CopyPaymentScheme", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copies over the billing plan")]
    public bool? CopyPaymentScheme { get; set; }

    [ApiMember(Name = "RemoveUnusedPhases", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Deletes any unused phases")]
    public bool? RemoveUnusedPhases { get; set; }

    /// <summary>
    /// Kept so existing callers still compile and bind, and Obsolete makes the compiler warn
    /// wherever it is used; the factor now travels in MultiplyValue.
    /// </summary>
    [Obsolete("This value is no longer needed. Use MultiplyValue istead.")]
    [ApiMember(Name = "Multiply", IsRequired = false, DataType = "boolean", ParameterType = "query")]
    public bool? Multiply { get; set; }

    /// <summary>
    /// A decimal?, so null means no scaling; for example, per the description, 1.5 turns 10 hours
    /// into 15 and a sale of 200 into 300.
    /// </summary>
    [ApiMember(Name = "MultiplyValue", IsRequired = false, DataType = "number", Format = "float", ParameterType = "query", Description = "Multiplies with hours, material sale, purchase and extra.")]
    public decimal? MultiplyValue { get; set; }

    /// <summary>
    /// Per the description, read only when CopyHeader is on.
    /// </summary>
    [ApiMember(Name = "ForcedTitle", IsRequired = false, DataType = "string", ParameterType = "query", Description = "With copy header on, this will force a specific title.")]
    public string? ForcedTitle { get; set; }
}

/// <summary>
/// Public entry point that inherits every field and adds none, so its body is only a semicolon.
/// </summary>
[OpenApiExport]
[Route("/job/price/copy/lines", "PUT", Summary = "Copy lines into price quote.")]
public class JobPriceCopyLinesRequest : JobPriceCopyLinesBaseRequest, IReturnVoid;

/// <summary>
/// Restricted to in-process calls and hidden from metadata, so only code inside the service can
/// send it; this lets it expose TransferLineLinks, which the public route lacks.
/// </summary>
[Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
public class JobPriceCopyLinesInternalRequest : JobPriceCopyLinesBaseRequest, IReturnVoid
{
    /// <summary>
    /// Moves the line links that tie the PQ to a PO onto the new PQ; the stated default is false,
    /// so unset means no transfer.
    /// </summary>
    [ApiMember(Name = "TransferLineLinks", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Transfer line links between the PQ and PO to the new PQ. Defaults to false.")]
    public bool? TransferLineLinks { get; set; }
}
