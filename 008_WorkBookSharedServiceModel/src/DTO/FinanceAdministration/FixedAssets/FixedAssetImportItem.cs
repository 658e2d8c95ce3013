/*
 * Holds one row of a fixed-asset import, described to the API through ServiceStack ApiMember
 * metadata. Name is the only non-nullable reference, and every other member is nullable, so an
 * omitted value arrives as null and the importer has to supply a default or derive one. The
 * members fall into groups: identity text, the choice of asset group, opening values and
 * depreciation progress, per-asset ledger account numbers, and the accounts that already hold
 * entries made before the import.
 */
using System;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    public class FixedAssetImportItem
    {
        // =============================================
        // Required fields
        // =============================================

        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "Name of the asset (max 255 chars)")]
        public string Name { get; set; }

        // =============================================
        // Optional fields - can be null or omitted
        // =============================================

        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "Description of the asset (max 1000 chars)")]
        public string? Description { get; set; }

        /// <summary>
        /// Declared as string?, so a missing tag is null; uniqueness is only stated in the
        /// description and is not enforced by this type.
        /// </summary>
        [ApiMember(Name = "AssetTag", DataType = "string", IsRequired = false, Description = "Unique company-assigned identifier (max 255 chars)")]
        public string? AssetTag { get; set; }

        // =============================================
        // Main Asset Ledger Information
        // =============================================
        // --- Asset Group ---
        [ApiMember(Name = "AssetGroupName", DataType = "string", IsRequired = false, Description = "Name of the asset group. Will be created if doesn't exist")]
        public string? AssetGroupName { get; set; }

        /// <summary>
        /// Paired with AssetGroupName; per its description, it matters only when the named group
        /// has to be created.
        /// </summary>
        [ApiMember(Name = "AssetGroupDescription", DataType = "string", IsRequired = false, Description = "Description of the asset group (only used if group is created)")]
        public string? AssetGroupDescription { get; set; }

        /// <summary>
        /// A nullable enum: null means the row gives no method, and a set value must be one of the
        /// numbers listed in the description.
        /// </summary>
        [ApiMember(Name = "DepreciationMethod", DataType = "integer", Format = "int32", IsRequired = false, Description = "Depreciation method: 1=StraightLine, 2=ReducingBalance, 3=DoubleDecliningBalance, 4=SumOfYearsDigits")]
        public DepreciationMethod? DepreciationMethod { get; set; }

        /// <summary>
        /// A whole percent rather than a fraction, so 20 means 20%, which is 0.20 of the base.
        /// </summary>
        [ApiMember(Name = "DepreciationPercentage", DataType = "decimal", IsRequired = false, Description = "Depreciation percentage (e.g., 20 for 20%)")]
        public decimal? DepreciationPercentage { get; set; }

        /// <summary>
        /// Counted in months, so a five-year life is 60.
        /// </summary>
        [ApiMember(Name = "UsefulLifeMonths", DataType = "integer", Format = "int32", IsRequired = false, Description = "Total useful life in months")]
        public int? UsefulLifeMonths { get; set; }

        // --- OPTION 1: Explicit AssetGroupId (if you provide this, group name/description/defaults are ignored) ---
        [ApiMember(Name = "AssetGroupId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Explicit asset group ID. If provided, group info above is ignored")]
        public int? AssetGroupId { get; set; }

        // --- Values ---
        [ApiMember(Name = "InitialValue", DataType = "decimal", IsRequired = true, Description = "Initial/purchase value of the asset")]
        public decimal? InitialValue { get; set; }

        /// <summary>
        /// Read as 0 when null, per its description; together with CurrentBookValue it sets the
        /// asset's opening position.
        /// </summary>
        [ApiMember(Name = "AccumulatedDepreciation", DataType = "decimal", IsRequired = false, Description = "Total depreciation accumulated to date. Default: 0")]
        public decimal? AccumulatedDepreciation { get; set; }

        /// <summary>
        /// When null, the description says the value is InitialValue minus AccumulatedDepreciation,
        /// so 10000 and 2500 give 7500.
        /// </summary>
        [ApiMember(Name = "CurrentBookValue", DataType = "decimal", IsRequired = false, Description = "Current book value. If not provided, calculated as InitialValue - AccumulatedDepreciation")]
        public decimal? CurrentBookValue { get; set; }

        /// <summary>
        /// Per its description, this applies only to assets that were already depreciating before
        /// the import.
        /// </summary>
        [ApiMember(Name = "FirstDepreciationDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date of first depreciation (if asset already depreciated)")]
        public DateTime? FirstDepreciationDate { get; set; }

        /// <summary>
        /// Null asks for the date to be worked out from the depreciation schedule instead of being
        /// taken from the row.
        /// </summary>
        [ApiMember(Name = "NextDepreciationDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date of next scheduled depreciation. If null, calculated based on depreciation schedule")]
        public DateTime? NextDepreciationDate { get; set; }

        /// <summary>
        /// Counts depreciation periods already run, not an amount; null is read as 0 per its
        /// description.
        /// </summary>
        [ApiMember(Name = "DepreciationsCompleted", DataType = "integer", Format = "int32", IsRequired = false, Description = "Number of depreciation periods already completed. Default: 0")]
        public int? DepreciationsCompleted { get; set; }

        // =============================================
        // Account Mappings (Asset-Specific)
        // =============================================

        [ApiMember(Name = "AssetAccountNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Asset GL account for this specific asset")]
        public string? AssetAccountNumber { get; set; }

        /// <summary>
        /// Account numbers are held as strings, so leading zeros and formatting survive as typed;
        /// each of the five mapping fields is optional and applies to this asset only.
        /// </summary>
        [ApiMember(Name = "AccumulatedDepreciationAccountNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Accumulated depreciation GL account for this specific asset")]
        public string? AccumulatedDepreciationAccountNumber { get; set; }

        [ApiMember(Name = "DepreciationExpenseAccountNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Depreciation expense GL account for this specific asset")]
        public string? DepreciationExpenseAccountNumber { get; set; }

        [ApiMember(Name = "RevaluationAccountNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Gain/loss on revaluation GL account for this specific asset")]
        public string? RevaluationAccountNumber { get; set; }

        [ApiMember(Name = "DisposalAccountNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Profit/loss on disposal GL account id for this specific asset")]
        public string? DisposalAccountNumber { get; set; }

        // =============================================
        // Entry GL Accounts
        // =============================================
        [ApiMember(Name = "ExistingAssetAccountNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Account containing existing fixed asset GL entries recorded prior to asset import")]
        public string? ExistingAssetAccountNumber { get; set; }

        /// <summary>
        /// Together with ExistingAssetAccountNumber, names where the pre-import balances already
        /// sit, as opposed to the asset's own accounts above.
        /// </summary>
        [ApiMember(Name = "ExistingAccumulatedDepreciationAccountNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Account containing existing fixed asset accumulated depreciation GL entries recorded prior to asset import")]
        public string? ExistingAccumulatedDepreciationAccountNumber { get; set; }
    }
}
