namespace WorkBook.Server.DataAccess.LinqToSql.Blog
{
	using System;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// A row of dbo.BlogEntry (BlogDataClassesDataContext.BlogEntries). Written from BlogEntryDataHandler, which reads
	/// and writes these columns; the database numbers BlogEntryID on insert (the handler submits to get it).
	/// </summary>
	[Table(Name="dbo.BlogEntry")]
	public class BlogEntry
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int BlogEntryID { get; set; }

		[Column(DbType="Int")]
		public Nullable<int> ParentType { get; set; }

		[Column(DbType="Int")]
		public Nullable<int> ParentID { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Headline { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Content { get; set; }

		[Column(DbType="Int")]
		public Nullable<int> TextFormatID { get; set; }

		[Column(DbType="DateTime")]
		public Nullable<DateTime> CreationDate { get; set; }

		[Column(DbType="Int")]
		public Nullable<int> CreatorResourceID { get; set; }
	}
}
