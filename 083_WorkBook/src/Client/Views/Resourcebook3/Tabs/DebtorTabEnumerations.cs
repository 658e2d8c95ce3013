namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    /// <summary>
    /// The company values the debtor tab compares with (it imported them from WorkBook.Client.Resources.Selvovo, which
    /// no part holds): the sales tax methods of 008's SalesTaxMethod (USA 1, Canada 2, European VAT 3; the other screens
    /// test SalesTaxMethodID == 3 for VAT and &lt; 3 for sales tax).
    /// </summary>
    public static class CompanyEnumeration
    {
        public enum SalesTaxMethodEnum
        {
            USASalesTax = 1,
            CanadianSalesTax = 2,
            VAT = 3
        }
    }

    /// <summary>
    /// The resource book values the debtor tab compares with: the resource types of 008's ResourceType (the customers
    /// are Client, 3).
    /// </summary>
    public static class ResourcebookEnumeration
    {
        public enum ResourceTypeEnum
        {
            Customer = 3
        }
    }
}
