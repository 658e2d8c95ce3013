#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using WorkBook.Server.Services.JobBook.Scheduling;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class JobExpenditureHourDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public JobExpenditureHourDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["wbMasterConnectionString8"].ConnectionString, mappingSource)
		{
		}

		public JobExpenditureHourDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public JobExpenditureHourDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public JobExpenditureHourDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public JobExpenditureHourDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<RessMedarb> RessMedarbs
		{
			get
			{
				return this.GetTable<RessMedarb>();
			}
		}

		public System.Data.Linq.Table<ActLang> ActLangs
		{
			get
			{
				return this.GetTable<ActLang>();
			}
		}

		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}

		public System.Data.Linq.Table<TimeRegRate> TimeRegRates
		{
			get
			{
				return this.GetTable<TimeRegRate>();
			}
		}

		public System.Data.Linq.Table<RessSel> RessSels
		{
			get
			{
				return this.GetTable<RessSel>();
			}
		}

		public System.Data.Linq.Table<TimeRegApproveStatus> TimeRegApproveStatus
		{
			get
			{
				return this.GetTable<TimeRegApproveStatus>();
			}
		}

		public System.Data.Linq.Table<TimeregStatisticsEmpShare> TimeregStatisticsEmpShares
		{
			get
			{
				return this.GetTable<TimeregStatisticsEmpShare>();
			}
		}

		public System.Data.Linq.Table<TimeregGroupByJobMonth> TimeregGroupByJobMonths
		{
			get
			{
				return this.GetTable<TimeregGroupByJobMonth>();
			}
		}

		public System.Data.Linq.Table<TimeregGroupByJobEmpMonth> TimeregGroupByJobEmpMonths
		{
			get
			{
				return this.GetTable<TimeregGroupByJobEmpMonth>();
			}
		}

		public System.Data.Linq.Table<TimeregGroupByTask> TimeregGroupByTasks
		{
			get
			{
				return this.GetTable<TimeregGroupByTask>();
			}
		}

		public System.Data.Linq.Table<TimeReg> TimeRegs
		{
			get
			{
				return this.GetTable<TimeReg>();
			}
		}

		public System.Data.Linq.Table<JobExpendiureHour> JobExpendiureHours
		{
			get
			{
				return this.GetTable<JobExpendiureHour>();
			}
		}

		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}

		public System.Data.Linq.Table<JobMaterialExpense> JobMaterialExpenses
		{
			get
			{
				return this.GetTable<JobMaterialExpense>();
			}
		}

		public System.Data.Linq.Table<JobMaterialExpenseSum> JobMaterialExpenseSums
		{
			get
			{
				return this.GetTable<JobMaterialExpenseSum>();
			}
		}

		public System.Data.Linq.Table<wbMat> wbMats
		{
			get
			{
				return this.GetTable<wbMat>();
			}
		}

		public System.Data.Linq.Table<JobExpenditureHourSum> JobExpenditureHourSums
		{
			get
			{
				return this.GetTable<JobExpenditureHourSum>();
			}
		}

		public System.Data.Linq.Table<EnumTableResult> EnumTableResults
		{
			get
			{
				return this.GetTable<EnumTableResult>();
			}
		}

		public System.Data.Linq.Table<Task> Tasks
		{
			get
			{
				return this.GetTable<Task>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserLCID", IsComposable=true)]
		public System.Nullable<int> UserLCID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetUID", IsComposable=true)]
		public System.Nullable<int> GetUID()
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnumDescr", IsComposable=true)]
		public string GetEnumDescr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumVal", DbType="Int")] System.Nullable<int> enumVal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId, enumVal, lCID).ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessMedarb")]
	public class RessMedarb : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MedarbRessID;
		
		private string _EmpName;

		public RessMedarb()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedarbRessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MedarbRessID
		{
			get
			{
				return this._MedarbRessID;
			}
			set
			{
				if ((this._MedarbRessID != value))
				{
					this.SendPropertyChanging();
					this._MedarbRessID = value;
					this.SendPropertyChanged("MedarbRessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MedarbNavn", Storage="_EmpName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegRate")]
	public class TimeRegRate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private string _RateName;
		
		private decimal _SaleFactor;
		
		private decimal _CostFactor;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private bool _Retired;

		public TimeRegRate()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string RateName
		{
			get
			{
				return this._RateName;
			}
			set
			{
				if ((this._RateName != value))
				{
					this.SendPropertyChanging();
					this._RateName = value;
					this.SendPropertyChanged("RateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleFactor", DbType="Money NOT NULL")]
		public decimal SaleFactor
		{
			get
			{
				return this._SaleFactor;
			}
			set
			{
				if ((this._SaleFactor != value))
				{
					this.SendPropertyChanging();
					this._SaleFactor = value;
					this.SendPropertyChanged("SaleFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostFactor", DbType="Money NOT NULL")]
		public decimal CostFactor
		{
			get
			{
				return this._CostFactor;
			}
			set
			{
				if ((this._CostFactor != value))
				{
					this.SendPropertyChanging();
					this._CostFactor = value;
					this.SendPropertyChanged("CostFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Retired", DbType="Bit NOT NULL")]
		public bool Retired
		{
			get
			{
				return this._Retired;
			}
			set
			{
				if ((this._Retired != value))
				{
					this.SendPropertyChanging();
					this._Retired = value;
					this.SendPropertyChanged("Retired");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public class RessSel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SelID;
		
		private string _SelNavn;
		
		private string _Initial;

		public RessSel()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string SelNavn
		{
			get
			{
				return this._SelNavn;
			}
			set
			{
				if ((this._SelNavn != value))
				{
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("SelNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Initial", DbType="VarChar(6)")]
		public string Initial
		{
			get
			{
				return this._Initial;
			}
			set
			{
				if ((this._Initial != value))
				{
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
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
