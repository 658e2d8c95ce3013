/*
 * Holds one company text per company, text id and language: a heading and value plus the longer
 * company descriptions, footer, bank, fiscal and trade registry details.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
    /// <summary>
    /// The unique composite index on CompanyId, TextId and LanguageId allows at most one row per
    /// company, text and language. A second insert for the same three values is rejected by the
    /// database.
    /// </summary>
    [Alias("CompText"), CompositeIndex(true, nameof(CompanyId), nameof(TextId), nameof(LanguageId))]
	public class CompanyText
	{
		[Alias("RecId"), PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		[Alias("CompId")]
		[ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
		public int CompanyId { get; set; }

		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 268)]
		public int TextId { get; set; }

		/// <summary>
		/// The language id is stored in the LCID column.
		/// </summary>
		[Alias("LCID")]
		[ForeignKeyInformation(typeof(LanguageDTO), "Id")]
		public int LanguageId { get; set; }

		[Alias("TextHeading")]
		public string Header { get; set; }

		[Alias("TextVal")]
		public string Value { get; set; }

		/// <summary>
		/// The translatable company texts that activating a language copies (GlobalizationService);
		/// IsTranslated stays false until the copy is edited.
		/// </summary>
		public string Name { get; set; }

		public string Longname { get; set; }

		public string Description { get; set; }

		public string Footer { get; set; }

		public string BankDetails { get; set; }

		public string FiscalDetails { get; set; }

		public string TradeRegistryData { get; set; }

		public bool IsTranslated { get; set; }
	}
}
