namespace WorkBook.Integration.WorkBook.Module.Services
{
    /// <summary>
    /// The name and initials of an active company, as the settings export keeps them by company id to label each
    /// company's exported variables. Written from its one caller (WorkBookImportExportService).
    /// </summary>
    public class CompanyDetails
    {
        public string Name { get; set; }
        public string Initials { get; set; }
    }
}
