/*
 * Presents an ActVat code without column aliases or API metadata, adding a Visible flag that
 * ActivityVAT does not have.
 */
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    public class ActivityVATVisualization
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }

        public string VATCode { get; set; }

        public string VATName { get; set; }

        public bool ManualCorrectionCode { get; set; }

        public bool Visible { get; set; }
    }
}
