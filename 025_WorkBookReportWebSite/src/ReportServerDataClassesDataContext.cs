/*
 * A LINQ to SQL DataContext for the wbMaster database. It exposes four mapped tables through
 * GetTable and two stored procedures through ExecuteMethodCall. The mapping is read from
 * attributes through one static AttributeMappingSource. Every constructor calls the partial
 * OnCreated hook. Warning 1591, for missing XML documentation, is turned off for this block.
 */
#pragma warning disable 1591

namespace WorkBook.Report.WebSite
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ReportServerDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance that is built without an explicit mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// A partial method declaration; calls to it have no effect unless an implementation is
		/// declared.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Uses the "ConnectionString" entry from the config file.
		/// </summary>
		public ReportServerDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ReportServerDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The handlers and ReportPage use this overload, passing a new SqlConnection.
		/// </summary>
		public ReportServerDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportServerDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportServerDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<RepParmData> RepParmDatas
		{
			get
			{
				// Queries on the returned table run against the database. Inserts and deletes are
				// only queued until SubmitChanges.
				return this.GetTable<RepParmData>();
			}
		}
		
		public System.Data.Linq.Table<OneTimeToken> OneTimeTokens
		{
			get
			{
				return this.GetTable<OneTimeToken>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<RepLayoutControlText> RepLayoutControlTexts
		{
			get
			{
				return this.GetTable<RepLayoutControlText>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SendSessionNotificationToUser")]
		public int SendSessionNotificationToUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Channel", DbType="NVarChar(255)")] string channel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="NVarChar(255)")] string data)
		{
			// GetCurrentMethod hands over this method's Function and Parameter attributes, which
			// map the call to dbo.SendSessionNotificationToUser. ReturnValue is the procedure's
			// integer return code.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, channel, data);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageLayerDevXpressReport")]
		public int LanguageLayerDevXpressReport()
		{
			// Calls dbo.LanguageLayerDevXpressReport with no parameters and returns its integer
			// return code.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
