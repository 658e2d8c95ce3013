/*
 * A LINQ to SQL data context for the "wbMaster" database that exposes typed tables for blogs,
 * entries, tags, subscriptions and comments. Table mappings come from attributes on the entity
 * classes.
 */
namespace WorkBook.Server.DataAccess.LinqToSql.Blog
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using Comment = WorkBook.Server.Services.Comment.Comment;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class BlogDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Shared by every instance built without an explicit mapping source, so attribute mapping
		/// metadata is reused rather than rebuilt for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		/// <summary>
		/// Throws NullReferenceException if the config file has no connection string named
		/// "ConnectionString", because the indexer then returns null.
		/// </summary>
		public BlogDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public BlogDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public BlogDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		public BlogDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		public BlogDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// GetTable returns the context's table for the entity type, and queries against it run
		/// only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<BlogEntry> BlogEntries
		{
			get
			{
				return this.GetTable<BlogEntry>();
			}
		}

		public System.Data.Linq.Table<BlogSubscription> BlogSubscriptions
		{
			get
			{
				return this.GetTable<BlogSubscription>();
			}
		}

		public System.Data.Linq.Table<BlogEntryTag> BlogEntryTags
		{
			get
			{
				return this.GetTable<BlogEntryTag>();
			}
		}

		public System.Data.Linq.Table<Comment> Comments
		{
			get
			{
				return this.GetTable<Comment>();
			}
		}

		public System.Data.Linq.Table<CommentSubscription> CommentSubscriptions
		{
			get
			{
				return this.GetTable<CommentSubscription>();
			}
		}

		public System.Data.Linq.Table<Blog> Blogs
		{
			get
			{
				return this.GetTable<Blog>();
			}
		}
	}
}
