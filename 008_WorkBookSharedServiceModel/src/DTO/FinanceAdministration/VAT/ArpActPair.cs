using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

// ReSharper disable InconsistentNaming

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    /// <summary>
    /// A creditor VAT (ArpVat) paired with the activity VAT it is posted with, and the price factor
    /// that pair gives a creditor invoice line. Declared in no file of the first commit; written from
    /// 087's CreditorInvoiceQuerier, which joins it on a detail's creditor VAT ids (ordinary, reverse
    /// charge, prepaid) and reads ActivityVATId, ReverseCharge, ReverseChargeActivityVATId and
    /// PriceFactor. Table and column names follow VatHdr / VendInvDtl (no SQL of the tree shows them).
    /// </summary>
    [Alias("ArpActPair")]
    public class ArpActPair
    {
        [PrimaryKey]
        [Alias("ArpVatId")]
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
        public int Id { get; set; }

        [Alias("ActVatId")]
        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        public int? ActivityVATId { get; set; }

        public bool ReverseCharge { get; set; }

        [Alias("ReverseChargeActVatId")]
        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        public int? ReverseChargeActivityVATId { get; set; }

        [Alias("PriceFct")]
        public decimal? PriceFactor { get; set; }
    }
}
