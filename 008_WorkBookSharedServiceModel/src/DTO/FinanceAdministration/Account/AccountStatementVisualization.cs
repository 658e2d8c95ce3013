/*
 * One posting row of an account statement, read from FinPostingDimensionTextWithPrimo with PostId
 * as its key. Most properties reach their columns through OrmLite Alias names, so the property
 * names differ from the stored ones. Along with the posting's account, voucher, period, currency,
 * reference and employee data, the row carries amounts in signed, debit, credit and currency forms
 * and two kinds of balance.
 */
using ServiceStack.DataAnnotations;
using System;
using System.ComponentModel;
// using WorkBook.Shared.DataAccessLayerEntities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// The full System.ComponentModel name keeps this Description from clashing with any same-named
    /// attribute in the other imported namespaces; the NoTest text is passed as it stands.
    /// </summary>
    [Alias("FinPostingDimensionTextWithPrimo")]    
    [System.ComponentModel.Description("NoTest")]
    public class AccountStatementVisualization
    {
        [PrimaryKey, AutoIncrement, Alias("PostId")]
        public Int32 Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public Int32? CompanyId { get; set; }

        [Alias("AccId")]
        public Int32? AccountId { get; set; }

        [Alias("AccNo")]
        public String AccountNumber { get; set; }

        [Alias("AccDesc")]
        public String AccountDescription { get; set; }

        [Alias("VouchNo")]
        public String VoucherNumber { get; set; }

        [Alias("InvoiceNo")]
        public String InvoiceNumber { get; set; }

        [Alias("JournNo")]
        public Int32? JournNumber { get; set; }

        public DateTime? PostDate { get; set; }

        [Alias("VouchDate")]
        public DateTime? VoucherDate { get; set; }

        [Alias("RegDate")]
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// Amount, AmountDebtor and AmountCreditor are separate nullable columns; this class
        /// doesn't derive one from the others.
        /// </summary>
        public Decimal? Amount { get; set; }

        [Alias("AmountDb")]
        public Decimal? AmountDebtor { get; set; }

        [Alias("AmountCr")]
        public Decimal? AmountCreditor { get; set; }

        /// <summary>
        /// Balance is its own column, distinct from RowBalance at the end of the class.
        /// </summary>
        public Decimal? Balance { get; set; }

        public String CurrencyCode { get; set; }

        public String CurrencyName { get; set; }

        [Alias("AmountCurr")]
        public Decimal? AmountCurrency { get; set; }

        [Alias("Txt")]
        public String Text { get; set; }

        [Alias("FinPeriodId"), ForeignKeyInformation(typeof(FinancePeriod), "Id", "")]
        public Int32? FinancePeriodId { get; set; }

        [Alias("ArpAccId")]
        public Int32? ArpAccountId { get; set; }

        [Alias("ArpAccNo")]
        public String ArpAccountNumber { get; set; }

        [Alias("ArpAccName")]
        public String ArpAccountName { get; set; }

        [Alias("ArpAccType")]
        public Int32? ArpAccountType { get; set; }

        /// <summary>
        /// The year number is text, while the period number below it is an int.
        /// </summary>
        [Alias("FinYearNo")]
        public String FinanzeYearNumber { get; set; }

        [Alias("FinPeriodNo")]
        public Int32? FinanzePeriodNumber { get; set; }

        [Alias("CurrencyID")]
        public Int32? CurrencyId { get; set; }

        /// <summary>
        /// The reference is kept as a numeric id, type and subtype, with ReferenceTypeDescr holding
        /// the type's text.
        /// </summary>
        [Alias("RefId")]
        public Int32? ReferenceId { get; set; }

        [Alias("RefType")]
        public Int32? ReferenceType { get; set; }

        [Alias("RefSubType")]
        public Int32? ReferenceSubType { get; set; }

        [Alias("RefTypeDescr")]
        public String ReferenceTypeDescr { get; set; }

        [Alias("VatRefAmt")]
        public Decimal? VatReferenceAmt { get; set; }

        [Alias("OldEmpId")]
        public Int32? OldEmployeeId { get; set; }

        [Alias("EmpName")]
        public String EmployeeName { get; set; }

        public String VoucherFileName { get; set; }

        public Int32? JournalEntryId { get; set; }

        public String VoucherSubPath { get; set; }

        /// <summary>The date the running balance stands at (the statement's opening row carries the start date).</summary>
        public DateTime? BalanceDate { get; set; }

        /// <summary>
        /// VoucherTypeName, like the statement fields after it, has no Alias and binds by its own
        /// name. Read together, those fields trace a running balance: an opening row with
        /// IsFirstRecord true and RowBalance 100, followed by rows with RowAmount 50 and -30, gives
        /// RowBalance 150 and then 120.
        /// </summary>
        public String VoucherTypeName { get; set; }

        /// <summary>The amount of the row.</summary>
        public Decimal? RowAmount { get; set; }

        /// <summary>The running balance after the row (the opening row carries the balance before the period).</summary>
        public Decimal? RowBalance { get; set; }

        /// <summary>Marks the opening-balance row that 087's account statement puts first.</summary>
        public bool IsFirstRecord { get; set; }
    }
}
