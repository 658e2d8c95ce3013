/*
 * Holds two row shapes for finance stored-procedure output. The first maps the result of the
 * procedure named in its alias: one posting per row, keyed by PostId, with account, voucher,
 * journal, amount, reference, employee and 35 numbered dimension id/text pairs. The second maps
 * rows of the ArpEqTmpList output through a project-specific attribute and describes a ledger
 * transaction with its due, transaction and post dates, amounts and settlement state. Neither
 * class has any logic; every value comes straight from a column. Most properties are nullable, so
 * a missing column value arrives as null instead of a default.
 */
using System;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.Constants.DataAnnotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Extentions; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
	/// <summary>
	/// The stored procedure name comes from a shared constant, so the procedure and this class must
	/// return the same column set.
	/// </summary>
	[Alias(StoreProcedures.Finance.Journal.GetFinJournalPostingsDetailsUltraSummerized)]
	public class FinanceJournalPostingsDetailsUltraSummerizedVisualization
	{
		/// <summary>
		/// PostId is marked as the primary key, which lets each posting row be told apart by that
		/// value alone.
		/// </summary>
		[Alias("PostId")]
		[PrimaryKey]
		public int Id { get; set; }
	
		/// <summary>
		/// CompanyId and EmployeeId carry ForeignKeyInformation pointing at Company.Id and
		/// Employee.Id; AccountId has no such link here.
		/// </summary>
		[Alias("CompId")] [ForeignKeyInformation(typeof(Company), "Id")]
		public int? CompanyId { get; set; }

		[Alias("AccId")]
		public int? AccountId { get; set; }

		[Alias("AccNo")]
		public string AccountNo { get; set; }

		[Alias("AccDesc")]
		public string AccountDescription { get; set; }

		[Alias("VouchNo")]
		public string VoucherNumber { get; set; }

		[Alias("JournNo")]
		public int? JournalNumber { get; set; }

		/// <summary>
		/// Amount, AmountDb and AmountCr are three separate nullable columns; nothing here derives
		/// one from the others.
		/// </summary>
		[Alias("Amount")]
		public decimal? Amount { get; set; }

		[Alias("AmountDb")]
		public decimal? AmountDebitor { get; set; }

		[Alias("AmountCr")]
		public decimal? AmountCreditor { get; set; }

		[Alias("Txt")]
		public string Text { get; set; }

		/// <summary>
		/// ReferenceId, ReferenceType and ReferenceSubType come back as raw integers, and
		/// ReferenceTypeDescr carries the text for the type.
		/// </summary>
		[Alias("RefId")]
		public int? ReferenceId { get; set; }

		[Alias("RefType")]
		public int? ReferenceType { get; set; }

		[Alias("RefSubType")]
		public int? ReferenceSubType { get; set; }

		[Alias("RefTypeDescr")]
		public string ReferenceTypeDescr { get; set; }

		/// <summary>
		/// The VAT reference amount is read as its own nullable column.
		/// </summary>
		[Alias("VatRefAmt")]
		public decimal? VatReferenceAmount { get; set; }

		[Alias("EmpId")] [ForeignKeyInformation(typeof(Employee), "Id")]
		public int? EmployeeId { get; set; }

		[Alias("EmpName")]
		public string EmployeeName { get; set; }

		/// <summary>
		/// Dimension slots run from 1 to 35, each as an id column DimDtlIdN and a text column
		/// DimDtlTextN. Property names use the spelling Dimention, so callers must match that
		/// exactly. Adding a 36th slot needs both columns here and in the procedure output.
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

		/// <summary>
		/// Slot 11 follows the same pattern as every other slot: a nullable id with a nullable text
		/// beside it.
		/// </summary>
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

		/// <summary>
		/// Slot 20 maps DimDtlId20 and DimDtlText20.
		/// </summary>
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

		/// <summary>
		/// Slot 29 maps DimDtlId29 and DimDtlText29.
		/// </summary>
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

		[Alias("DimDtlId35")]
		public int? DimentionDetailId35 { get; set; }

		/// <summary>
		/// DimDtlText35 is the last mapped dimension column; any further columns in the procedure
		/// output have no property to land in.
		/// </summary>
		[Alias("DimDtlText35")]
		public string DimentionDetailText35 { get; set; }
	}
	
	/// <summary>
	/// Rows map from the ArpEqTmpList output named in the attribute. Id here has no PrimaryKey
	/// marker, unlike the class above.
	/// </summary>
	[DatabaseStoredProcedureOutput("ArpEqTmpList")]
	public class EliminationTransaction
	{
		/// <summary>
		/// Id and AccountId map to ArpTransId and ArpAccId.
		/// </summary>
		[Alias("ArpTransId")]
		public int Id { get; set; }
		
		[Alias("ArpAccId")]
		public int? AccountId { get; set; }
		
		[Alias("ArpTransType")]
		public int? TransactionType { get; set; }
		
		public DateTime? DueDate { get; set; }
		
		[Alias("VouchNo")]
		public string VouchNumber { get; set; }
		
		[Alias("InvNo")]
		public string InvoiceNumber { get; set; }
		
		[Alias("TransDate")]
		public DateTime? TransactionDate { get; set; }
		
		[Alias("Txt")]
		public string Text { get; set; }
		
		/// <summary>
		/// RemAmt and OrgAmt are separate nullable amounts, and OrgAMtCurr is mapped with that
		/// exact casing, next to the Cd currency column.
		/// </summary>
		[Alias("RemAmt")]
		public decimal? RemainingAmount { get; set; }
		
		[Alias("OrgAmt")]
		public decimal? OriginalAmount { get; set; }
		
		[Alias("OrgAMtCurr")]
		public decimal? OriginalAmountCurrency { get; set; }
		
		[Alias("Cd")]
		public string Currency { get; set; }
		
		public DateTime? PostDate { get; set; }

		/// <summary>
		/// The column alias is JournNO with an upper-case O, unlike JournNo in the class above.
		/// </summary>
		[Alias("JournNO")]
		public int? JournNumber { get; set; }

		/// <summary>
		/// Equalized is a nullable bool read from IsEq, so null is a third state apart from true
		/// and false.
		/// </summary>
		[Alias("IsEq")]
		public bool? Equalized { get; set; }
		
		/// <summary>
		/// SettleAmt is read as a nullable decimal.
		/// </summary>
		[Alias("SettleAmt")]
		public decimal? SettleAmount { get; set; }

		/// <summary>
		/// CompanyId links to Company.Id. MasterJournalEntryId is a plain nullable int with no
		/// foreign key information.
		/// </summary>
		[Alias("CompId")] [ForeignKeyInformation(typeof(Company), "Id")]
		public int? CompanyId { get; set; }
		
		public int? MasterJournalEntryId { get; set; }
	}
}
