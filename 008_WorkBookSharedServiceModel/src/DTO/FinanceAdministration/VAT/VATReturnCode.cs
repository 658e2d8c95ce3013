/*
 * Defines a VAT return code with a code, a description, a sign-reversal flag and an optional HMRC
 * mapping id, keyed by an auto-incremented Id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    public class VATReturnCode
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public bool ReverseSign { get; set; }

        public int? HMRCMappingId { get; set; }
    }
}
