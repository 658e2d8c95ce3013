/*
 * Maps one row of job key figures per job and currency from the JobKeyFiguresCurrency table
 * through OrmLite aliases. Price figures come in an unsuffixed group and in groups suffixed 10,
 * 20, 40 and 50, and the retainer figures in unsuffixed, 40 and 50 variants. Every figure is a
 * nullable decimal, so a missing value stays null instead of becoming zero. Properties marked
 * Ignore are outside the mapping, so OrmLite neither reads nor writes them.
 */
using ServiceStack.DataAnnotations;


using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.ViewDTO.Job; (namespace held by no part)


namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

[Alias("JobKeyFiguresCurrency")]
public class JobKeyFigureVisualization
{
    /// <summary>
    /// Forms the composite key together with CurrencyId. nameof(Id) resolves against this class's
    /// own property and yields "Id", so renaming this property would also change the name passed
    /// for Job's key.
    /// </summary>
    [Alias("JobId")]
    [PrimaryKey]
    [ForeignKeyInformation(typeof(Job), nameof(Id), "", 0)]
    public int Id { get; set; }

    /// <summary>
    /// Second half of the key; it names CurrencyDTO.Id through the same attribute.
    /// </summary>
    [PrimaryKey]
    [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id), "", 0)]
    public int CurrencyId { get; set; }

    /// <summary>
    /// Unsuffixed price group; each suffixed group below repeats Hours, Sale, ExtCost, GrossProfit,
    /// IntCost and NetProfit, with the suffix appended to every column name.
    /// </summary>
    public decimal? PriceHours { get; set; }

    public decimal? PriceSale { get; set; }

    /// <summary>
    /// The alias carries the column name, so the property can be renamed without breaking the
    /// mapping, but the alias cannot.
    /// </summary>
    [Alias("PriceExtCost")]
    public decimal? PriceExternalCost { get; set; }

    public decimal? PriceGrossProfit { get; set; }

    [Alias("PriceIntCost")]
    public decimal? PriceInternalCost { get; set; }

    public decimal? PriceNetProfit { get; set; }

    /// <summary>
    /// In each suffixed group only the ExtCost and IntCost columns are aliased; the other four map
    /// by property name, so a new group must keep that pattern.
    /// </summary>
    public decimal? PriceHours10 { get; set; }

    public decimal? PriceSale10 { get; set; }

    [Alias("PriceExtCost10")]
    public decimal? PriceExternalCost10 { get; set; }

    public decimal? PriceGrossProfit10 { get; set; }

    [Alias("PriceIntCost10")]
    public decimal? PriceInternalCost10 { get; set; }

    public decimal? PriceNetProfit10 { get; set; }

    public decimal? PriceHours20 { get; set; }

    public decimal? PriceSale20 { get; set; }

    [Alias("PriceExtCost20")]
    public decimal? PriceExternalCost20 { get; set; }

    public decimal? PriceGrossProfit20 { get; set; }

    [Alias("PriceIntCost20")]
    public decimal? PriceInternalCost20 { get; set; }

    public decimal? PriceNetProfit20 { get; set; }

    public decimal? PriceHours40 { get; set; }

    public decimal? PriceSale40 { get; set; }

    [Alias("PriceExtCost40")]
    public decimal? PriceExternalCost40 { get; set; }

    public decimal? PriceGrossProfit40 { get; set; }

    [Alias("PriceIntCost40")]
    public decimal? PriceInternalCost40 { get; set; }

    public decimal? PriceNetProfit40 { get; set; }

    public decimal? PriceHours50 { get; set; }

    public decimal? PriceSale50 { get; set; }

    [Alias("PriceExtCost50")]
    public decimal? PriceExternalCost50 { get; set; }

    public decimal? PriceGrossProfit50 { get; set; }

    [Alias("PriceIntCost50")]
    public decimal? PriceInternalCost50 { get; set; }

    public decimal? PriceNetProfit50 { get; set; }

    /// <summary>
    /// These source figures map by property name, except the purchase-order pair, which needs
    /// aliases.
    /// </summary>
    public decimal? TimeHours { get; set; }

    public decimal? TimeSale { get; set; }

    public decimal? TimeCost { get; set; }

    public decimal? MaterialNumber { get; set; }

    public decimal? MaterialSale { get; set; }

    public decimal? MaterialCost { get; set; }

    /// <summary>
    /// The alias spelling is the column name and must stay exactly as written, even though the
    /// property is spelled PurchaseOrder.
    /// </summary>
    [Alias("PurshaceOrderSale")]
    public decimal? PurchaseOrderSale { get; set; }

    [Alias("PurshaceOrderCost")]
    public decimal? PurchaseOrderCost { get; set; }

    public decimal? VendorCost { get; set; }

    public decimal? VendorSale { get; set; }

    public decimal? InvoiceClosedHours { get; set; }


    public decimal? InvoiceClosedSale { get; set; }

    public decimal? InvoiceDraftHours { get; set; }

    public decimal? InvoiceDraftSale { get; set; }

    public decimal? InvoiceApprovedHours { get; set; }

    public decimal? InvoiceApprovedSale { get; set; }

    /// <summary>
    /// The Resv columns are exposed under Adjustment names; only these aliases tie them to the
    /// table.
    /// </summary>
    [Alias("ResvTime")]
    public decimal? AdjustmentTime { get; set; }

    [Alias("ResvMat")]
    public decimal? AdjustmentMat { get; set; }

    [Alias("ResvExtMat")]
    public decimal? AdjustmentExternalMat { get; set; }

    public decimal? PartInvoiceAmount { get; set; }

    public decimal? PlanSale { get; set; }

    public decimal? PlanCost { get; set; }

    public decimal? TotalExpenseSale { get; set; }

    public decimal? TotalExpenseCost { get; set; }

    public decimal? PlanHours { get; set; }

    /// <summary>
    /// Ignored, unlike PlanHours and PlanSale: these stay null after a load unless other code sets
    /// them.
    /// </summary>
    [Ignore]
    public decimal? NonCompletedPlannedHours { get; set; }

    [Ignore]
    public decimal? NonCompletedPlannedSale { get; set; }

    /// <summary>
    /// Unaliased, so it maps to a column of exactly this name, while its 40 and 50 variants use
    /// aliases that differ from their property names.
    /// </summary>
    public decimal? ProjectRetainerEstMasterHrs { get; set; }

    [Alias("ProjectRetainerEstMasterHrs40")]
    public decimal? ProjectRetainerEstimatedMasterHours40 { get; set; }

    public decimal? ProjectRetainerEstDeliveryHrs { get; set; }

    [Alias("ProjectRetainerEstMasterHrs50")]
    public decimal? ProjectRetainerEstimatedMasterHours50 { get; set; }

    [Alias("ProjectRetainerEstDeliveryHrs40")]
    public decimal? ProjectRetainerEstimatedDeliveryHours40 { get; set; }

    [Alias("ProjectRetainerEstDeliveryHrs50")]
    public decimal? ProjectRetainerEstimatedDeliveryHours50 { get; set; }

    [Alias("ProjectRetainerHrsNotBooked")]
    public decimal? ProjectRetainerHoursNotBooked { get; set; }

    /// <summary>
    /// The cost and sale retainer figures follow the same split: the unsuffixed properties map by
    /// their own names, the 40 and 50 variants by alias.
    /// </summary>
    public decimal? ProjectRetainerEstMasterHrsCost { get; set; }

    [Alias("ProjectRetainerEstMasterHrsCost40")]
    public decimal? ProjectRetainerEstimatedMasterHoursCost40 { get; set; }

    [Alias("ProjectRetainerEstMasterHrsCost50")]
    public decimal? ProjectRetainerEstimatedMasterHoursCost50 { get; set; }

    public decimal? ProjectRetainerEstDeliveryHrsCost { get; set; }

    [Alias("ProjectRetainerEstDeliveryHrsCost40")]
    public decimal? ProjectRetainerEstimatedDeliveryHoursCost40 { get; set; }

    [Alias("ProjectRetainerEstDeliveryHrsCost50")]
    public decimal? ProjectRetainerEstimatedDeliveryHoursCost50 { get; set; }

    public decimal? ProjectRetainerEstMasterHrsSale { get; set; }

    [Alias("ProjectRetainerEstMasterHrsSale40")]
    public decimal? ProjectRetainerEstimatedMasterHoursSale40 { get; set; }

    [Alias("ProjectRetainerEstMasterHrsSale50")]
    public decimal? ProjectRetainerEstimatedMasterHoursSale50 { get; set; }

    [Alias("ProjectRetainerEstDeliveryHrsSale40")]
    public decimal? ProjectRetainerEstimatedDeliveryHoursSale40 { get; set; }

    [Alias("ProjectRetainerEstDeliveryHrsSale50")]
    public decimal? ProjectRetainerEstimatedDeliveryHoursSale50 { get; set; }

    [Alias("ProjectRetainerPlanHrsRemaining")]
    public decimal? ProjectRetainerPlanHoursRemaining { get; set; }

    /// <summary>
    /// The internal, external and remaining amounts are separate columns; nothing in this class
    /// derives one from the others.
    /// </summary>
    [Alias("ProjectRetainerInvInternal")]
    public decimal? ProjectRetainerInvoicedInternal { get; set; }

    [Alias("ProjectRetainerInvExternal")]
    public decimal? ProjectRetainerInvoicedExternal { get; set; }

    [Alias("ProjectRetainerInvRemaining")]
    public decimal? ProjectRetainerInvoiceRemaining { get; set; }

    /// <summary>
    /// None of the original hours and amounts has an alias, so each property name must match its
    /// column exactly.
    /// </summary>
    public decimal? ProjectRetainerOriginalHours { get; set; }

    public decimal? ProjectRetainerOriginalHours40 { get; set; }

    public decimal? ProjectRetainerOriginalHours50 { get; set; }

    public decimal? ProjectRetainerOriginalAmount { get; set; }

    public decimal? ProjectRetainerOriginalAmount40 { get; set; }

    public decimal? ProjectRetainerOriginalAmount50 { get; set; }

    public decimal? ProjectRetainerDeliveryOriginalHours { get; set; }

    public decimal? ProjectRetainerDeliveryOriginalHours40 { get; set; }

    public decimal? ProjectRetainerDeliveryOriginalHours50 { get; set; }

    public decimal? ProjectRetainerDeliveryOriginalAmount { get; set; }

    public decimal? ProjectRetainerDeliveryOriginalAmount40 { get; set; }

    public decimal? ProjectRetainerDeliveryOriginalAmount50 { get; set; }

    /// <summary>
    /// JobKeyFigureBasicVisualization maps same-named progress properties as columns; here they and
    /// the month hours are excluded and stay null after a load unless set elsewhere.
    /// </summary>
    [Ignore]
    public decimal? HoursPreviousMonth { get; set; }

    [Ignore]
    public decimal? HoursCurrentMonth { get; set; }

    [Ignore]
    public decimal? PriceToProgress { get; set; }

    [Ignore]
    public decimal? CompleteCalculatedProgress { get; set; }

    [Ignore]
    public decimal? PriceTimeRegHoursCostProgress { get; set; }

    [Ignore]
    public decimal? PriceGPProgress { get; set; }

    [Ignore]
    public decimal? InvoiceToCost { get; set; }
}
