/*
 * Plain data for one fixed asset posting: date, finance account by id and number, asset, amount, a
 * reference given by type, subtype and id, plus voucher date, source operation id and description.
 * It holds no logic.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class FixedAssetPostingWriteModel
    {
        public DateTime PostDate { get; set; }
        public int FinanceAccountId { get; set; }
        public string FinanceAccountNumber { get; set; }
        public int FixedAssetId { get; set; }
        public decimal Amount { get; set; }

        public RefType ReferenceType { get; set; }
        public RefSubType ReferenceSubType { get; set; }
        public int ReferenceId { get; set; }
        public DateTime VoucherDate { get; set; }
        public int OperationId { get; set; }
        public string Description { get; set; }
    }
}
