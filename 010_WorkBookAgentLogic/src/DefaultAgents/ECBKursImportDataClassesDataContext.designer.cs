namespace WorkBook.Agent.Logic.DefaultAgents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ECBKursImportDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
		
		public ECBKursImportDataClassesDataContext() : 
				base("Data Source=dbserver.example;Initial Catalog=wbMaster;Persist Security Info=True;User ID=dbuser;Passw" +
						"ord=<password>", mappingSource)
		{
			OnCreated();
		}
		
		public ECBKursImportDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ECBKursImportDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ECBKursImportDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ECBKursImportDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ImpCurr> ImpCurrs
		{
			get
			{
				return this.GetTable<ImpCurr>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ImpCurrencyAdd")]
		public int ImpCurrencyAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WBSync", DbType="Int")] System.Nullable<int> wBSync, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportID", DbType="Int")] System.Nullable<int> importID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, wBSync, importID);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
