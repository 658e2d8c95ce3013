namespace WorkBook.Server.Services.Organization.Employees
{
    /// <summary>
    /// Lookup (enum table) ids and values that the company settings page names (written from its caller,
    /// Views/Setup/CompanySettings/BasicSettings; no file holds it). The tables are those of the company's columns in 008's
    /// Company: CompanyType 654, SalesTaxMethodID 664 (the VAT / sales tax setup), WeekendType 637, WeekStart 545 and
    /// WorkDayAverageMethod 602 (the working hours a day); InvoiceNumberResetInterval has no table there: a value of its own.
    /// </summary>
    public static class EnumLookupType
    {
        public enum LookupType
        {
            CompType = 654,
            VatSalesTaxSetup = 664,
            WeekendType = 637,
            WeekDays = 545,
            WorkingHourDay = 602,
            InvoiceNumberResetInterval = 9350
        }

        /// <summary>The VAT / sales tax setups (table 664) on which the page shows the default state and tax.</summary>
        public enum VatSalesTaxSetup
        {
            None = 0,
            CompanyLocation = 1,
            Destination = 2
        }
    }
}
