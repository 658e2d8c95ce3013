namespace WorkBook.Server.Models
{
    /// <summary>
    /// Written from its caller (AddPriceListDataDlg lists the price list data source types through
    /// GetEnumDescr(MessageGroup.PriceListDataSourceType); no part holds it): enum header ids.
    /// PriceListDataSourceType = 3002, the header the shared model gives the same enum (008 EnumHeaders.PricelistDataSourceType).
    /// </summary>
    public static class MessageGroup
    {
        public const int PriceListDataSourceType = 3002;
    }
}
