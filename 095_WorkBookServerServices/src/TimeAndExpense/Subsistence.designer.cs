#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class SubsistenceAllowanceDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public SubsistenceAllowanceDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public SubsistenceAllowanceDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SubsistenceAllowanceDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SubsistenceAllowanceDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SubsistenceAllowanceDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<JobSubsistenceAllowance> JobSubsistenceAllowances
		{
			get
			{
				return this.GetTable<JobSubsistenceAllowance>();
			}
		}

		public System.Data.Linq.Table<JobListForSubsistenceAllowanceEntry> JobListForSubsistenceAllowanceEntries
		{
			get
			{
				return this.GetTable<JobListForSubsistenceAllowanceEntry>();
			}
		}
		
		public System.Data.Linq.Table<SubsistenceAllowance> SubsistenceAllowances
		{
			get
			{
				return this.GetTable<SubsistenceAllowance>();
			}
		}

		public System.Data.Linq.Table<Employee2> Employee2s
		{
			get
			{
				return this.GetTable<Employee2>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}

		public System.Data.Linq.Table<Currency2> Currency2s
		{
			get
			{
				return this.GetTable<Currency2>();
			}
		}

		public System.Data.Linq.Table<JobListe> JobListes
		{
			get
			{
				return this.GetTable<JobListe>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}

		public System.Data.Linq.Table<JobSubsistenceAllowanceList> JobSubsistenceAllowanceLists
		{
			get
			{
				return this.GetTable<JobSubsistenceAllowanceList>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobListForSubsistenceAllowanceEntry", IsComposable=true)]
		public IQueryable<JobListForSubsistenceAllowanceEntry> GetJobListForSubsistenceAllowanceEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			return this.CreateMethodCallQuery<JobListForSubsistenceAllowanceEntry>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		}

        [Function(Name = "dbo.JobSubsistenceAllowanceAdd")]
        public int JobSubsistenceAllowanceAdd([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "EmployeeId", DbType = "Int")] System.Nullable<int> employeeId, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "SubsistenceId", DbType = "Int")] System.Nullable<int> subsistenceId, [Parameter(Name = "FromDateTime", DbType = "DateTime")] System.Nullable<System.DateTime> fromDateTime, [Parameter(Name = "ToDateTime", DbType = "DateTime")] System.Nullable<System.DateTime> toDateTime, [Parameter(Name = "Units", DbType = "Decimal(18,2)")] System.Nullable<decimal> units, [Parameter(Name = "Comment", DbType = "NVarChar(MAX)")] string comment, [Parameter(Name = "JobSubsistenceAllowanceId", DbType = "Int")] ref System.Nullable<int> jobSubsistenceAllowanceId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, employeeId, jobId, subsistenceId, fromDateTime, toDateTime, units, comment, jobSubsistenceAllowanceId);
            jobSubsistenceAllowanceId = ((System.Nullable<int>)(result.GetParameterValue(8)));
            return ((int)(result.ReturnValue));
        }

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsistenceAllowanceRateAdd")]
		public int SubsistenceAllowanceRateAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsistenceName", DbType="NVarChar(200)")] string subsistenceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalculatorUnit", DbType="Int")] System.Nullable<int> calculatorUnit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitRate", DbType="Decimal(18,4)")] System.Nullable<decimal> unitRate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsistenceId", DbType="Int")] ref System.Nullable<int> subsistenceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, subsistenceName, calculatorUnit, unitRate, subsistenceId);
			subsistenceId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SubsistenceAllowanceRateDelete")]
		public int SubsistenceAllowanceRateDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsistenceId", DbType="Int")] System.Nullable<int> subsistenceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsistenceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobSubsistenceAllowanceDelete")]
		public int JobSubsistenceAllowanceDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobSubsistenceAllowanceId", DbType="Int")] System.Nullable<int> jobSubsistenceAllowanceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobSubsistenceAllowanceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobSubsistenceAllowanceApprove")]
		public int JobSubsistenceAllowanceApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsistenceId", DbType="Int")] System.Nullable<int> subsistenceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsistenceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DateGetSubsistenceAllowanceDays", IsComposable=true)]
		public System.Nullable<decimal> DateGetSubsistenceAllowanceDays([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartHour", DbType="DateTime")] System.Nullable<System.DateTime> startHour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndHour", DbType="DateTime")] System.Nullable<System.DateTime> endHour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DayHour", DbType="Int")] System.Nullable<int> dayHour)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), startDate, endDate, startHour, endHour, dayHour).ReturnValue));
		}
	}

    [Table(Name = "dbo.[GetJobListForSubsistenceAllowanceEntry]")]
	public partial class JobListForSubsistenceAllowanceEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs("");
		
		private int _JobId;
		
		private string _JobText;

		private System.Nullable<int> _CompId;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnJobTextChanging(string value);
    partial void OnJobTextChanged();
    partial void OnCompIdChanging(System.Nullable<int> value);
    partial void OnCompIdChanged();
    #endregion
		
		public JobListForSubsistenceAllowanceEntry()
		{
			OnCreated();
		}

        [Column(Storage = "_JobId", IsPrimaryKey = true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.OnJobTextChanging(value);
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
					this.OnJobTextChanged();
				}
			}
		}

        [Column(Storage = "_CompId")]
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
            return this.JobId + " - " + this.JobText;
        }

    }

	
	[Table(Name="dbo.SubsistenceAllowance")]
	public partial class SubsistenceAllowance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs("");
		
		private int _SubsistenceId;
		
		private int _CompId;
		
		private string _SubsistenceName;
		
		private int _CurrencyId;
		
		private int _CalculatorUnit;
		
		private System.Nullable<decimal> _UnitRate;
		
		private string _HelpText;
		
		private bool _Active;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnSubsistenceIdChanging(int value);
    partial void OnSubsistenceIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnSubsistenceNameChanging(string value);
    partial void OnSubsistenceNameChanged();
    partial void OnCurrencyIdChanging(int value);
    partial void OnCurrencyIdChanged();
    partial void OnCalculatorUnitChanging(int value);
    partial void OnCalculatorUnitChanged();
    partial void OnUnitRateChanging(System.Nullable<decimal> value);
    partial void OnUnitRateChanged();
    partial void OnHelpTextChanging(string value);
    partial void OnHelpTextChanged();
    partial void OnActiveChanging(bool value);
    partial void OnActiveChanged();
    #endregion
		
		public SubsistenceAllowance()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubsistenceId
		{
			get
			{
				return this._SubsistenceId;
			}
			set
			{
				if ((this._SubsistenceId != value))
				{
					this.OnSubsistenceIdChanging(value);
					this.SendPropertyChanging();
					this._SubsistenceId = value;
					this.SendPropertyChanged("SubsistenceId");
					this.OnSubsistenceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string SubsistenceName
		{
			get
			{
				return this._SubsistenceName;
			}
			set
			{
				if ((this._SubsistenceName != value))
				{
					this.OnSubsistenceNameChanging(value);
					this.SendPropertyChanging();
					this._SubsistenceName = value;
					this.SendPropertyChanged("SubsistenceName");
					this.OnSubsistenceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int NOT NULL")]
		public int CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.OnCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculatorUnit", DbType="Int NOT NULL")]
		public int CalculatorUnit
		{
			get
			{
				return this._CalculatorUnit;
			}
			set
			{
				if ((this._CalculatorUnit != value))
				{
					this.OnCalculatorUnitChanging(value);
					this.SendPropertyChanging();
					this._CalculatorUnit = value;
					this.SendPropertyChanged("CalculatorUnit");
					this.OnCalculatorUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> UnitRate
		{
			get
			{
				return this._UnitRate;
			}
			set
			{
				if ((this._UnitRate != value))
				{
					this.OnUnitRateChanging(value);
					this.SendPropertyChanging();
					this._UnitRate = value;
					this.SendPropertyChanged("UnitRate");
					this.OnUnitRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HelpText", DbType="NVarChar(MAX)")]
		public string HelpText
		{
			get
			{
				return this._HelpText;
			}
			set
			{
				if ((this._HelpText != value))
				{
					this.OnHelpTextChanging(value);
					this.SendPropertyChanging();
					this._HelpText = value;
					this.SendPropertyChanged("HelpText");
					this.OnHelpTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.OnActiveChanging(value);
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
					this.OnActiveChanged();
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
            return SubsistenceName;
        }
    }
	
	[Table(Name="dbo.Comp")]
	public partial class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs("");
		
		private System.Nullable<int> _CompID;
		
		private string _CompName;
		
		private string _CompInitial;
		
		private EntityRef<JobSubsistenceAllowance> _JobSubsistenceAllowance;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnCompIDChanging(System.Nullable<int> value);
    partial void OnCompIDChanged();
    partial void OnCompNameChanging(string value);
    partial void OnCompNameChanged();
    partial void OnCompInitialChanging(string value);
    partial void OnCompInitialChanged();
    #endregion
		
		public Comp()
		{
			this._JobSubsistenceAllowance = default(EntityRef<JobSubsistenceAllowance>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					if (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.OnCompNameChanging(value);
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
					this.OnCompNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.OnCompInitialChanging(value);
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
					this.OnCompInitialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_Comp", Storage="_JobSubsistenceAllowance", ThisKey="CompID", OtherKey="CompId", IsForeignKey=true)]
		public JobSubsistenceAllowance JobSubsistenceAllowance
		{
			get
			{
				return this._JobSubsistenceAllowance.Entity;
			}
			set
			{
				JobSubsistenceAllowance previousValue = this._JobSubsistenceAllowance.Entity;
				if (((previousValue != value) 
							|| (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobSubsistenceAllowance.Entity = null;
						previousValue.Comp = null;
					}
					this._JobSubsistenceAllowance.Entity = value;
					if ((value != null))
					{
						value.Comp = this;
						this._CompID = value.CompId;
					}
					else
					{
						this._CompID = default(Nullable<int>);
					}
					this.SendPropertyChanged("JobSubsistenceAllowance");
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
