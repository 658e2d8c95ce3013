/*
 * Adds voucher number, invoice number and job id to the stored operation fields; it is marked
 * DatabaseTable(false), unlike its base.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    
    public class FixedAssetOperationDetails : FixedAssetOperation
    {
        public string VoucherNumber { get; set; }

        public string InvoiceNumber { get; set; }

        public int? JobId { get; set; }
    }
}
