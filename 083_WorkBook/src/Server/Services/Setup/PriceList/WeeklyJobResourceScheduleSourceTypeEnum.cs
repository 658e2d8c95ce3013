namespace WorkBook.Server.Services.Setup.PriceList
{
    /// <summary>
    /// Source types of the price list's data rows (GetPricelistDataSetupListResult.SourceType), as the shared
    /// price-list validation names them. ResourceSalesRate = 1: the server's copy of the same validation
    /// (095 PricelistDataSetupListResult.cs) compares SourceType with 1.
    /// </summary>
    public enum WeeklyJobResourceScheduleSourceTypeEnum
    {
        ResourceSalesRate = 1
    }
}
