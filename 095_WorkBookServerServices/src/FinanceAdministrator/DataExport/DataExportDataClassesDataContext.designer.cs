namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class DataExportDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
        public DataExportDataClassesDataContext() : 
                base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
            this.OnCreated();
        }

    	public DataExportDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			this.OnCreated();
		}
		
		public DataExportDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			this.OnCreated();
		}
		
		public DataExportDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			this.OnCreated();
		}
		
		public DataExportDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			this.OnCreated();
		}
		
		public Table<DataExp> DataExps
		{
			get
			{
				return this.GetTable<DataExp>();
			}
		}
		
		public Table<DataExpParm> DataExpParms
		{
			get
			{
				return this.GetTable<DataExpParm>();
			}
		}
		
		public Table<DataExpParmList> DataExpParmLists
		{
			get
			{
				return this.GetTable<DataExpParmList>();
			}
		}
		
		public Table<Recordset> Recordsets
		{
			get
			{
				return this.GetTable<Recordset>();
			}
		}
		
		public Table<ReportCell> ReportCells
		{
			get
			{
				return this.GetTable<ReportCell>();
			}
		}
		
		public Table<ReportColumn> ReportColumns
		{
			get
			{
				return this.GetTable<ReportColumn>();
			}
		}
		
		public Table<DataExpParmRecordSet> DataExpParmRecordSets
		{
			get
			{
				return this.GetTable<DataExpParmRecordSet>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DataExpParmGetInitializeRecordset")]
		public int DataExpParmGetInitializeRecordset([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActiveCompId", DbType="Int")] System.Nullable<int> activeCompId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpId", DbType="Int")] System.Nullable<int> expId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, activeCompId, expId);
			return ((int)(result.ReturnValue));
		}
	}
}
