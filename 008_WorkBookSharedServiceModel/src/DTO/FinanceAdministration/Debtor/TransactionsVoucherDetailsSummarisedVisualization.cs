/*
 * Maps a row of posted voucher detail data to a typed object through ServiceStack OrmLite
 * attributes. Each Alias names the column a property reads, and properties without one match by
 * their own name. Unlike TransactionsEliminationsVisualization, the class has no class-level
 * Alias, so OrmLite takes the source name from the class name itself. A row holds account, dates,
 * four amount fields, currency, finance period, reference and employee data, followed by
 * thirty-five numbered pairs of dimension detail id and text.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    /// <summary>
    /// Every property except Id is nullable or a string, so any column other than PostId can come
    /// back empty and show as null.
    /// </summary>
    public class TransactionsVoucherDetailsSummarisedVisualization
    {
        /// <summary>
        /// Id is a plain int marked PrimaryKey without AutoIncrement, so it holds exactly the
        /// PostId value read and is never null. For example, a row with PostId 42 gives Id 42.
        /// </summary>
        [Alias("PostId"), PrimaryKey]
        public int Id { get; set; }
        [Alias("CompId"), ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        public int? CompanyId { get; set; }
        [Alias("AccId")]
        public int? AccountId { get; set; }
        [Alias("AccNo")]
        public string AccountNumber { get; set; }
        [Alias("AccDesc")]
        public string AccountDescription { get; set; }
        [Alias("VouchNo")]
        public string VouchNumber { get; set; }
        /// <summary>
        /// Here JournNo is read into an int?, whereas TransactionsEliminationsVisualization reads
        /// the same column name into a non-nullable int.
        /// </summary>
        [Alias("JournNo")]
        public int? JournNumber { get; set; }
        public DateTime? PostDate { get; set; }
        public DateTime? VouchDate { get; set; }
        [Alias("RegDate")]
        public DateTime? RegistrationDate { get; set; }
        /// <summary>
        /// The four amount columns are each read as stored, and nothing in this class derives one
        /// from another or keeps them consistent. Amount therefore need not equal AmountDebtor
        /// minus AmountCreditor unless the source guarantees it.
        /// </summary>
        public decimal? Amount { get; set; }
        [Alias("AmountDb")]
        public decimal? AmountDebtor { get; set; }
        [Alias("AmountCr")]
        public decimal? AmountCreditor { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencyName { get; set; }
        [Alias("AmountCurr")]
        public decimal? AmountCurrency { get; set; }
        [Alias("Txt")]
        public string Text { get; set; }
        /// <summary>
        /// FinPeriodId has neither an Alias nor ForeignKeyInformation, so the property name must
        /// equal the column name. TransactionsVoucherDetailsVisualization reads the same column
        /// into FinancePeriodId through an Alias.
        /// </summary>
        public int? FinPeriodId { get; set; }
        [Alias("FinYearNo")]
        public string FinanceYearNumber { get; set; }
        [Alias("FinPeriodNo")]
        public int? FinancePeriodNumber { get; set; }
        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }
        [Alias("RefId")]
        public int? ReferenceId { get; set; }
        [Alias("RefType")]
        public int? ReferenceType { get; set; }
        [Alias("RefSubType")]
        public int? ReferenceSubType { get; set; }
        /// <summary>
        /// ReferenceTypeDescr is read as its own column next to the numeric ReferenceType and
        /// ReferenceSubType. No mapping between them happens here.
        /// </summary>
        [Alias("RefTypeDescr")]
        public string ReferenceTypeDescr { get; set; }
        [Alias("VatRefAmt")]
        public decimal? VatReferenceAmount { get; set; }
        /// <summary>
        /// EmployeeId points to Employee by its Id key through ForeignKeyInformation, while
        /// EmployeeName is a separate column read independently.
        /// </summary>
        [Alias("EmpId"), ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
        public int? EmployeeId { get; set; }
        [Alias("EmpName")]
        public string EmployeeName { get; set; }
        /// <summary>
        /// Dimension details are flattened into numbered pairs. For each N from 1 to 35,
        /// DimentionDetailIdN reads DimDtlIdN and DimentionDetailTextN reads DimDtlTextN; for
        /// example, DimentionDetailText7 reads DimDtlText7. Nothing generates these pairs, so each
        /// added dimension needs a new pair of properties with matching Alias strings. An Alias
        /// pointing at the wrong number silently fills a property with another dimension's value.
        /// </summary>
        [Alias("DimDtlId1")]
        public int? DimentionDetailId1 { get; set; }
        [Alias("DimDtlText1")]
        public string DimentionDetailText1 { get; set; }
        [Alias("DimDtlId2")]
        public int? DimentionDetailId2 { get; set; }
        [Alias("DimDtlText2")]
        public string DimentionDetailText2 { get; set; }
        [Alias("DimDtlId3")]
        public int? DimentionDetailId3 { get; set; }
        [Alias("DimDtlText3")]
        public string DimentionDetailText3 { get; set; }
        [Alias("DimDtlId4")]
        public int? DimentionDetailId4 { get; set; }
        [Alias("DimDtlText4")]
        public string DimentionDetailText4 { get; set; }
        [Alias("DimDtlId5")]
        public int? DimentionDetailId5 { get; set; }
        [Alias("DimDtlText5")]
        public string DimentionDetailText5 { get; set; }
        [Alias("DimDtlId6")]
        public int? DimentionDetailId6 { get; set; }
        [Alias("DimDtlText6")]
        public string DimentionDetailText6 { get; set; }
        [Alias("DimDtlId7")]
        public int? DimentionDetailId7 { get; set; }
        [Alias("DimDtlText7")]
        public string DimentionDetailText7 { get; set; }
        [Alias("DimDtlId8")]
        public int? DimentionDetailId8 { get; set; }
        [Alias("DimDtlText8")]
        public string DimentionDetailText8 { get; set; }
        [Alias("DimDtlId9")]
        public int? DimentionDetailId9 { get; set; }
        [Alias("DimDtlText9")]
        public string DimentionDetailText9 { get; set; }
        [Alias("DimDtlId10")]
        public int? DimentionDetailId10 { get; set; }
        [Alias("DimDtlText10")]
        public string DimentionDetailText10 { get; set; }
        [Alias("DimDtlId11")]
        public int? DimentionDetailId11 { get; set; }
        [Alias("DimDtlText11")]
        public string DimentionDetailText11 { get; set; }
        [Alias("DimDtlId12")]
        public int? DimentionDetailId12 { get; set; }
        [Alias("DimDtlText12")]
        public string DimentionDetailText12 { get; set; }
        [Alias("DimDtlId13")]
        public int? DimentionDetailId13 { get; set; }
        [Alias("DimDtlText13")]
        public string DimentionDetailText13 { get; set; }
        [Alias("DimDtlId14")]
        public int? DimentionDetailId14 { get; set; }
        [Alias("DimDtlText14")]
        public string DimentionDetailText14 { get; set; }
        /// <summary>
        /// The pairs keep the same shape throughout. Any edit to one pair, such as a changed type,
        /// should be repeated for every N so the set stays uniform for code that walks them by
        /// number.
        /// </summary>
        [Alias("DimDtlId15")]
        public int? DimentionDetailId15 { get; set; }
        [Alias("DimDtlText15")]
        public string DimentionDetailText15 { get; set; }
        [Alias("DimDtlId16")]
        public int? DimentionDetailId16 { get; set; }
        [Alias("DimDtlText16")]
        public string DimentionDetailText16 { get; set; }
        [Alias("DimDtlId17")]
        public int? DimentionDetailId17 { get; set; }
        [Alias("DimDtlText17")]
        public string DimentionDetailText17 { get; set; }
        [Alias("DimDtlId18")]
        public int? DimentionDetailId18 { get; set; }
        [Alias("DimDtlText18")]
        public string DimentionDetailText18 { get; set; }
        [Alias("DimDtlId19")]
        public int? DimentionDetailId19 { get; set; }
        [Alias("DimDtlText19")]
        public string DimentionDetailText19 { get; set; }
        [Alias("DimDtlId20")]
        public int? DimentionDetailId20 { get; set; }
        [Alias("DimDtlText20")]
        public string DimentionDetailText20 { get; set; }
        [Alias("DimDtlId21")]
        public int? DimentionDetailId21 { get; set; }
        [Alias("DimDtlText21")]
        public string DimentionDetailText21 { get; set; }
        [Alias("DimDtlId22")]
        public int? DimentionDetailId22 { get; set; }
        [Alias("DimDtlText22")]
        public string DimentionDetailText22 { get; set; }
        [Alias("DimDtlId23")]
        public int? DimentionDetailId23 { get; set; }
        [Alias("DimDtlText23")]
        public string DimentionDetailText23 { get; set; }
        [Alias("DimDtlId24")]
        public int? DimentionDetailId24 { get; set; }
        [Alias("DimDtlText24")]
        public string DimentionDetailText24 { get; set; }
        [Alias("DimDtlId25")]
        public int? DimentionDetailId25 { get; set; }
        [Alias("DimDtlText25")]
        public string DimentionDetailText25 { get; set; }
        [Alias("DimDtlId26")]
        public int? DimentionDetailId26 { get; set; }
        [Alias("DimDtlText26")]
        public string DimentionDetailText26 { get; set; }
        [Alias("DimDtlId27")]
        public int? DimentionDetailId27 { get; set; }
        [Alias("DimDtlText27")]
        public string DimentionDetailText27 { get; set; }
        [Alias("DimDtlId28")]
        public int? DimentionDetailId28 { get; set; }
        [Alias("DimDtlText28")]
        public string DimentionDetailText28 { get; set; }
        [Alias("DimDtlId29")]
        public int? DimentionDetailId29 { get; set; }
        [Alias("DimDtlText29")]
        public string DimentionDetailText29 { get; set; }
        [Alias("DimDtlId30")]
        public int? DimentionDetailId30 { get; set; }
        [Alias("DimDtlText30")]
        public string DimentionDetailText30 { get; set; }
        [Alias("DimDtlId31")]
        public int? DimentionDetailId31 { get; set; }
        [Alias("DimDtlText31")]
        public string DimentionDetailText31 { get; set; }
        [Alias("DimDtlId32")]
        public int? DimentionDetailId32 { get; set; }
        [Alias("DimDtlText32")]
        public string DimentionDetailText32 { get; set; }
        [Alias("DimDtlId33")]
        public int? DimentionDetailId33 { get; set; }
        [Alias("DimDtlText33")]
        public string DimentionDetailText33 { get; set; }
        [Alias("DimDtlId34")]
        public int? DimentionDetailId34 { get; set; }
        [Alias("DimDtlText34")]
        public string DimentionDetailText34 { get; set; }
        /// <summary>
        /// Pair 35 is the last one. A source with further DimDtl columns has no property here to
        /// receive them.
        /// </summary>
        [Alias("DimDtlId35")]
        public int? DimentionDetailId35 { get; set; }
        [Alias("DimDtlText35")]
        public string DimentionDetailText35 { get; set; }
    }
}
