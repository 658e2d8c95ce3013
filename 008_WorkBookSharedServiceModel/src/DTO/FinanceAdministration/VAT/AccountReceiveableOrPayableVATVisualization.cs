/*
 * Presents an ArpVat code without table aliases, matching AccountReceiveableOrPayableVAT property
 * for property. It adds a Visible flag that the table class does not have.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    public class AccountReceiveableOrPayableVATVisualization
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }

        public string VATCode { get; set; }

        public string VATName { get; set; }

        public string ExternalCode { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", value: 520)]
        public int? ExternalType { get; set; }

        public bool Debtor { get; set; }

        public bool Creditor { get; set; }

        public bool VendorInvoiceVatLine { get; set; }

        public bool ManualCorrectionCode { get; set; }

        /// <summary>
        /// Visible has no counterpart in the table class, so it is not read from ArpVat and must be
        /// set by whatever builds this object.
        /// </summary>
        public bool Visible { get; set; }
    }
}
