using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;

namespace WorkBook.Agent.Logic.DefaultAgents
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class SaveDocumentsDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public SaveDocumentsDataClassesDataContext() : 
				base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
		{
		}
		
		public SaveDocumentsDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public SaveDocumentsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public SaveDocumentsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public SaveDocumentsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<DocumentsToSave> DocumentsToSaves
		{
			get
			{
				return this.GetTable<DocumentsToSave>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AfterDocumentsToSave")]
		public int AfterDocumentsToSave()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
	}
}
