namespace WorkBook.Server.Services.Setup.DataImport
{
	using System.Data.Linq;
	using System.Reflection;

	public partial class DataImportDataClassesDataContext
	{
		// The import's data read into its import table for an import type (the client's ImpDataGet), with the user first as
		// the context's other import procedures take it.
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ImpDataGet")]
		public int ImpDataGet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportType", DbType="Int")] System.Nullable<int> importType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, importType);
			return ((int)(result.ReturnValue));
		}
	}
}
