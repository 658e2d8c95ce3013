/*
 * Gives the domain services typed access to the current company and error log tables and to four
 * SQL user-defined functions. Each function method passes its own MethodInfo to the DataContext,
 * which reads the Function and Parameter attributes to build the SQL call. The three scalar
 * functions run immediately and return a string. EnumTable returns a deferred query that can be
 * composed further and runs only when enumerated.
 */
namespace WorkBook.Server.Services
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;
	using WorkBook.Server.BusinessLogic;

	/// <summary>
	/// LINQ to SQL context of the utility tables and functions every domain service uses: the
	/// current company, the error log, basic settings (dbo.GetSysVal), company settings (dbo.GetCompanySetting), message texts (dbo.GetMsgTxt)
	/// and enum tables (dbo.EnumTable).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class UtilityDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One shared attribute mapping serves every instance created without an explicit mapping
		/// source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// This constructor reads the "ConnectionString" configuration entry, and throws if the
		/// entry is absent.
		/// </summary>
		public UtilityDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public UtilityDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public UtilityDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// These two constructors let a caller supply a different mapping source in place of the
		/// shared attribute mapping.
		/// </summary>
		public UtilityDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public UtilityDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<CurrentCompany> CurrentCompanies
		{
			get
			{
				return this.GetTable<CurrentCompany>();
			}
		}

		public System.Data.Linq.Table<ErrorLog> ErrorLogs
		{
			get
			{
				return this.GetTable<ErrorLog>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetBasicSetting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="VarChar(255)")] string nameOrNumber)
		{
			// GetCurrentMethod hands LINQ to SQL this method's attributes, so it calls
			// dbo.GetSysVal with nameOrNumber as VarChar(255) and casts the scalar result to
			// string.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCompanySetting", IsComposable=true)]
		public string GetCompanySetting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="VarChar(255)")] string nameOrNumber)
		{
			// A null companyId is sent as SQL NULL, because the parameter is a nullable int.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, nameOrNumber).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MsgId", DbType="Int")] System.Nullable<int> msgId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			// This calls dbo.GetMsgTxt with the message id and LCID; either argument may be null
			// and is then sent as SQL NULL.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), msgId, lCID).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			// This only builds a query over the table-valued dbo.EnumTable. Nothing runs until the
			// result is enumerated, and further Where or Select calls are folded into the same
			// SQL.
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
	}
}
