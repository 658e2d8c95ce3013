#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineForecastPipelineDetailsTmp")]
	public class PipelineForecastPipelineDetailsTmp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private System.Nullable<int> _StageId;
		
		private string _StageDescription;
		
		private System.Nullable<int> _CompId;
		
		private string _CompInital;
		
		private System.Nullable<int> _ResourceId;
		
		private string _PipelineResourceName;
		
		private int _PipelineId;
		
		private string _PipelineProject;
		
		private System.Nullable<int> _ProjectmanagerId;
		
		private string _ProjectManagerName;
		
		private System.Nullable<System.DateTime> _JobStartDate;
		
		private System.Nullable<System.DateTime> _JobEndDate;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<decimal> _RestAmountPerMonth;
		
		private System.Nullable<System.DateTime> _MonthStart;
		
		private System.Nullable<System.DateTime> _MonthEnd;
		
		private System.Nullable<int> _MonthAllocation;
		
		private System.Nullable<decimal> _Month1;
		
		private System.Nullable<decimal> _Month2;
		
		private System.Nullable<decimal> _Month3;
		
		private System.Nullable<decimal> _Month4;
		
		private System.Nullable<decimal> _Month5;
		
		private System.Nullable<decimal> _Month6;
		
		private System.Nullable<decimal> _Month7;
		
		private System.Nullable<decimal> _Month8;
		
		private System.Nullable<decimal> _Month9;
		
		private System.Nullable<decimal> _Month10;
		
		private System.Nullable<decimal> _Month11;
		
		private System.Nullable<decimal> _Month12;
		
    public PipelineForecastPipelineDetailsTmp()
    {
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StageId", DbType="Int")]
		public System.Nullable<int> StageId
		{
			get
			{
				return this._StageId;
			}
			set
			{
				if ((this._StageId != value))
				{
					this.SendPropertyChanging();
					this._StageId = value;
					this.SendPropertyChanged("StageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StageDescription", DbType="NVarChar(250)")]
		public string StageDescription
		{
			get
			{
				return this._StageDescription;
			}
			set
			{
				if ((this._StageDescription != value))
				{
					this.SendPropertyChanging();
					this._StageDescription = value;
					this.SendPropertyChanged("StageDescription");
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInital", DbType="NVarChar(50)")]
		public string CompInital
		{
			get
			{
				return this._CompInital;
			}
			set
			{
				if ((this._CompInital != value))
				{
					this.SendPropertyChanging();
					this._CompInital = value;
					this.SendPropertyChanged("CompInital");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineResourceName", DbType="NVarChar(250)")]
		public string PipelineResourceName
		{
			get
			{
				return this._PipelineResourceName;
			}
			set
			{
				if ((this._PipelineResourceName != value))
				{
					this.SendPropertyChanging();
					this._PipelineResourceName = value;
					this.SendPropertyChanged("PipelineResourceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", DbType="Int NOT NULL")]
		public int PipelineId
		{
			get
			{
				return this._PipelineId;
			}
			set
			{
				if ((this._PipelineId != value))
				{
					this.SendPropertyChanging();
					this._PipelineId = value;
					this.SendPropertyChanged("PipelineId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineProject", DbType="NVarChar(250)")]
		public string PipelineProject
		{
			get
			{
				return this._PipelineProject;
			}
			set
			{
				if ((this._PipelineProject != value))
				{
					this.SendPropertyChanging();
					this._PipelineProject = value;
					this.SendPropertyChanged("PipelineProject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectmanagerId", DbType="Int")]
		public System.Nullable<int> ProjectmanagerId
		{
			get
			{
				return this._ProjectmanagerId;
			}
			set
			{
				if ((this._ProjectmanagerId != value))
				{
					this.SendPropertyChanging();
					this._ProjectmanagerId = value;
					this.SendPropertyChanged("ProjectmanagerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerName", DbType="NVarChar(250)")]
		public string ProjectManagerName
		{
			get
			{
				return this._ProjectManagerName;
			}
			set
			{
				if ((this._ProjectManagerName != value))
				{
					this.SendPropertyChanging();
					this._ProjectManagerName = value;
					this.SendPropertyChanged("ProjectManagerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobStartDate
		{
			get
			{
				return this._JobStartDate;
			}
			set
			{
				if ((this._JobStartDate != value))
				{
					this.SendPropertyChanging();
					this._JobStartDate = value;
					this.SendPropertyChanged("JobStartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobEndDate
		{
			get
			{
				return this._JobEndDate;
			}
			set
			{
				if ((this._JobEndDate != value))
				{
					this.SendPropertyChanging();
					this._JobEndDate = value;
					this.SendPropertyChanged("JobEndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestAmountPerMonth", DbType="Money")]
		public System.Nullable<decimal> RestAmountPerMonth
		{
			get
			{
				return this._RestAmountPerMonth;
			}
			set
			{
				if ((this._RestAmountPerMonth != value))
				{
					this.SendPropertyChanging();
					this._RestAmountPerMonth = value;
					this.SendPropertyChanged("RestAmountPerMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> MonthStart
		{
			get
			{
				return this._MonthStart;
			}
			set
			{
				if ((this._MonthStart != value))
				{
					this.SendPropertyChanging();
					this._MonthStart = value;
					this.SendPropertyChanged("MonthStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> MonthEnd
		{
			get
			{
				return this._MonthEnd;
			}
			set
			{
				if ((this._MonthEnd != value))
				{
					this.SendPropertyChanging();
					this._MonthEnd = value;
					this.SendPropertyChanged("MonthEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthAllocation", DbType="Int")]
		public System.Nullable<int> MonthAllocation
		{
			get
			{
				return this._MonthAllocation;
			}
			set
			{
				if ((this._MonthAllocation != value))
				{
					this.SendPropertyChanging();
					this._MonthAllocation = value;
					this.SendPropertyChanged("MonthAllocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month1", DbType="Money")]
		public System.Nullable<decimal> Month1
		{
			get
			{
				return this._Month1;
			}
			set
			{
				if ((this._Month1 != value))
				{
					this.SendPropertyChanging();
					this._Month1 = value;
					this.SendPropertyChanged("Month1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month2", DbType="Money")]
		public System.Nullable<decimal> Month2
		{
			get
			{
				return this._Month2;
			}
			set
			{
				if ((this._Month2 != value))
				{
					this.SendPropertyChanging();
					this._Month2 = value;
					this.SendPropertyChanged("Month2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month3", DbType="Money")]
		public System.Nullable<decimal> Month3
		{
			get
			{
				return this._Month3;
			}
			set
			{
				if ((this._Month3 != value))
				{
					this.SendPropertyChanging();
					this._Month3 = value;
					this.SendPropertyChanged("Month3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month4", DbType="Money")]
		public System.Nullable<decimal> Month4
		{
			get
			{
				return this._Month4;
			}
			set
			{
				if ((this._Month4 != value))
				{
					this.SendPropertyChanging();
					this._Month4 = value;
					this.SendPropertyChanged("Month4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month5", DbType="Money")]
		public System.Nullable<decimal> Month5
		{
			get
			{
				return this._Month5;
			}
			set
			{
				if ((this._Month5 != value))
				{
					this.SendPropertyChanging();
					this._Month5 = value;
					this.SendPropertyChanged("Month5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month6", DbType="Money")]
		public System.Nullable<decimal> Month6
		{
			get
			{
				return this._Month6;
			}
			set
			{
				if ((this._Month6 != value))
				{
					this.SendPropertyChanging();
					this._Month6 = value;
					this.SendPropertyChanged("Month6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month7", DbType="Money")]
		public System.Nullable<decimal> Month7
		{
			get
			{
				return this._Month7;
			}
			set
			{
				if ((this._Month7 != value))
				{
					this.SendPropertyChanging();
					this._Month7 = value;
					this.SendPropertyChanged("Month7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month8", DbType="Money")]
		public System.Nullable<decimal> Month8
		{
			get
			{
				return this._Month8;
			}
			set
			{
				if ((this._Month8 != value))
				{
					this.SendPropertyChanging();
					this._Month8 = value;
					this.SendPropertyChanged("Month8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month9", DbType="Money")]
		public System.Nullable<decimal> Month9
		{
			get
			{
				return this._Month9;
			}
			set
			{
				if ((this._Month9 != value))
				{
					this.SendPropertyChanging();
					this._Month9 = value;
					this.SendPropertyChanged("Month9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month10", DbType="Money")]
		public System.Nullable<decimal> Month10
		{
			get
			{
				return this._Month10;
			}
			set
			{
				if ((this._Month10 != value))
				{
					this.SendPropertyChanging();
					this._Month10 = value;
					this.SendPropertyChanged("Month10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month11", DbType="Money")]
		public System.Nullable<decimal> Month11
		{
			get
			{
				return this._Month11;
			}
			set
			{
				if ((this._Month11 != value))
				{
					this.SendPropertyChanging();
					this._Month11 = value;
					this.SendPropertyChanged("Month11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month12", DbType="Money")]
		public System.Nullable<decimal> Month12
		{
			get
			{
				return this._Month12;
			}
			set
			{
				if ((this._Month12 != value))
				{
					this.SendPropertyChanging();
					this._Month12 = value;
					this.SendPropertyChanged("Month12");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionStructure")]
	public class DimensionStructure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _DimNum;

		private bool _JobIsOptional;

		private bool _EnablePipelineBudget;

    public DimensionStructure()
    {
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIsOptional", DbType="Bit NOT NULL")]
		public bool JobIsOptional
		{
			get
			{
				return this._JobIsOptional;
			}
			set
			{
				if ((this._JobIsOptional != value))
				{
					this.SendPropertyChanging();
					this._JobIsOptional = value;
					this.SendPropertyChanged("JobIsOptional");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePipelineBudget", DbType="Bit NOT NULL")]
		public bool EnablePipelineBudget
		{
			get
			{
				return this._EnablePipelineBudget;
			}
			set
			{
				if ((this._EnablePipelineBudget != value))
				{
					this.SendPropertyChanging();
					this._EnablePipelineBudget = value;
					this.SendPropertyChanged("EnablePipelineBudget");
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
