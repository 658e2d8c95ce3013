namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	/// <summary>
	/// A row of the table function dbo.GetPipelineChartTotalExpectedRevenue: one total of the pipeline summary forecast
	/// (its type, caption and value), the columns PipelineSummaryForecastDomainService reads into SummaryForecast
	/// (column types as SummaryForecast maps the same values).
	/// </summary>
	public class GetPipelineChartTotalExpectedRevenueResult
	{
		private int _TypeId;

		private string _Caption;

		private System.Nullable<decimal> _Value;

		public GetPipelineChartTotalExpectedRevenueResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="Int NOT NULL")]
		public int TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Caption", DbType="NVarChar(250)")]
		public string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				if ((this._Caption != value))
				{
					this._Caption = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this._Value = value;
				}
			}
		}
	}
}
