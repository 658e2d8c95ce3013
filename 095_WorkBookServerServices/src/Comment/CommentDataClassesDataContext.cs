/*
 * Defines the LINQ to SQL DataContext for the wbMaster database, exposing the comment tables and
 * the Ress table as queryable sets. One static attribute-based mapping source is built once and
 * shared by all instances, unless a caller passes a different one. The parameterless constructor
 * takes its connection from the "ConnectionString" entry in configuration.
 */
#pragma warning disable 1591
namespace WorkBook.Server.Services.Comment
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

     [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class CommentDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// AttributeMappingSource reads the Table, Column and Association attributes on the entity
		/// classes; it is static so that mapping is built only once per process.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		
		/// <summary>
		/// If no "ConnectionString" entry exists, the indexer returns null and reading
		/// .ConnectionString throws NullReferenceException.
		/// </summary>
		public CommentDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			
		}
		
		public CommentDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			
		}
		
		public CommentDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			
		}
		
		public CommentDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			
		}
		
		public CommentDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			
		}
		
		public System.Data.Linq.Table<Comment> Comments
		{
			get
			{
				// GetTable hands back this context's table for the type; queries against it run
				// only when enumerated.
				return this.GetTable<Comment>();
			}
		}
		
		public System.Data.Linq.Table<CommentMention> CommentMentions
		{
			get
			{
				return this.GetTable<CommentMention>();
			}
		}
		
		public System.Data.Linq.Table<CommentRead> CommentReads
		{
			get
			{
				return this.GetTable<CommentRead>();
			}
		}
		
		public System.Data.Linq.Table<CommentSubscription> CommentSubscriptions
		{
			get
			{
				return this.GetTable<CommentSubscription>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
	}
}
#pragma warning restore 1591
