/*
 * Bare id, name and active-flag row with no mapping attributes.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    public class DebtorCustomersVisualization
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
    }
}
