/*
 * One chart-of-accounts row mapped with OrmLite column aliases: identity and numbering, reporting
 * layout, dimension rules, five free codes, update tracking, a translated description, and debit
 * and credit balances. It derives from ShouldSerializeFields. AccId is generated by the database.
 * CompanyId, AccountType and LCID are non-nullable, so a new instance holds 0 in them until they
 * are set, while most other numbers are nullable.
 */
using ServiceStack.DataAnnotations;
using System;
// using WorkBook.Shared.Attributes; (namespace held by no part)
// using WorkBook.Shared.DataAccessLayerEntities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// Visualization DTO of the chart of accounts DB Entry.
    /// </summary>
    public class ChartOfAccountsVisualization : ShouldSerializeFields
    {
        [PrimaryKey, AutoIncrement, Alias("AccId")]
        public Int32 Id { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(Company), "Id", "")]
        public Int32 CompanyId { get; set; }

        [Alias("AccNo")]
        public String AccountNumber { get; set; }
        [Alias("AccDesc")]
        public String AccountDescription { get; set; }

        [Alias("RespEmpId")]
        public Int32? ResponsibleEmployeeId { get; set; }

        [Alias("AllowVendInv")]
        public Boolean AllowVendorInvoice { get; set; }

        [Alias("ExtAccNo")]
        public String ExternalAccountNumber { get; set; }

        /// <summary>
        /// AccountType is stored as an int, and its Description text is carried as it stands;
        /// AccountTypeDescription further down holds the type's text separately.
        /// </summary>
        [Alias("AccType"), Description("Enum 101")]
        public Int32 AccountType { get; set; }

        [Alias("SumFrom")]
        public Int32? SumFrom { get; set; }

        [Alias("IsBlocked")]
        public Boolean Blocked { get; set; }

        [Alias("ActVatId")]
        [ForeignKeyInformation(typeof(ActivityVAT), "Id", "")]
        public Int32? ActivityVATId { get; set; }

        public Boolean Automatic { get; set; }

        [Alias("TmpId")]
        public Int32? TemporaryId { get; set; }

        public Boolean ReportPageBreak { get; set; }
        public Int32? ReportIndentation { get; set; }
        public Int32? ReportLineFeed { get; set; }
        public Int32? LineStyle { get; set; }

        [Alias("LineNum")]
        public Int32? LineNumber { get; set; }

        public Int32? DefaultPostingType { get; set; }
        [Alias("DimRequered")]
        public Int64? DimensionRequired { get; set; }
        [Alias("DimNotAllowed")]
        public Int64? DimensionNotAllowed { get; set; }
        /// <summary>
        /// Code1 to Code5 are free text columns, and this class fixes no meaning for them.
        /// </summary>
        [Alias("Cd1")]
        public string Code1 { get; set; }
        [Alias("Cd2")]
        public string Code2 { get; set; }
        [Alias("Cd3")]
        public string Code3 { get; set; }
        [Alias("Cd4")]
        public string Code4 { get; set; }
        [Alias("Cd5")]
        public string Code5 { get; set; }
        /// <summary>
        /// The update resource, date and type are plain values; nothing here sets them when the row
        /// changes.
        /// </summary>
        [Alias("UpdateResId")]
        public Int32? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public Int32? UpdateType { get; set; }
        public string Comment { get; set; }

        public Int32? TaxCodeId { get; set; }
        public string ExternalReference { get; set; }

        public Int32 LCID { get; set; }

        [Alias("AccDescTranslation")]
        public String AccountDescriptionTranslation { get; set; }

        [Alias("AccTypeDescr")]
        public String AccountTypeDescription { get; set; }

        /// <summary>
        /// The debit and credit balances are separate nullable values; this class doesn't net them.
        /// </summary>
        public Decimal? BalanceDebit { get; set; }

        public Decimal? BalanceCredit { get; set; }

        /// <summary>
        /// Among the account's references, only the subtype and the activity VAT carry
        /// ForeignKeyInformation; SecondaryChartOfAccountsId, TaxCodeId and ResponsibleEmployeeId
        /// have none.
        /// </summary>
        [ForeignKeyInformation(typeof(ChartOfAccountSubType), "Id", "")]
        public Int32? AccountSubTypeId { get; set; }

        public Int32? SecondaryChartOfAccountsId { get; set; }
    }
}
