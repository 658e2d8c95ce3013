/*
 * Maps the wbMaster database for payment terms. It exposes the payment term, language and system
 * setup tables as queryable sets and wraps three stored procedures that add, remove and replace
 * payment terms. Every constructor passes the same static mapping source to the base context and
 * then calls the OnCreated hook. Each procedure wrapper returns the procedure's integer return
 * value, and the calling user id is passed first.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class PaymentTermDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source is shared by all instances, so the mapping is built
		/// once and not once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Partial hook: if no other part of the class implements it, the calls to it are removed
		/// and nothing runs.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Reads the connection string named ConnectionString from the application config. If that
		/// entry is absent, the indexer yields null and this constructor throws.
		/// </summary>
		public PaymentTermDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public PaymentTermDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PaymentTermDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PaymentTermDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PaymentTermDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<PayTerm> PayTerms
		{
			get
			{
				// Returns a queryable table; nothing reaches the database until a query over it is
				// enumerated or changes are submitted.
				return this.GetTable<PayTerm>();
			}
		}
		
		public System.Data.Linq.Table<PayTermLang> PayTermLangs
		{
			get
			{
				return this.GetTable<PayTermLang>();
			}
		}
		
		public System.Data.Linq.Table<wbSysStp> wbSysStps
		{
			get
			{
				return this.GetTable<wbSysStp>();
			}
		}
		
		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<SysStp> SysStps
		{
			get
			{
				return this.GetTable<SysStp>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayTermAdd")]
		public int PayTermAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewCode", DbType="NVarChar(20)")] string newCode)
		{
			// GetCurrentMethod gives this method's MethodInfo, whose Function and Parameter
			// attributes tell ExecuteMethodCall which procedure to run and how to bind uID and
			// newCode.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, newCode);
			// ReturnValue holds the procedure's return value; a null here would make the int cast
			// throw.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayTermRemove")]
		public int PayTermRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayTermId", DbType="Int")] System.Nullable<int> payTermId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, payTermId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayTermReplace")]
		public int PayTermReplace([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayTermIdOld", DbType="Int")] System.Nullable<int> payTermIdOld, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayTermIdNew", DbType="Int")] System.Nullable<int> payTermIdNew)
		{
			// The arguments follow the method's parameter order, because ExecuteMethodCall binds
			// them by position to the attributed parameters, old id before new.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, payTermIdOld, payTermIdNew);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
