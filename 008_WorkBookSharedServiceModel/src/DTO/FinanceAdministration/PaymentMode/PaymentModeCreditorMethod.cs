/*
 * Maps PayModeCrMethod rows, which pair a payment mode type with one PayMethod under a
 * database-generated RecId key.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    [Alias("PayModeCrMethod")]
    public class PaymentModeCreditorMethod
    {
        #region Properties

        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        public int PayModeTypeId { get; set; }

        /// <summary>
        /// Qualified as PaymentTerm.PayMethod because that namespace is not imported in this file.
        /// </summary>
        [ForeignKeyInformation(typeof(PaymentTerm.PayMethod), "Id")]
        public int PayMethodId { get; set; }
        #endregion Properties
    }
}
