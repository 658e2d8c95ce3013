/*
 * Maps the FinAccount table, one row per account of a company. Each row holds the account's
 * number, description, type, blocking, VAT and tax links, reporting layout, dimension bit fields,
 * five codes and audit fields. Each property's Alias gives its column, and ApiMember gives the
 * name, type and requiredness shown in the service's API metadata. ForeignKeyInformation names the
 * type each id refers to, including SumFrom, which points back at FinanceAccount itself. As an
 * ApprovalItemBase<FinanceAccount>, it supplies the base with expressions selecting its id and its
 * blocked flag, kept out of both storage and serialization.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Abstract.Approval;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// The table is named FinAccount while the class keeps the longer name.
    /// </summary>
    [Alias("FinAccount")]
    public class FinanceAccount : ApprovalItemBase<FinanceAccount>
    {
        /// <summary>
        /// Column AccId; the database generates the value on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("AccId")] [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the finance account.")]
        public int Id { get; set; }
        /// <summary>
        /// The attribute names Company.Id as the referenced key; being a non-nullable int, an unset
        /// value reads as 0 rather than null.
        /// </summary>
        [Alias("CompId")] [ForeignKeyInformation(typeof(Company), nameof(Company.Id))] [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }
        [Alias("AccNo")] [ApiMember(Name = "AccountNumber", DataType = "string", IsRequired = true, Description = "The number of the associated account.")]
        public string AccountNumber { get; set; }
        [Alias("AccDesc")] [ApiMember(Name = "AccountDescription", DataType = "string", IsRequired = true, Description = "The description of the associated account.")]
        public string AccountDescription { get; set; }
        /// <summary>
        /// Copied into each language's FinanceAccountLanguage when a language is activated.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so an account can exist without a responsible employee; the attribute names
        /// Employee.Id as the target.
        /// </summary>
        [Alias("RespEmpId")] [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))] [ApiMember(Name = "ResponsibleEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who is held responsible.")]
        public int? ResponsibleEmployeeId { get; set; }
        [Alias("AllowVendInv")] [ApiMember(Name = "AllowVendorInvoice", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows vendor invoice. If true, the finance account allows vendor invoice. Otherwise, it does not.")]
        public bool AllowVendorInvoice { get; set; }
        [Alias("ExtAccNo")] [ApiMember(Name = "ExternalAccountNumber", DataType = "string", IsRequired = false, Description = "The associated external account number.")]
        public string ExternalAccountNumber { get; set; }
        /// <summary>
        /// Stored as a plain int in AccType, with the attribute pointing at wbEnum by HeaderId
        /// together with its extra arguments.
        /// </summary>
        [Alias("AccType")] [ApiMember(Name = "AccountType", DataType = "integer", Format = "int32", IsRequired = true, Description = "The type of account.")] [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), "HeaderId", "", 101)]
        public int AccountType { get; set; }
        /// <summary>
        /// References another row of this same table by its Id, so accounts can point at one
        /// another; null when no account is referenced.
        /// </summary>
        [Alias("SumFrom")] [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))] [ApiMember(Name = "SumFrom", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated finance account where the sum is from.")]
        public int? SumFrom { get; set; }
        /// <summary>
        /// Column IsBlocked; BlockedExpr at the end of the class selects this same property for the
        /// base class.
        /// </summary>
        [Alias("IsBlocked")] [ApiMember(Name = "Blocked", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is blocked. If true, the finance account is blocked. Otherwise, it is not.")]
        public bool Blocked { get; set; }
        [Alias("ActVatId")] [ForeignKeyInformation(typeof(VAT.ActivityVAT), nameof(VAT.ActivityVAT.Id))] [ApiMember(Name = "ActivityVATId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated activity VAT.")]
        public int? ActivityVATId { get; set; }
        [ApiMember(Name = "Automatic", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is automatic. If true, the finance account is automatic. Otherwise, it is not.")]
        public bool Automatic { get; set; }
        [ApiMember(Name = "ReportPageBreak", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it has report page break. If true, the finance account has report page break. Otherwise, it does not.")]
        public bool ReportPageBreak { get; set; }
        [ApiMember(Name = "ReportIndentation", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated report indentation.")]
        public int? ReportIndentation { get; set; }
        [ApiMember(Name = "ReportLineFeed", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated report line feed.")]
        public int? ReportLineFeed { get; set; }
        [ApiMember(Name = "LineStyle", DataType = "integer", Format = "int32", IsRequired = false, Description = "The style of the associated line.")]
        public int? LineStyle { get; set; }
        [Alias("LineNum")] [ApiMember(Name = "LineNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number of the associated line.")]
        public int? LineNumber { get; set; }
        /// <summary>
        /// A long holds up to 64 flags, one bit per position; for example 5 (binary 101) has bits 0
        /// and 2 set. Null and 0 both carry no set bit.
        /// </summary>
        [Alias("DimRequered")] [ApiMember(Name = "DimensionRequired", DataType = "integer", Format = "int64", IsRequired = false, Description = "The bit representation of required dimensions.")]
        public long? DimensionRequired { get; set; }
        /// <summary>
        /// Column DimNotAllowed, held in the same 64-bit long form as DimensionRequired and
        /// likewise nullable.
        /// </summary>
        [Alias("DimNotAllowed")] [ApiMember(Name = "DimensionNotAllowed", DataType = "integer", Format = "int64", IsRequired = false, Description = "The bit representation of not allowed dimensions.")]
        public long? DimensionNotAllowed { get; set; }
        /// <summary>
        /// Cd1 to Cd5 are five separate nullable string columns; nothing in this type ties their
        /// values to one another.
        /// </summary>
        [Alias("Cd1")] [ApiMember(Name = "Code1", DataType = "string", IsRequired = false, Description = "The associated first code.")]
        public string Code1 { get; set; }
        [Alias("Cd2")] [ApiMember(Name = "Code2", DataType = "string", IsRequired = false, Description = "The associated second code.")]
        public string Code2 { get; set; }
        [Alias("Cd3")] [ApiMember(Name = "Code3", DataType = "string", IsRequired = false, Description = "The associated third  code.")]
        public string Code3 { get; set; }
        [Alias("Cd4")] [ApiMember(Name = "Code4", DataType = "string", IsRequired = false, Description = "The associated fourth code.")]
        public string Code4 { get; set; }
        [Alias("Cd5")] [ApiMember(Name = "Code5", DataType = "string", IsRequired = false, Description = "The associated fifth code.")]
        public string Code5 { get; set; }
        /// <summary>
        /// Forms the audit fields together with UpdateDate and UpdateType; this type only carries
        /// them, and nothing here sets them when a property changes.
        /// </summary>
        [Alias("UpdateResId")] [ForeignKeyInformation(typeof(Resource), "Id")] [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        public int? UpdateResourceId { get; set; }
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Like AccountType, the value refers to wbEnum through HeaderId with its own extra
        /// argument; with no Alias, the column is UpdateType.
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), nameof(Core.Helpers.wbEnum.HeaderId), "", 291)]
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
        public int? UpdateType { get; set; }
        [ApiMember(Name = "Comment", DataType = "string", IsRequired = false, Description = "The associated comment.")]
        public string Comment { get; set; }
        /// <summary>
        /// Has no Alias, so the column name is TaxCodeId; the attribute names SalesTaxCodeDTO's Id
        /// as the referenced key.
        /// </summary>
        [ForeignKeyInformation(typeof(SalesTax.SalesTaxCodeDTO), "Id")]
        [ApiMember(Name = "TaxCodeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated tax code.")]
        public int? TaxCodeId { get; set; }
        [ApiMember(Name = "ExternalReference", DataType = "string", IsRequired = false, Description = "The associated external reference.")]
        public string ExternalReference { get; set; }
        /// <summary>
        /// Stored as CreateEmpId; unlike UpdateResourceId, which names Resource, this one points at
        /// an Employee.
        /// </summary>
        [Alias("CreateEmpId")] [ForeignKeyInformation(typeof(Employee), "Id")] [ApiMember(Name = "CreateEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who created it.")]
        public int? CreateEmployeeId { get; set; }
        /// <summary>
        /// Has no Alias; the attribute names ChartOfAccountSubType's Id as the referenced key.
        /// </summary>
        [ForeignKeyInformation(typeof(ChartOfAccountSubType), "Id")]
        [ApiMember(Name = "AccountSubTypeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated account subtype.")]
        public int? AccountSubTypeId { get; set; }
        /// <summary>
        /// Has no Alias; the attribute names SecondaryChartAccountDTO's Id as the referenced key.
        /// </summary>
        [ForeignKeyInformation(typeof(Account.SecondaryChartAccountDTO), "Id")]
        [ApiMember(Name = "SecondaryChartOfAccountsId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated secondary chart of accounts entry.")]
        public int? SecondaryChartOfAccountsId { get; set; }
        /// <summary>
        /// Ignore keeps this off the FinAccount columns, and IgnoreDataMember keeps it out of
        /// serialized payloads. As an expression tree rather than a compiled delegate, it lets a
        /// consumer see that the id is the Id property (column AccId). Each read of the property
        /// builds a new expression instance.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override System.Linq.Expressions.Expression<Func<FinanceAccount, int>> IdExpr => x => x.Id;
        /// <summary>
        /// Supplies the blocked-flag selector the same way, pointing at Blocked, which is stored in
        /// column IsBlocked.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<FinanceAccount, bool>> BlockedExpr => x => x.Blocked;
    }
}
