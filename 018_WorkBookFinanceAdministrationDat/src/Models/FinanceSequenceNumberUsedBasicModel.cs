/*
 * Maps the FinSeqNoUsed table for OrmLite, one voucher number per row with an optional company id.
 * Unlike CreditorInvoiceModel, this class declares no unique index on CompanyId and VoucherNumber.
 */
using ServiceStack.DataAnnotations;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("FinSeqNoUsed")]
    public class FinanceSequenceNumberUsedBasicModel
    {
        [Alias("ID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int? CompanyId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [Alias("Free")]
        public bool InUse { get; set; }
    }
}
