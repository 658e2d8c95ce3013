#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailNameListWithKey")]
	public partial class DimensionDetailNameListWithKey : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _KeyColumn;
		
		private int _DimNum;
		
		private int _DimDtlId;
		
		private string _DimDtlName;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<bool> _IsActive;
		
		private System.Nullable<int> _ResponsibleResourceId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnKeyColumnChanging(long value);
		partial void OnKeyColumnChanged();
		partial void OnDimNumChanging(int value);
		partial void OnDimNumChanged();
		partial void OnDimDtlIdChanging(int value);
		partial void OnDimDtlIdChanged();
		partial void OnDimDtlNameChanging(string value);
		partial void OnDimDtlNameChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnIsActiveChanging(System.Nullable<bool> value);
		partial void OnIsActiveChanged();
		partial void OnResponsibleResourceIdChanging(System.Nullable<int> value);
		partial void OnResponsibleResourceIdChanged();
		#endregion
		
		#region Constructors
		public DimensionDetailNameListWithKey()
		{
			OnCreated();
		}
		#endregion
		
		public override string ToString()
		{
			return this.DimDtlName;
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyColumn", DbType="BigInt", IsPrimaryKey=true)]
		public long KeyColumn
		{
			get
			{
				return this._KeyColumn;
			}
			set
			{
				if ((this._KeyColumn != value))
				{
					this.OnKeyColumnChanging(value);
					this.SendPropertyChanging();
					this._KeyColumn = value;
					this.SendPropertyChanged("KeyColumn");
					this.OnKeyColumnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int NOT NULL")]
		public int DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.OnDimDtlIdChanging(value);
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
					this.OnDimDtlIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(269)")]
		public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				if ((this._DimDtlName != value))
				{
					this.OnDimDtlNameChanging(value);
					this.SendPropertyChanging();
					this._DimDtlName = value;
					this.SendPropertyChanged("DimDtlName");
					this.OnDimDtlNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
		public System.Nullable<int> ResponsibleResourceId
		{
			get
			{
				return this._ResponsibleResourceId;
			}
			set
			{
				if ((this._ResponsibleResourceId != value))
				{
					this.OnResponsibleResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
					this.OnResponsibleResourceIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class Pipeline12MonthEstimateDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public Pipeline12MonthEstimateDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public Pipeline12MonthEstimateDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Pipeline12MonthEstimateDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Pipeline12MonthEstimateDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Pipeline12MonthEstimateDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Pipeline12MonthEstimate> Pipeline12MonthEstimates
		{
			get
			{
				return this.GetTable<Pipeline12MonthEstimate>();
			}
		}
		
		public System.Data.Linq.Table<Pipeline12MonthEstimateData> Pipeline12MonthEstimateDatas
		{
			get
			{
				return this.GetTable<Pipeline12MonthEstimateData>();
			}
		}
		
		public System.Data.Linq.Table<PipelineMonthEstimateData> PipelineMonthEstimateDatas
		{
			get
			{
				return this.GetTable<PipelineMonthEstimateData>();
			}
		}
		
		public System.Data.Linq.Table<PipelineStageColor> PipelineStageColors
		{
			get
			{
				return this.GetTable<PipelineStageColor>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PipelineGanttView1FillData")]
		public int PipelineGanttView1FillData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUIDcode", DbType="NVarChar(200)")] string gUIDcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeColdCase", DbType="Bit")] System.Nullable<bool> includeColdCase, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MonthAllocation", DbType="Int")] System.Nullable<int> monthAllocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupByType", DbType="Int")] System.Nullable<int> groupByType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, gUIDcode, includeColdCase, startDate, monthAllocation, groupByType);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PipelineForecastSummary")]
		public ISingleResult<PipelineForecastSummaryResult> PipelineForecastSummary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartPoint", DbType="DateTime")] System.Nullable<System.DateTime> startPoint, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlId", DbType="Int")] System.Nullable<int> dimDtlId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, startPoint, dimNum, dimDtlId);
			return ((ISingleResult<PipelineForecastSummaryResult>)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pipeline12MonthEstimate")]
	public partial class Pipeline12MonthEstimate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PipelineEstimateId;
		
		private System.DateTime _StartDate;
		
		private System.Nullable<int> _CreateResourceId;
		
		private System.Nullable<System.DateTime> _CreateDate;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPipelineEstimateIdChanging(int value);
    partial void OnPipelineEstimateIdChanged();
    partial void OnStartDateChanging(System.DateTime value);
    partial void OnStartDateChanged();
    partial void OnCreateResourceIdChanging(System.Nullable<int> value);
    partial void OnCreateResourceIdChanged();
    partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnCreateDateChanged();
    #endregion
		
		public Pipeline12MonthEstimate()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineEstimateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PipelineEstimateId
		{
			get
			{
				return this._PipelineEstimateId;
			}
			set
			{
				if ((this._PipelineEstimateId != value))
				{
					this.OnPipelineEstimateIdChanging(value);
					this.SendPropertyChanging();
					this._PipelineEstimateId = value;
					this.SendPropertyChanged("PipelineEstimateId");
					this.OnPipelineEstimateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResourceId", DbType="Int")]
		public System.Nullable<int> CreateResourceId
		{
			get
			{
				return this._CreateResourceId;
			}
			set
			{
				if ((this._CreateResourceId != value))
				{
					this.OnCreateResourceIdChanging(value);
					this.SendPropertyChanging();
					this._CreateResourceId = value;
					this.SendPropertyChanged("CreateResourceId");
					this.OnCreateResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        public override string ToString()
        {
            return this.PipelineEstimateId.ToString();
        }

    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pipeline12MonthEstimateData")]
	public partial class Pipeline12MonthEstimateData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _PipelineEstimateId;
		
		private int _DataType;
		
		private string _DataTypeTitle;
		
		private System.Nullable<int> _SubItemId;
		
		private string _SumItemDescr;
		
		private System.Nullable<int> _SortOrder;
		
		private System.Nullable<decimal> _M1;
		
		private System.Nullable<decimal> _M2;
		
		private System.Nullable<decimal> _M3;
		
		private System.Nullable<decimal> _M4;
		
		private System.Nullable<decimal> _M5;
		
		private System.Nullable<decimal> _M6;
		
		private System.Nullable<decimal> _M7;
		
		private System.Nullable<decimal> _M8;
		
		private System.Nullable<decimal> _M9;
		
		private System.Nullable<decimal> _M10;
		
		private System.Nullable<decimal> _M11;
		
		private System.Nullable<decimal> _M12;
		
		private System.Nullable<decimal> _Total;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecordIdChanging(int value);
    partial void OnRecordIdChanged();
    partial void OnPipelineEstimateIdChanging(int value);
    partial void OnPipelineEstimateIdChanged();
    partial void OnDataTypeChanging(int value);
    partial void OnDataTypeChanged();
    partial void OnDataTypeTitleChanging(string value);
    partial void OnDataTypeTitleChanged();
    partial void OnSubItemIdChanging(System.Nullable<int> value);
    partial void OnSubItemIdChanged();
    partial void OnSumItemDescrChanging(string value);
    partial void OnSumItemDescrChanged();
    partial void OnSortOrderChanging(System.Nullable<int> value);
    partial void OnSortOrderChanged();
    partial void OnM1Changing(System.Nullable<decimal> value);
    partial void OnM1Changed();
    partial void OnM2Changing(System.Nullable<decimal> value);
    partial void OnM2Changed();
    partial void OnM3Changing(System.Nullable<decimal> value);
    partial void OnM3Changed();
    partial void OnM4Changing(System.Nullable<decimal> value);
    partial void OnM4Changed();
    partial void OnM5Changing(System.Nullable<decimal> value);
    partial void OnM5Changed();
    partial void OnM6Changing(System.Nullable<decimal> value);
    partial void OnM6Changed();
    partial void OnM7Changing(System.Nullable<decimal> value);
    partial void OnM7Changed();
    partial void OnM8Changing(System.Nullable<decimal> value);
    partial void OnM8Changed();
    partial void OnM9Changing(System.Nullable<decimal> value);
    partial void OnM9Changed();
    partial void OnM10Changing(System.Nullable<decimal> value);
    partial void OnM10Changed();
    partial void OnM11Changing(System.Nullable<decimal> value);
    partial void OnM11Changed();
    partial void OnM12Changing(System.Nullable<decimal> value);
    partial void OnM12Changed();
    partial void OnTotalChanging(System.Nullable<decimal> value);
    partial void OnTotalChanged();
    #endregion
		
		public Pipeline12MonthEstimateData()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineEstimateId", DbType="Int NOT NULL")]
		public int PipelineEstimateId
		{
			get
			{
				return this._PipelineEstimateId;
			}
			set
			{
				if ((this._PipelineEstimateId != value))
				{
					this.OnPipelineEstimateIdChanging(value);
					this.SendPropertyChanging();
					this._PipelineEstimateId = value;
					this.SendPropertyChanged("PipelineEstimateId");
					this.OnPipelineEstimateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="Int NOT NULL")]
		public int DataType
		{
			get
			{
				return this._DataType;
			}
			set
			{
				if ((this._DataType != value))
				{
					this.OnDataTypeChanging(value);
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
					this.OnDataTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTypeTitle", DbType="NVarChar(250)")]
		public string DataTypeTitle
		{
			get
			{
				return this._DataTypeTitle;
			}
			set
			{
				if ((this._DataTypeTitle != value))
				{
					this.OnDataTypeTitleChanging(value);
					this.SendPropertyChanging();
					this._DataTypeTitle = value;
					this.SendPropertyChanged("DataTypeTitle");
					this.OnDataTypeTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubItemId", DbType="Int")]
		public System.Nullable<int> SubItemId
		{
			get
			{
				return this._SubItemId;
			}
			set
			{
				if ((this._SubItemId != value))
				{
					this.OnSubItemIdChanging(value);
					this.SendPropertyChanging();
					this._SubItemId = value;
					this.SendPropertyChanged("SubItemId");
					this.OnSubItemIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumItemDescr", DbType="NVarChar(250)")]
		public string SumItemDescr
		{
			get
			{
				return this._SumItemDescr;
			}
			set
			{
				if ((this._SumItemDescr != value))
				{
					this.OnSumItemDescrChanging(value);
					this.SendPropertyChanging();
					this._SumItemDescr = value;
					this.SendPropertyChanged("SumItemDescr");
					this.OnSumItemDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int")]
		public System.Nullable<int> SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.OnSortOrderChanging(value);
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
					this.OnSortOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M1", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M1
		{
			get
			{
				return this._M1;
			}
			set
			{
				if ((this._M1 != value))
				{
					this.OnM1Changing(value);
					this.SendPropertyChanging();
					this._M1 = value;
					this.SendPropertyChanged("M1");
					this.OnM1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M2", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M2
		{
			get
			{
				return this._M2;
			}
			set
			{
				if ((this._M2 != value))
				{
					this.OnM2Changing(value);
					this.SendPropertyChanging();
					this._M2 = value;
					this.SendPropertyChanged("M2");
					this.OnM2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M3", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M3
		{
			get
			{
				return this._M3;
			}
			set
			{
				if ((this._M3 != value))
				{
					this.OnM3Changing(value);
					this.SendPropertyChanging();
					this._M3 = value;
					this.SendPropertyChanged("M3");
					this.OnM3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M4", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M4
		{
			get
			{
				return this._M4;
			}
			set
			{
				if ((this._M4 != value))
				{
					this.OnM4Changing(value);
					this.SendPropertyChanging();
					this._M4 = value;
					this.SendPropertyChanged("M4");
					this.OnM4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M5", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M5
		{
			get
			{
				return this._M5;
			}
			set
			{
				if ((this._M5 != value))
				{
					this.OnM5Changing(value);
					this.SendPropertyChanging();
					this._M5 = value;
					this.SendPropertyChanged("M5");
					this.OnM5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M6", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M6
		{
			get
			{
				return this._M6;
			}
			set
			{
				if ((this._M6 != value))
				{
					this.OnM6Changing(value);
					this.SendPropertyChanging();
					this._M6 = value;
					this.SendPropertyChanged("M6");
					this.OnM6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M7", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M7
		{
			get
			{
				return this._M7;
			}
			set
			{
				if ((this._M7 != value))
				{
					this.OnM7Changing(value);
					this.SendPropertyChanging();
					this._M7 = value;
					this.SendPropertyChanged("M7");
					this.OnM7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M8", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M8
		{
			get
			{
				return this._M8;
			}
			set
			{
				if ((this._M8 != value))
				{
					this.OnM8Changing(value);
					this.SendPropertyChanging();
					this._M8 = value;
					this.SendPropertyChanged("M8");
					this.OnM8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M9", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M9
		{
			get
			{
				return this._M9;
			}
			set
			{
				if ((this._M9 != value))
				{
					this.OnM9Changing(value);
					this.SendPropertyChanging();
					this._M9 = value;
					this.SendPropertyChanged("M9");
					this.OnM9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M10", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M10
		{
			get
			{
				return this._M10;
			}
			set
			{
				if ((this._M10 != value))
				{
					this.OnM10Changing(value);
					this.SendPropertyChanging();
					this._M10 = value;
					this.SendPropertyChanged("M10");
					this.OnM10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M11", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M11
		{
			get
			{
				return this._M11;
			}
			set
			{
				if ((this._M11 != value))
				{
					this.OnM11Changing(value);
					this.SendPropertyChanging();
					this._M11 = value;
					this.SendPropertyChanged("M11");
					this.OnM11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M12", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> M12
		{
			get
			{
				return this._M12;
			}
			set
			{
				if ((this._M12 != value))
				{
					this.OnM12Changing(value);
					this.SendPropertyChanging();
					this._M12 = value;
					this.SendPropertyChanged("M12");
					this.OnM12Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(18,1)")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.OnTotalChanging(value);
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
					this.OnTotalChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
#pragma warning restore 1591
