using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	/// <summary>
	/// An enum value's text in one language (dbo.wbEnumLang) as the invoice dialog's GetwbEnumLang returns it: keyed by
	/// the enum group and the language, as the client's wbEnumLang2 is.
	/// </summary>
	[Table(Name="dbo.wbEnumLang")]
	public class wbEnumLang2
	{
		[Key]
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumHdrId { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int EnumVal { get; set; }

		[Key]
		[Column(DbType="Int", IsPrimaryKey=true)]
		public int? LangId { get; set; }

		[Required]
		[StringLength(500)]
		[Column(DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string LangDesc { get; set; }

		[Column(DbType="Int")]
		public int? LangHelp { get; set; }
	}
}
