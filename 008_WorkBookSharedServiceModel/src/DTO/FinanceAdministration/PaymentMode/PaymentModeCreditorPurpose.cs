/*
 * Maps PayModeCrPurpose rows: purpose number, code, classification, definition and name, hung off
 * an optional payment mode type.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    [Alias("PayModeCrPurpose")]
    public class PaymentModeCreditorPurpose
    {
        #region Properties

        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("PayModeTypeId")]
        public int? PaymentModeTypeId { get; set; }


        /// <summary>
        /// The column alias is spelled PurPoseNo.
        /// </summary>
        [Alias("PurPoseNo")]
        public int? PurposeNumber { get; set; }
        public string PurposeCode { get; set; }
        public string PurposeClassification { get; set; }
        public string PurposeDefinition { get; set; }
        public string PurposeName { get; set; }
        #endregion Properties
    }
}
