#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeregGroupByJobMonth")]
	public partial class TimeregGroupByJobMonth : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;

		private System.Nullable<System.DateTime> _RegMonth;

		private System.Nullable<decimal> _RegHrsSum;

		private System.Nullable<decimal> _SaleSum;

		private System.Nullable<decimal> _CostSum;

		public TimeregGroupByJobMonth()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegMonth", DbType="DateTime")]
		public System.Nullable<System.DateTime> RegMonth
		{
			get
			{
				return this._RegMonth;
			}
			set
			{
				if ((this._RegMonth != value))
				{
					this.OnRegMonthChanging(value);
					this.SendPropertyChanging();
					this._RegMonth = value;
					this.SendPropertyChanged("RegMonth");
					this.OnRegMonthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsSum", DbType="Money")]
		public System.Nullable<decimal> RegHrsSum
		{
			get
			{
				return this._RegHrsSum;
			}
			set
			{
				if ((this._RegHrsSum != value))
				{
					this.OnRegHrsSumChanging(value);
					this.SendPropertyChanging();
					this._RegHrsSum = value;
					this.SendPropertyChanged("RegHrsSum");
					this.OnRegHrsSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSum", DbType="Money")]
		public System.Nullable<decimal> SaleSum
		{
			get
			{
				return this._SaleSum;
			}
			set
			{
				if ((this._SaleSum != value))
				{
					this.OnSaleSumChanging(value);
					this.SendPropertyChanging();
					this._SaleSum = value;
					this.SendPropertyChanged("SaleSum");
					this.OnSaleSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSum", DbType="Money")]
		public System.Nullable<decimal> CostSum
		{
			get
			{
				return this._CostSum;
			}
			set
			{
				if ((this._CostSum != value))
				{
					this.OnCostSumChanging(value);
					this.SendPropertyChanging();
					this._CostSum = value;
					this.SendPropertyChanged("CostSum");
					this.OnCostSumChanged();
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

		partial void OnCreated();

		partial void OnJobIdChanging(int value);

		partial void OnJobIdChanged();

		partial void OnRegMonthChanging(System.Nullable<System.DateTime> value);

		partial void OnRegMonthChanged();

		partial void OnRegHrsSumChanging(System.Nullable<decimal> value);

		partial void OnRegHrsSumChanged();

		partial void OnSaleSumChanging(System.Nullable<decimal> value);

		partial void OnSaleSumChanged();

		partial void OnCostSumChanging(System.Nullable<decimal> value);

		partial void OnCostSumChanged();
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeregGroupByJobEmpMonth")]
	public partial class TimeregGroupByJobEmpMonth : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;

		private int _EmpId;

		private string _EmpName;

		private System.Nullable<System.DateTime> _RegMonth;

		private System.Nullable<decimal> _RegHrsSum;

		private System.Nullable<decimal> _SaleSum;

		private System.Nullable<decimal> _CostSum;

		public TimeregGroupByJobEmpMonth()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50)")]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegMonth", DbType="DateTime")]
		public System.Nullable<System.DateTime> RegMonth
		{
			get
			{
				return this._RegMonth;
			}
			set
			{
				if ((this._RegMonth != value))
				{
					this.OnRegMonthChanging(value);
					this.SendPropertyChanging();
					this._RegMonth = value;
					this.SendPropertyChanged("RegMonth");
					this.OnRegMonthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsSum", DbType="Money")]
		public System.Nullable<decimal> RegHrsSum
		{
			get
			{
				return this._RegHrsSum;
			}
			set
			{
				if ((this._RegHrsSum != value))
				{
					this.OnRegHrsSumChanging(value);
					this.SendPropertyChanging();
					this._RegHrsSum = value;
					this.SendPropertyChanged("RegHrsSum");
					this.OnRegHrsSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSum", DbType="Money")]
		public System.Nullable<decimal> SaleSum
		{
			get
			{
				return this._SaleSum;
			}
			set
			{
				if ((this._SaleSum != value))
				{
					this.OnSaleSumChanging(value);
					this.SendPropertyChanging();
					this._SaleSum = value;
					this.SendPropertyChanged("SaleSum");
					this.OnSaleSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSum", DbType="Money")]
		public System.Nullable<decimal> CostSum
		{
			get
			{
				return this._CostSum;
			}
			set
			{
				if ((this._CostSum != value))
				{
					this.OnCostSumChanging(value);
					this.SendPropertyChanging();
					this._CostSum = value;
					this.SendPropertyChanged("CostSum");
					this.OnCostSumChanged();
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

		partial void OnCreated();

		partial void OnJobIdChanging(int value);

		partial void OnJobIdChanged();

		partial void OnEmpIdChanging(int value);

		partial void OnEmpIdChanged();

		partial void OnEmpNameChanging(string value);

		partial void OnEmpNameChanged();

		partial void OnRegMonthChanging(System.Nullable<System.DateTime> value);

		partial void OnRegMonthChanged();

		partial void OnRegHrsSumChanging(System.Nullable<decimal> value);

		partial void OnRegHrsSumChanged();

		partial void OnSaleSumChanging(System.Nullable<decimal> value);

		partial void OnSaleSumChanged();

		partial void OnCostSumChanging(System.Nullable<decimal> value);

		partial void OnCostSumChanged();
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeregGroupByTask")]
	public partial class TimeregGroupByTask : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;

		private System.Nullable<int> _TaskId;

		private string _PlanTitle;

		private System.Nullable<int> _PhsNo;

		private string _PhsName;

		private string _PhsTitle;

		private string _TaskDescr;

		private System.Nullable<int> _TNo;

		private int _EmpId;

		private string _EmpName;

		private System.Nullable<decimal> _TaskHrs;

		private System.Nullable<decimal> _RegHrs;

		private System.Nullable<decimal> _HrsDiff;

		public TimeregGroupByTask()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int", IsPrimaryKey=true)]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanTitle", DbType="NVarChar(1203)")]
		public string PlanTitle
		{
			get
			{
				return this._PlanTitle;
			}
			set
			{
				if ((this._PlanTitle != value))
				{
					this.OnPlanTitleChanging(value);
					this.SendPropertyChanging();
					this._PlanTitle = value;
					this.SendPropertyChanged("PlanTitle");
					this.OnPlanTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int")]
		public System.Nullable<int> PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.OnPhsNoChanging(value);
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
					this.OnPhsNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsName", DbType="nvarchar(255)")]
		public string PhsName
		{
			get
			{
				return this._PhsName;
			}
			set
			{
				if ((this._PhsName != value))
				{
					this.OnPhsNameChanging(value);
					this.SendPropertyChanging();
					this._PhsName = value;
					this.SendPropertyChanged("PhsName");
					this.OnPhsNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsTitle", DbType="NVarChar(1014)")]
		public string PhsTitle
		{
			get
			{
				return this._PhsTitle;
			}
			set
			{
				if ((this._PhsTitle != value))
				{
					this.OnPhsTitleChanging(value);
					this.SendPropertyChanging();
					this._PhsTitle = value;
					this.SendPropertyChanged("PhsTitle");
					this.OnPhsTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescr", DbType="NVarChar(1014)")]
		public string TaskDescr
		{
			get
			{
				return this._TaskDescr;
			}
			set
			{
				if ((this._TaskDescr != value))
				{
					this.OnTaskDescrChanging(value);
					this.SendPropertyChanging();
					this._TaskDescr = value;
					this.SendPropertyChanged("TaskDescr");
					this.OnTaskDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this.OnTNoChanging(value);
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
					this.OnTNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50)")]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskHrs", DbType="Money")]
		public System.Nullable<decimal> TaskHrs
		{
			get
			{
				return this._TaskHrs;
			}
			set
			{
				if ((this._TaskHrs != value))
				{
					this.OnTaskHrsChanging(value);
					this.SendPropertyChanging();
					this._TaskHrs = value;
					this.SendPropertyChanged("TaskHrs");
					this.OnTaskHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.OnRegHrsChanging(value);
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
					this.OnRegHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsDiff", DbType="Money")]
		public System.Nullable<decimal> HrsDiff
		{
			get
			{
				return this._HrsDiff;
			}
			set
			{
				if ((this._HrsDiff != value))
				{
					this.OnHrsDiffChanging(value);
					this.SendPropertyChanging();
					this._HrsDiff = value;
					this.SendPropertyChanged("HrsDiff");
					this.OnHrsDiffChanged();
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

		partial void OnCreated();

		partial void OnJobIdChanging(int value);

		partial void OnJobIdChanged();

		partial void OnTaskIdChanging(System.Nullable<int> value);

		partial void OnTaskIdChanged();

		partial void OnPlanTitleChanging(string value);

		partial void OnPlanTitleChanged();

		partial void OnPhsNoChanging(System.Nullable<int> value);

		partial void OnPhsNoChanged();

		partial void OnPhsNameChanging(string value);

		partial void OnPhsNameChanged();

		partial void OnPhsTitleChanging(string value);

		partial void OnPhsTitleChanged();

		partial void OnTaskDescrChanging(string value);

		partial void OnTaskDescrChanged();

		partial void OnTNoChanging(System.Nullable<int> value);

		partial void OnTNoChanged();

		partial void OnEmpIdChanging(int value);

		partial void OnEmpIdChanged();

		partial void OnEmpNameChanging(string value);

		partial void OnEmpNameChanged();

		partial void OnTaskHrsChanging(System.Nullable<decimal> value);

		partial void OnTaskHrsChanged();

		partial void OnRegHrsChanging(System.Nullable<decimal> value);

		partial void OnRegHrsChanged();

		partial void OnHrsDiffChanging(System.Nullable<decimal> value);

		partial void OnHrsDiffChanged();
	}
}
#pragma warning restore 1591
