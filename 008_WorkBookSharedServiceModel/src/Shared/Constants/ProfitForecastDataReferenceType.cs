namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Reference types of a profit forecast data row (ProfitForecastData.ReferenceTypeId) under the names 087's viewer
    /// update uses. Job is 1 and the intercompany purchase order rows (a job's sub-rows on the same job) are 4, as the
    /// built reviewer change and intercompany recalculation read them; an order realization is the pipeline row, 2, which
    /// the built forecast notification resolves through the pipeline.
    /// </summary>
    public enum ProfitForecastDataReferenceType
    {
        Job = 1,
        OrderRealization = 2,
        IntercompanyPurchaseOrder = 4
    }
}
