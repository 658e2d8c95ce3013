/*
 * Describes the intercompany posting setup between an owner company and a vendor company. It is
 * stored in the ICMain table and sent as the body of a POST that updates it, and IReturn tells
 * ServiceStack clients that the response is the same type. Each property pairs an OrmLite Alias
 * for its column with an ApiMember entry for the exported OpenAPI description, so the API name can
 * differ from both the property and the column. Accounts and banks come in owner and vendor pairs.
 * The profit share, expense and material methods point into enumeration headers through
 * ForeignKeyInformation.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
    /// <summary>
    /// Configuration for inter company 
    /// </summary>
    [OpenApiExport]
    [Alias("ICMain")]
    [Route("/settings/company/intercompany/main/", "post", Summary = "updates an intercompany main record")]
    [Api(Description =
        "Settings for intercompany postings. Requires finance access to the owner company to read/modify")]
    public class InterCompanyMain : IReturn<InterCompanyMain>
	{
        /// <summary>
        /// Maps to the RecID column and is marked required in the API, although the database
        /// assigns it on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("RecID"), ApiMember(Name = "Id", DataType = "integer", Format="int32", Description = "InterCompany id", ParameterType = "body", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Both company ids are plain ints, so a client that omits one sends 0 even though the API
        /// marks them required.
        /// </summary>
        [Alias("OwnerCompID"), ForeignKeyInformation(typeof(Core.Company), "Id", "", (int)wbEnums.Foreign_Keys.Company)]
        [ApiMember(Name = "OwnerCompanyId", DataType = "integer", Format="int32", Description = "Owner company id", ParameterType = "body", IsRequired = true)]
        public int OwnerCompanyId { get; set; }

        [Alias("VendorCompID"), ForeignKeyInformation(typeof(Core.Company), "Id", "", (int)wbEnums.Foreign_Keys.Company)]
        [ApiMember(Name = "VendorCompanyId", DataType = "integer", Format="int32", Description = "Vendor company id", ParameterType = "body", IsRequired = true)]
        public int VendorCompanyId { get; set; }

        /// <summary>
        /// The four operating and balance account ids each reference a FinanceAccount and are
        /// optional; null leaves that posting account unset.
        /// </summary>
        [Alias("OwnerOperatingAccID"), ForeignKeyInformation(typeof(FinanceAccount), "Id", "", (int)wbEnums.Foreign_Keys.Account)]
        [ApiMember(Name = "OwnerOperatingAccountId", DataType = "integer", Format="int32", Description = "Owner operating account id", ParameterType = "body", IsRequired = false)]
        public int? OwnerOperatingAccountId { get; set; }

        [Alias("OwnerBalanceAccID"), ForeignKeyInformation(typeof(FinanceAccount), "Id", "", (int)wbEnums.Foreign_Keys.Account)]
        [ApiMember(Name = "OwnerBalanceAccountId", DataType = "integer", Format="int32", Description = "Owner balance account id", ParameterType = "body", IsRequired = false)]
        public int? OwnerBalanceAccountId { get; set; }

        [Alias("VendorOperatingAccID"), ForeignKeyInformation(typeof(FinanceAccount), "Id", "", (int)wbEnums.Foreign_Keys.Account)]
        [ApiMember(Name = "VendorOperatingAccountId", DataType = "integer", Format="int32", Description = "Vendor operating account id", ParameterType = "body", IsRequired = false)]
        public int? VendorOperatingAccountId { get; set; }

        [Alias("VendorBalanceAccID"), ForeignKeyInformation(typeof(FinanceAccount), "Id", "", (int)wbEnums.Foreign_Keys.Account)]
        [ApiMember(Name = "VendorBalanceAccountId", DataType = "integer", Format="int32", Description = "Vendor balance account id", ParameterType = "body", IsRequired = false)]
        public int? VendorBalanceAccountId { get; set; }

        /// <summary>
        /// The API names this ProfitShareMethodId while the property and the column keep
        /// ProfitShareMethod. It is a non-nullable int, so an absent value arrives as 0.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnums.Enumerations.InterCompany_Profit_Share_Method)]
        [ApiMember(Name = "ProfitShareMethodId", DataType = "integer", ParameterType = "body", Format = "int32", Description = "Profit share method id", IsRequired = true)]
        public int ProfitShareMethod { get; set; }

        /// <summary>
        /// ExternalExpenseMethod and MaterialExpenseMethod are nullable ints although the API marks
        /// them required, so readers must still handle null.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnums.Enumerations.InterCompany_External_Expense_Method)]
        [ApiMember(Name = "ExternalExpenseMethodId", DataType = "integer", ParameterType = "body", Format = "int32", Description = "External expense method id", IsRequired = true)]
        public int? ExternalExpenseMethod { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnums.Enumerations.InterCompany_Material_Expense_Method)]
        [ApiMember(Name = "MaterialExpenseMethodId", DataType = "integer", ParameterType = "body", Format = "int32", Description = "Material expense method id", IsRequired = true)]
        public int? MaterialExpenseMethod { get; set; }

        /// <summary>
        /// ApiMember exposes ProfitShare as IsProfitShare and MaterialSettle as IsMaterialSettle,
        /// and MaterialSettle is stored in the MatSettle column.
        /// </summary>
        [ApiMember(Name = "IsProfitShare", DataType = "boolean", ParameterType = "body", Description = "Is profit share", IsRequired = true)]
        public bool ProfitShare { get; set; }

        [Alias("MatSettle"), ApiMember(Name = "IsMaterialSettle", DataType = "boolean", ParameterType = "body", Description = "Is material settle", IsRequired = true)]
        public bool MaterialSettle { get; set; }

        /// <summary>
        /// Optional, unlike the other enumeration-backed methods, and it points to its own
        /// enumeration header.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnums.Enumerations.Interco_Profitshare_Principle)]
        [ApiMember(Name = "ProfitSharePrincipleId", DataType = "integer", Format="int32", ParameterType = "body", Description = "Profit share principle id", IsRequired =false)]
        public int? ProfitSharePrinciple { get; set; }

        /// <summary>
        /// Bank ids carry no ForeignKeyInformation, unlike the account ids, so no reference type is
        /// declared for them.
        /// </summary>
        [Alias("VouchMoveOwnerBankID"), ApiMember(Name = "VoucherMoveOwnerBankId", DataType = "integer", Format="int32", Description = "Voucher move owner bank id", ParameterType = "body", IsRequired = false)]
        public int? VoucherMoveOwnerBankId { get; set; }

        [Alias("VouchMoveVendorBankId"), ApiMember(Name = "VoucherMoveVendorBankId", DataType = "integer", Format="int32", Description = "Voucher move vendor bank id", ParameterType = "body", IsRequired = false)]
        public int? VoucherMoveVendorBankId { get; set; }

        /// <summary>
        /// Creditor invoices and expense entries each get an owner offset account and a vendor
        /// bank, so these four ids form two pairs, one per posting source.
        /// </summary>
        [Alias("CreditorInvoicesOwnerOffsetAccId"), ApiMember(Name = "CreditorInvoicesOwnerOffsetAccountId", DataType = "integer", Format="int32", Description = "Creditor invoices owner offset account id", ParameterType = "body", IsRequired = false)]
        public int? CreditorInvoicesOwnerOffsetAccountId { get; set; }

        [Alias("CreditorInvoicesVendorBankId"), ApiMember(Name = "CreditorInvoicesVendorBankId", DataType = "integer", Format="int32", Description = "Creditor invoices vendor bank id", ParameterType = "body", IsRequired = false)]
        public int? CreditorInvoicesVendorBankId { get; set; }

        [Alias("ExpenseEntryVendorBankId"), ApiMember(Name = "ExpenseEntryVendorBankId", DataType = "integer", Format="int32", Description = "Expense entry vendor bank id", ParameterType = "body", IsRequired = false)]
        public int? ExpenseEntryVendorBankId { get; set; }

        [Alias("ExpenseEntryOwnerOffsetAccountId"), ApiMember(Name = "ExpenseEntryOwnerOffsetAccountId", DataType = "integer", Format="int32", Description = "Expense entry owner offset account id", ParameterType = "body", IsRequired = false)]
        public int? ExpenseEntryOwnerOffsetAccountId { get; set; }

        /// <summary>
        /// These two flags share their names with InterCompanyCustomer, which holds the same
        /// settings per customer.
        /// </summary>
        [ApiMember(Name = "UseIcCostRateOnTimeEntry", DataType = "boolean", Description = "Use inter company rate on time entry", ParameterType = "body", IsRequired = false)]
        public bool UseIcCostRateOnTimeEntry { get; set; }

        [ApiMember(Name = "ChargeCostInExcessOfMaxCap", DataType = "boolean", Description = "Charge cost in excess of maximum cap", ParameterType = "body", IsRequired = false)]
        public bool ChargeCostInExcessOfMaxCap { get; set; }

        /// <summary>
        /// ChargeCostOwnerAccId and ChargeCostVendorOffsetAccId have no Alias, so their columns and
        /// their API names both match the property names.
        /// </summary>
        [ApiMember(Name = "ChargeCostOwnerAccId", DataType = "integer", Format="int32", Description = "Charge account for costs applied to job owner company", ParameterType = "body", IsRequired=false)]
        public int? ChargeCostOwnerAccId { get; set; }

        [ApiMember(Name = "ChargeCostVendorOffsetAccId", DataType = "integer", Format="int32", Description = "Offset (credit) account in vendor company", ParameterType = "body", IsRequired=false)]
        public int? ChargeCostVendorOffsetAccId { get; set; }
    }
}
