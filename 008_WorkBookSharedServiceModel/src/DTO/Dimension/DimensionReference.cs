/*
 * Describes each dimension number's structure and where its values are referenced, plus a keyed
 * table of names used to reach a dimension's reference data. In DimensionStructure, raw table and
 * column names are marked IgnoreDataMember, so they stay in the database mapping but are left out
 * of serialized payloads. Paired computed properties marked [Ignore] are not mapped to columns,
 * but they are serialized and expose only whether each column is set.
 * DimensionReferenceConfiguration holds table, column and request names as plain strings, keyed by
 * a DimensionReferenceKey.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Dimension
{
    /// <summary>
    /// Has no PrimaryKey attribute; OrmLite treats the property named Id, here the DimNum column,
    /// as the key by convention.
    /// </summary>
    public class DimensionStructure
    {
        [Alias("DimNum")]
        public int Id { get; set; }

        [Alias("DimName")]
        public string Name { get; set; }

        [Alias("DimType")]
        public int Type { get; set; }

        [Alias("DimTypeIsOptional")]
        public bool TypeIsOptional { get; set; }

        [IgnoreDataMember]
        [Alias("RefTable")]
        public string ReferenceTable { get; set; }

        [IgnoreDataMember]
        [Alias("RefColumnId")]
        public string ReferenceColumnId { get; set; }

        [IgnoreDataMember]
        [Alias("RefColumnDescription")]
        public string ReferenceColumnDescription { get; set; }

        [IgnoreDataMember]
        [Alias("RefColumnActive")]
        public string ReferenceColumnActive { get; set; }

        [IgnoreDataMember]
        public bool IsCompanyDependent { get; set; }

        public bool JobIsOptional { get; set; }

        public bool EnableOnlyOnJob { get; set; }

        public bool LedgerEnableIsOptional { get; set; }

        [Alias("VouchRegIntIsOptional")]
        public bool CreditorInvoiceOperatingEntryOptional { get; set; }

        [Alias("VouchRegJobIsOptional")]
        public bool CreditorInvoiceProjectEntryOptional { get; set; }

        [Alias("EnablePipelineBudget")]
        public bool Pipeline { get; set; }

        public bool EnableEmployeeReporting { get; set; }

        public int? DisplayOrder { get; set; }

        [IgnoreDataMember]
        public string CompanyIdColumn { get; set; }

        /// <summary>
        /// True whenever CompanyIdColumn is non-null; an empty string still counts as set.
        /// </summary>
        [Ignore]
        public bool UsingCompanyId => CompanyIdColumn != null;

        [IgnoreDataMember]
        [Alias("RefColumnJob")]
        public String ReferenceColumnJob { get; set; }

        /// <summary>
        /// Every Enabled flag below follows the same rule: a null column name gives false, and any
        /// other string, even an empty one, gives true.
        /// </summary>
        [Ignore]
        public bool EnabledOnJob => ReferenceColumnJob != null;

        [IgnoreDataMember]
        [Alias("RefColumnPipelineBudget")]
        public string ReferenceColumnPipelineBudget { get; set; }

        [Ignore]
        public bool EnabledOnPipelineBudget => ReferenceColumnPipelineBudget != null;

        [IgnoreDataMember]
        [Alias("RefColumnVendInvDtl")]
        public string ReferenceColumnVendInvDtl { get; set; }

        [Ignore]
        public bool EnabledOnVendorInvoiceDetail => ReferenceColumnVendInvDtl != null;

        [IgnoreDataMember]
        [Alias("RefColumnFinPosting")]
        public string ReferenceColumnFinPosting { get; set; }

        [Ignore]
        public bool EnabledOnFinancePosting => ReferenceColumnFinPosting != null;

        [IgnoreDataMember]
        [Alias("RefColumnFinJournalEntry")]
        public string ReferenceColumnFinJournalEntry { get; set; }

        [Ignore]
        public bool EnabledOnFinanceJournalEntry => ReferenceColumnFinJournalEntry != null;

        /// <summary>
        /// Each Normalised flag is hidden from payloads, while its Enable mirror is serialized but
        /// never stored. The mirrors are read-only, so a client cannot set them.
        /// </summary>
        [IgnoreDataMember]
        public bool NormalisedPriceAndInvoiceLines { get; set; }

        [Ignore]
        public bool EnablePriceAndInvoiceLines => NormalisedPriceAndInvoiceLines;

        [IgnoreDataMember]
        public bool NormalisedJobAdjustmentLine { get; set; }

        [Ignore]
        public bool EnableJobAdjustmentLine => NormalisedJobAdjustmentLine;

        /// <summary>
        /// This column name, DevelopmentComment, BuildNo and NormalizedFinanceAccountDefault have
        /// no serialized mirror, so clients see none of them.
        /// </summary>
        [IgnoreDataMember]
        [Alias("RefColumnFinanceGenerel")]
        public string ReferenceColumnFinanceGenerel { get; set; }

        [IgnoreDataMember]
        public string DevelopmentComment { get; set; }

        [IgnoreDataMember]
        public int? BuildNo { get; set; }

        public bool EnableOnSubscription { get; set; }

        public bool AllowCrossCompanyValues { get; set; }

        public bool ConsolidatedInvoiceAllowed { get; set; }

        public bool CompanyDefaultAvailable { get; set; }

        public bool TaskListAllowed { get; set; }

        public bool CustomerDefaultAvailable { get; set; }

        public bool SubscriptionDefaultAvailable { get; set; }

        public bool CompanyAccessEnabled { get; set; }

        [IgnoreDataMember]
        public bool NormalisedActivityDefault { get; set; }

        [Ignore]
        public bool EnabledActivityDefault => NormalisedActivityDefault;

        [IgnoreDataMember]
        public bool NormalizedFinanceAccountDefault { get; set; }

        public string SortColumn { get; set; }
    }

    /// <summary>
    /// Keyed directly by a DimensionReferenceKey rather than an int. The table and column names
    /// cover the reference table and a normalized table, and the three request names cover edit
    /// checks, access checks and change events. All are plain strings that nothing here validates.
    /// </summary>
    public class DimensionReferenceConfiguration
    {
        [PrimaryKey]
        public DimensionReferenceKey Id { get; set; }
        public string TableName { get; set; }
        public string IdColumnName { get; set; }
        public string ReferenceColumnName { get; set; }
        public string OptionalColumnName { get; set; }
        public string NormalizedColumnName { get; set; }
        public string NormalizedTableName { get; set; }
        public string NormalizedIdColumnName { get; set; }
        public string NormalizedValueColumnName { get; set; }
        public string NormalizedDimensionColumnName { get; set; }
        public string EditCheckRequestName { get; set; }
        public string AccessCheckRequestName { get; set; }
        public string ChangedEventRequestName { get; set; }        
    }
}
