/*
 * Maps PayModeCrCode rows: a code and description attached to a payment mode type, with a
 * database-generated Id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    [Alias("PayModeCrCode")]
    public class PaymentModeCreditorCode
    {
        #region Properties

        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a code may exist without any payment mode type.
        /// </summary>
        [Alias("PayModeTypeId")]
        public int? PaymentModeTypeId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        #endregion Properties
    }
}
