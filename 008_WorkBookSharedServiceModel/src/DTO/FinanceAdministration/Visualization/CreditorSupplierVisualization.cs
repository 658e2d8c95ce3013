/*
 * Carries one creditor row for display: an Id plus account number, creditor name, company name,
 * initials and country name as plain strings.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    public class CreditorSupplierVisualization
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string CreditorName { get; set; }
        public string CompanyName { get; set; }
        public string Initials { get; set; }
        public string CountryName { get; set; }
    }
}
