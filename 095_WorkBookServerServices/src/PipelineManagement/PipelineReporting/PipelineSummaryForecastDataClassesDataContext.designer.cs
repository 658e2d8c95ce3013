namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System;

[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
public class PipelineSummaryForecastDataClassesDataContext : System.Data.Linq.DataContext
{
	
	private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
  public PipelineSummaryForecastDataClassesDataContext() : 
			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
	{
	}
	
	public PipelineSummaryForecastDataClassesDataContext(string connection) : 
			base(connection, mappingSource)
	{
	}
	
	public PipelineSummaryForecastDataClassesDataContext(System.Data.IDbConnection connection) : 
			base(connection, mappingSource)
	{
	}
	
	public PipelineSummaryForecastDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
			base(connection, mappingSource)
	{
	}
	
	public PipelineSummaryForecastDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
			base(connection, mappingSource)
	{
	}
	
	public System.Data.Linq.Table<SummaryForecast> SummaryForecasts
	{
		get
		{
			return this.GetTable<SummaryForecast>();
		}
	}
	
	public System.Data.Linq.Table<PipelineForecastJobDetailData> PipelineForecastJobDetailDatas
	{
		get
		{
			return this.GetTable<PipelineForecastJobDetailData>();
		}
	}
	
	public System.Data.Linq.Table<PipelineForecastPipelineDetailsTmp> PipelineForecastPipelineDetailsTmps
	{
		get
		{
			return this.GetTable<PipelineForecastPipelineDetailsTmp>();
		}
	}
	
	public System.Data.Linq.Table<Dimension> Dimensions
	{
		get
		{
			return this.GetTable<Dimension>();
		}
	}
	
	public System.Data.Linq.Table<DimensionDetailNameListWithKey> DimensionDetailNameListWithKeys
	{
		get
		{
			return this.GetTable<DimensionDetailNameListWithKey>();
		}
	}
	
	public System.Data.Linq.Table<DimensionStructure> DimensionStructures
	{
		get
		{
			return this.GetTable<DimensionStructure>();
		}
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPipelineChartTotalExpectedRevenue", IsComposable=true)]
	public IQueryable<GetPipelineChartTotalExpectedRevenueResult> GetPipelineChartTotalExpectedRevenue([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Months", DbType="Int")] System.Nullable<int> months)
	{
		return this.CreateMethodCallQuery<GetPipelineChartTotalExpectedRevenueResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, months);
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PipelineForecastJobDetails")]
	public ISingleResult<PipelineForecastJobDetailsResult> PipelineForecastJobDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartPoint", DbType="DateTime")] System.Nullable<System.DateTime> startPoint, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SaveToTable", DbType="Bit")] System.Nullable<bool> saveToTable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlId", DbType="Int")] System.Nullable<int> dimDtlId)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, startPoint, saveToTable, dimNum, dimDtlId);
		return ((ISingleResult<PipelineForecastJobDetailsResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PipelineForecastPipelineDetails")]
	public ISingleResult<PipelineForecastPipelineDetailsResult> PipelineForecastPipelineDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartPoint", DbType="DateTime")] System.Nullable<System.DateTime> startPoint, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SaveToTable", DbType="Bit")] System.Nullable<bool> saveToTable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlId", DbType="Int")] System.Nullable<int> dimDtlId)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, startPoint, saveToTable, dimNum, dimDtlId);
		return ((ISingleResult<PipelineForecastPipelineDetailsResult>)(result.ReturnValue));
	}
}
}
