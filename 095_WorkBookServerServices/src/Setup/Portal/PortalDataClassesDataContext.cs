/*
 * Supplies the LINQ to SQL DataContext for the portal setup classes: it exposes each mapped entity
 * type as a queryable Table, wraps three database functions and offers constructors that take the
 * connection from configuration or from the caller. Entities read through one instance are
 * change-tracked by that instance, and only its SubmitChanges writes their edits back.
 */
namespace WorkBook.Server.Services.Setup.Portal
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    using System;

#pragma warning disable 1591

	/// <summary>
	/// Name sets the database name in the mapping; the database actually reached is the one the
	/// connection points to.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class PortalDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Built once from the mapping attributes and shared by every instance created without its
		/// own MappingSource, so the attribute metadata is not re-read for each context.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();

		#region テーブルのLInqデータ接続情報
        /// <summary>
        /// Each property calls GetTable&lt;T&gt; on every access; queries built on the returned
        /// table do not run until they are enumerated.
        /// </summary>
        public System.Data.Linq.Table<Portal> Portals
        {
            get
            {
                return this.GetTable<Portal>();
            }
        }
        public System.Data.Linq.Table<Ress> Resses
        {
            get
            {
                return this.GetTable<Ress>();
            }
        }
        public System.Data.Linq.Table<RessParent> RessParents
        {
            get
            {
                return this.GetTable<RessParent>();
            }
        }
        public System.Data.Linq.Table<Cust> Custs
        {
            get
            {
                return this.GetTable<Cust>();
            }
        }
        public System.Data.Linq.Table<PortalUserAccess> PortalUserAccesses
        {
            get
            {
                return this.GetTable<PortalUserAccess>();
            }
        }
        public System.Data.Linq.Table<Job> Jobs
        {
            get
            {
                return this.GetTable<Job>();
            }
        }
        public System.Data.Linq.Table<RessProjekter> RessProjekters
        {
            get
            {
                return this.GetTable<RessProjekter>();
            }
        }
        public System.Data.Linq.Table<JobTeam> JobTeams
        {
            get
            {
                return this.GetTable<JobTeam>();
            }
        }
        public System.Data.Linq.Table<PortalAddUserResourceList> PortalAddUserResourceLists
        {
            get
            {
                return this.GetTable<PortalAddUserResourceList>();
            }
        }
		public System.Data.Linq.Table<ResSetting> ResSettings
		{
			get
			{
				return this.GetTable<ResSetting>();
			}
		}
		public System.Data.Linq.Table<ResSettingCustomResult> ResSettingCustomResults
		{
			get
			{
				return this.GetTable<ResSettingCustomResult>();
			}
		}
		public System.Data.Linq.Table<CompPortalSetup> CompPortalSetups
		{
			get
			{
				return this.GetTable<CompPortalSetup>();
			}
		}
		public System.Data.Linq.Table<ResourceCompanyAccessPortalSetup> ResourceCompanyAccessPortalSetups
		{
			get
			{
				return this.GetTable<ResourceCompanyAccessPortalSetup>();
			}
		}
		
		public System.Data.Linq.Table<PortalContact> PortalContacts
		{
			get
			{
				return this.GetTable<PortalContact>();
			}
		}

		
		public System.Data.Linq.Table<NewContactListView> NewContactListViews
		{
			get
			{
				return this.GetTable<NewContactListView>();
			}
		}

        #endregion

		#region データベース関数に対する関数呼び出し

		/// <summary>
		/// Stored procedure call whose SQL parameter names and types come from the attributes, not
		/// from the C# parameter names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PortalDelete")]
		public int PortalDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PortalId", DbType="Int")] System.Nullable<int> portalId)
		{
			// GetCurrentMethod hands LINQ to SQL this method's MethodInfo so it can read the
			// Function and Parameter attributes and bind uID and portalId by position; null
			// arguments are sent as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, portalId);
			// ReturnValue carries the procedure's integer return code.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks a table-valued function: the result can be filtered or joined with
		/// other tables and is sent as one SQL statement when enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			// Nothing runs here; the query is deferred until enumeration.
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}

		
		/// <summary>
		/// Same calling pattern as PortalDelete with only UID passed; returns the procedure's
		/// return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PortalInitialize")]
		public int PortalInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}

		#endregion

        /// <summary>
        /// 標準のコンストラクタ。ConfigFileから接続情報を読み込む
        /// </summary>
        public PortalDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
        }

        /// <summary>
        /// 標準のコンストラクタ。パラメタからの接続情報を受け取る
        /// </summary>
        public PortalDataClassesDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// 標準のコンストラクタ。パラメタからの接続情報を受け取る
        /// </summary>
        public PortalDataClassesDataContext(global::System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// 標準のコンストラクタ。パラメタからの接続情報及びマッピング情報を受け取る
        /// </summary>
		public PortalDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
        }

        /// <summary>
        /// 標準のコンストラクタ。パラメタからの接続情報及びマッピング情報を受け取る
        /// </summary>
        public PortalDataClassesDataContext(global::System.Data.IDbConnection connection, MappingSource mappingSource):
            base(connection, mappingSource)
        {
        }
    }
#pragma warning restore 1591
}
