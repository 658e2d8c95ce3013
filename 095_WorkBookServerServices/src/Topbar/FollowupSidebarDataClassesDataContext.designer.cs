namespace WorkBook.Server.Services.Topbar {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Represents a data context to acces the follewup sidebar functionality
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class FollowupSidebarDataClassesDataContext : System.Data.Linq.DataContext {
		
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		public FollowupSidebarDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
		}
		
		public FollowupSidebarDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public FollowupSidebarDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public FollowupSidebarDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public FollowupSidebarDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public System.Data.Linq.Table<FollowUpList> FollowUpLists {
			get {
				return this.GetTable<FollowUpList>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFollowUpList", IsComposable=true)]
		public IQueryable<FollowUpList> GetFollowUpList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID) {
			return this.CreateMethodCallQuery<FollowUpList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		}
	}
}
