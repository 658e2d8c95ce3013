#pragma warning disable 1591

namespace WorkBook.Server.Reporting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ReportingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    #endregion
	
		public ReportingDataClassesDataContext() : 
				base("Data Source=db-server.example;Initial Catalog=wbMaster;Persist Security Info=True;User ID=<user>;Password=<password>", mappingSource)
		{
			OnCreated();
		}
		
		public ReportingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<RepParmData> RepParmDatas
		{
			get
			{
				return this.GetTable<RepParmData>();
			}
		}
		
		public System.Data.Linq.Table<RepLayout> RepLayouts
		{
			get
			{
				return this.GetTable<RepLayout>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<RepWatermark> RepWatermarks
		{
			get
			{
				return this.GetTable<RepWatermark>();
			}
		}
		
		public System.Data.Linq.Table<RepLayoutControlText> RepLayoutControlTexts
		{
			get
			{
				return this.GetTable<RepLayoutControlText>();
			}
		}
		
		public System.Data.Linq.Table<RepLayoutControlTextLang> RepLayoutControlTextLangs
		{
			get
			{
				return this.GetTable<RepLayoutControlTextLang>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<Rep> Reps
		{
			get
			{
				return this.GetTable<Rep>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepUserReportList")]
		public ISingleResult<RepUserReportListResult> RepUserReportList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((ISingleResult<RepUserReportListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepParmGetControlList")]
		public ISingleResult<RepParmGetControlListResult> RepParmGetControlList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepId", DbType="Int")] System.Nullable<int> repId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repId, lCID);
			return ((ISingleResult<RepParmGetControlListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnumList", IsComposable=true)]
		public IQueryable<GetEnumListResult> GetEnumList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return this.CreateMethodCallQuery<GetEnumListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId, lCID);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepBookList")]
		public ISingleResult<RepBookListResult> RepBookList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RptBookId", DbType="Int")] System.Nullable<int> rptBookId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, rptBookId);
			return ((ISingleResult<RepBookListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepParmDataset", IsComposable=true)]
		public IQueryable<RepParmDatasetResult> RepParmDataset([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepParmDataId", DbType="Int")] System.Nullable<int> repParmDataId)
		{
			return this.CreateMethodCallQuery<RepParmDatasetResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), repParmDataId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="VarChar(255)")] string nameOrNumber)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}
	}
}
#pragma warning restore 1591
