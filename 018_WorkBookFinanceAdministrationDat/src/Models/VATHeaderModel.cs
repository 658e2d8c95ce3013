/*
 * Maps the VatHdr table with only its database-assigned key, which VATRateModel rows refer to.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VatHdr")]
    public class VATHeaderModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("VatHdrId")]
        public int Id { get; set; }
    }
}
