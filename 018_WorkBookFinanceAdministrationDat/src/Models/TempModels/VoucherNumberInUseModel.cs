/*
 * Describes a single-column temporary table; the leading # in the alias makes SQL Server create it
 * for each session.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.FinanceAdministration.DataAccess.Models.TempModels
{
    [Alias("#VoucherNumberInUseModel")]
    public class VoucherNumberInUseModel
    {
        public VoucherNumberInUseModel(string voucherNumber)
        {
            VoucherNumber = voucherNumber;
        }

        /// <summary>
        /// NVARCHAR(50) limits voucher numbers to 50 characters, and the explicit COLLATE keeps the
        /// column from taking tempdb's default collation when it is compared with other tables.
        /// </summary>
        [CustomField("NVARCHAR(50) COLLATE {{Collation}}")]
        public string VoucherNumber { get; set; }
    }
}
