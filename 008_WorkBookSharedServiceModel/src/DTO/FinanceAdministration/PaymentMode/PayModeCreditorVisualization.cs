/*
 * Read-only shape for rows of PayModeCr, a creditor payment mode joined with its type and company.
 * The column aliases mirror PaymentModeCreditorType (PayModeTypeId, PayModeNo, PayModeName,
 * PayFileProcedure, DefinitionFileCreate, BuildNo), so both classes read the same column names.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    [Alias("PayModeCr")]
    public class PayModeCreditorVisualization
    {
        #region Properties
        [Alias("PayModeId")]
        public int Id { get; set; }

        /// <summary>
        /// TypeId, not Id, is the OrmLite key here, so lookups and updates by key match
        /// PayModeTypeId rather than PayModeId.
        /// </summary>
        [PrimaryKey]
        [Alias("PayModeTypeId")]
        public int TypeId { get; set; }

        [Alias("PayModeNo")]
        public string Number { get; set; }

        [Alias("PayModeName")]
        public string Name { get; set; }

        [Alias("PayFileProcedure")]
        public string FileProcedure { get; set; }

        [Alias("DefinitionFileCreate")]
        public bool CreateDefinitionFile { get; set; }

        public int? CheckType { get; set; }
        public string DefaultFilePath { get; set; }
        public string DefaultEntryFileName { get; set; }
        public string DefaultDefinitionFileName { get; set; }

        [Alias("BuildNo")]
        public int? BuildNumber { get; set; }

        /// <summary>
        /// Links the row to a Company by its Id.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }
        #endregion Properties
    }
}
