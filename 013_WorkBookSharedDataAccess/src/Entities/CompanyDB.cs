using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.DataAccess.Entities
{
    /// <summary>
    /// A company's Sage MAS 500 settings: whether the integration is on, and whether budgets take their income from the
    /// invoiced total.
    /// </summary>
    [Alias("Companies")]
    public class CompanyDB
    {
        [PrimaryKey]
        public int Id { get; set; }

        public bool? MASIntegrationEnabled { get; set; }

        public bool? MASIntegrationUseInvoiced { get; set; }
    }
}
