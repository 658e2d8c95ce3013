/*
 * An OrmLite mapping of one payment mode's setup for creditor payment proposals. It covers file
 * export settings (procedure, path, file names, encoding), cheque settings (sequence, book,
 * layout, bank numbers) and miscellaneous posting accounts, plus type, default method and
 * active/default flags. With no class Alias, the table or view name is the class name.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
	using System;
	using ServiceStack.DataAnnotations;
	using WorkBook.Shared.ServiceModel.Attributes;

	public class CreditorPaymentProposalSetupVisualization
	{
		#region properties
		/// <summary>
		/// Id (RecId) and PaymentModeId (PayModeId) carry no AutoIncrement, so the caller supplies
		/// their values.
		/// </summary>
		[PrimaryKey]
		[Alias("RecId")]
		public Int32 Id { get; set; }
		[PrimaryKey]
		[Alias("PayModeId")]
		public Int32 PaymentModeId { get; set; }
		[Alias("PayModeName")]
		public String PaymentModeName { get; set; }
		/// <summary>
		/// The property is just Number, but the column is PayModeNo.
		/// </summary>
		[Alias("PayModeNo")]
		public String Number { get; set; }
		/// <summary>
		/// BankId is nullable and tied to Bank by ForeignKeyInformation, so a mode can exist
		/// without a bank.
		/// </summary>
		[ForeignKeyInformation(typeof(Bank))]
		public Int32? BankId { get; set; }
		[Alias("PayFileProcedure")]
		public String FileProcedure { get; set; }
		public String FilePath { get; set; }
		public String EntryFileName { get; set; }
		public String DefinitionFileName { get; set; }
		public Int32? FileEncoding { get; set; }
		public Int32? CheckType { get; set; }
		[Alias("ChequeSeq")]
		public Int32? ChequeSequence { get; set; }
		public String ChequeBookName { get; set; }
		public Int32? ChequeBookLayoutId { get; set; }
		/// <summary>
		/// The property MiscellaneousheckPostingAccountId maps to the MiscCheckPostingAccid column.
		/// </summary>
		[Alias("MiscCheckPostingAccid")]
		public Int32? MiscellaneousheckPostingAccountId { get; set; }
		[Alias("MiscCreditorArpAccId")]
		public Int32? MiscellaneousCreditorArpAccountId { get; set; }
		public String ChequeTransitNumber { get; set; }
		public String ChequeInstitutionNumber { get; set; }
		public String ChequeRoutingNumber { get; set; }
		[Alias("DefaultPayMethodId")]
		public Int32? DefaultPaymentMethodId { get; set; }
		[Alias("PayModeTypeId")]
		public Int32? PaymentModeTypeId { get; set; }
		public Boolean AllowCombinedPayment { get; set; }
		/// <summary>
		/// Active and Default map to IsActive and IsDefault, and both read false unless set.
		/// </summary>
		[Alias("IsActive")]
		public Boolean Active { get; set; }
		[Alias("IsDefault")]
		public Boolean Default { get; set; }
		#endregion
	}
}
