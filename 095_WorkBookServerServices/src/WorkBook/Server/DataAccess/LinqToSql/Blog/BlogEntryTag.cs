namespace WorkBook.Server.DataAccess.LinqToSql.Blog
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// A row of dbo.BlogEntryTag: one tag of a blog entry (BlogEntryDataHandler). Written from its callers; an entry holds
	/// a tag text once, so the two columns are the key.
	/// </summary>
	[Table(Name="dbo.BlogEntryTag")]
	public class BlogEntryTag
	{
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BlogEntryId { get; set; }

		[Column(DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string TagText { get; set; }
	}
}
