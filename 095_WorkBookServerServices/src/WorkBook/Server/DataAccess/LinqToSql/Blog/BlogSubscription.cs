namespace WorkBook.Server.DataAccess.LinqToSql.Blog
{
	using System;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// A row of dbo.BlogSubscription: a resource that follows a blog (BlogDataHandler). Written from its callers; the key
	/// BlogSubscriptionID is numbered by the database as CommentSubscription's is (rows are deleted by it).
	/// </summary>
	[Table(Name="dbo.BlogSubscription")]
	public class BlogSubscription
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int BlogSubscriptionID { get; set; }

		[Column(DbType="Int")]
		public Nullable<int> ParentType { get; set; }

		[Column(DbType="Int")]
		public Nullable<int> ParentID { get; set; }

		[Column(DbType="Int")]
		public Nullable<int> SubscriberResourceID { get; set; }
	}
}
