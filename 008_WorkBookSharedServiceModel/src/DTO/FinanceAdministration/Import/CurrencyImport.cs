/*
 * A staging row for importing currency rates into the table ImpCurr. It holds the reference and
 * target currency codes, the rate and its date, and the outcome fields CurrencyId, ErrorNumber and
 * ErrorMessage, plus a synchronization time and the import it belongs to.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import
{
	[Alias("ImpCurr")]
	public class CurrencyImport
	{
		#region properties
		/// <summary>
		/// RecId is generated by the database on insert.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Alias("RecId")]
		public Int32 Id { get; set; }
		[Alias("CompId")]
		[ForeignKeyInformation(typeof(Company))]
		public Int32? CompanyId { get; set; }
		[Alias("RefCurrCd")]
		public String ReferenceCurrencyCode { get; set; }
		[Alias("CurrCd")]
		public String CurrencyCode { get; set; }
		/// <summary>
		/// The date is kept both as a nullable DateTime and as the raw string, so a text value that
		/// does not parse can still be stored.
		/// </summary>
		public DateTime? CurrencyDate { get; set; }
		public String CurrencyDateString { get; set; }
		[Alias("Descr")]
		public String Description { get; set; }
		/// <summary>
		/// The rate is nullable, so a missing rate is not confused with 0.
		/// </summary>
		[Alias("CurrRate")]
		public Decimal? CurrencyRate { get; set; }
		public Boolean Blocked { get; set; }
		[Alias("DiffAccId")]
		public Int32? DifferenceAccountId { get; set; }
		public Int32? CurrencyId { get; set; }
		[Alias("ErrorNo")]
		public Int32? ErrorNumber { get; set; }
		[Alias("ErrorMsg")]
		public String ErrorMessage { get; set; }
		/// <summary>
		/// SynchronizationTime is stored in the SyncTime column.
		/// </summary>
		[Alias("SyncTime")]
		public DateTime? SynchronizationTime { get; set; }
		[Alias("ImportID")]
		public Int32? ImportId { get; set; }
		#endregion
	}
}
