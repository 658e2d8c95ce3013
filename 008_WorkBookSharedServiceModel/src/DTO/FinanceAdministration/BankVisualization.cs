/*
 * Holds read-side and lookup types for banks. BankVisualization repeats Bank's columns under the
 * same aliases and adds partner, reporting group and public registration number. It carries no
 * ApiMember metadata and no field filtering. BankName is the list that Bank.BankNameId points
 * into. ElectronicInvoiceCustomVisualization is a small id and name pair keyed by a string.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration // Path to API
{
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System;

    [OpenApiExport]
    public class BankVisualization
    {
        /// <summary>
        /// As in Bank, the column is BankId, but here it has no PrimaryKey or AutoIncrement
        /// attribute.
        /// </summary>
        [Alias("BankId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id))]
        public int CompanyId { get; set; }

        [Alias("BankCd")]
        public string BankCodeShort { get; set; }

        [Alias("BankTitle")]
        public string Title { get; set; }

        [Alias("AccId")]
        public int? AccountId { get; set; }

        [Alias("RegNo")]
        public string RegistrationNumber { get; set; }

        [Alias("AccountNo")]
        public string AccountNumber { get; set; }

        public string SwiftBIC { get; set; }

        public string IBAN { get; set; }
        public string BankCode { get; set; }
        public bool UseAsCreditor { get; set; }

        [Alias("ArpVatId")]
        public int? AccountReceivablePayableVatId { get; set; }

        [ForeignKeyInformation(typeof(BankName), nameof(BankName.Id))]
        public int? BankNameId { get; set; }

        public int? CurrencyId { get; set; }

        [Alias("BankStatementNo")]
        public int? BankStatementNumber { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }
        public DateTime? ReconciliationDate { get; set; }
        public decimal? ReconciliationAmount { get; set; }

        /// <summary>
        /// Bank calls this value ReconciliationDiff. With no Alias on either property, each maps to
        /// its own property name, so the two do not share a column name.
        /// </summary>
        public decimal? ReconciliationDifference { get; set; }
        public bool UseReconsiliation { get; set; }

        public int? ABRImportFormat { get; set; }
        public int? FromDateOffset { get; set; }
        public int? ToDateOffset { get; set; }

        [Alias("BankRefferenceId")]
        public string BankReferenceId { get; set; }

        [Alias("sortdirection")]
        public int? SortDirection { get; set; }

		/// <summary>
		/// The ForeignKeyInformation here names the key as the literal "Id" rather than through
		/// nameof, so renaming the target property would not update it.
		/// </summary>
		[Alias("ArpAccId")]
		[ForeignKeyInformation(typeof(FinancialPartner), "Id")]
		public int? FinancialPartnerId { get; set; }

		[Alias("ArpGrpId")]
		[ForeignKeyInformation(typeof(ReportingGroup), "Id")]
		public int? ReportingGroupId { get; set; }

        [Alias("PublicRegNo")]
        public string PublicRegistrationNumber { get; set; }
    }

    /// <summary>
    /// The class has no Alias, so its table name comes from the class name. Title is stored in a
    /// column also called BankName, and Id in BankNameId.
    /// </summary>
    public class BankName
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("BankNameId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the bank name.")]
        public int Id { get; set; }

        [Alias("BankName")]
        [ApiMember(Name = "Title", DataType = "string", IsRequired = true, Description = "The title of the bank name.")]
        public string Title { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.CountryDTO), nameof(DTO.Core.CountryDTO.Id))]
        [ApiMember(Name = "CountryId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated country.")]
        public int? CountryId { get; set; }
    }

    /// <summary>
    /// The primary key is a string without AutoIncrement, so the caller must supply Id when
    /// inserting.
    /// </summary>
    public class ElectronicInvoiceCustomVisualization
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
