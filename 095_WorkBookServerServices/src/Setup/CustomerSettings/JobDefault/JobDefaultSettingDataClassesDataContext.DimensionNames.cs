namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Reflection;

	public partial class JobDefaultSettingDataClassesDataContext
	{
		// The dimension value names the job default screens pick from (the client's DimensionDetailNameList).
		public System.Data.Linq.Table<DimensionDetailNameList> DimensionDetailNameLists
		{
			get
			{
				return this.GetTable<DimensionDetailNameList>();
			}
		}

		// As 015's dimension setup runs it (CompRef1 = the user).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionJobDefaultUpdate")]
		public int DimensionJobDefaultUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompRef1", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
	}
}
