#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Agent
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class AgentSetupDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
    public AgentSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public AgentSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public AgentSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public AgentSetupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public AgentSetupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<AgentSchedule> AgentSchedules
		{
			get
			{
				return this.GetTable<AgentSchedule>();
			}
		}
		
		public System.Data.Linq.Table<AgentParameter> AgentParameters
		{
			get
			{
				return this.GetTable<AgentParameter>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<AgentSetup> AgentSetups
		{
			get
			{
				return this.GetTable<AgentSetup>();
			}
		}
		
		public System.Data.Linq.Table<Agent> Agents
		{
			get
			{
				return this.GetTable<Agent>();
			}
		}
		
		public System.Data.Linq.Table<EnumList> EnumLists
		{
			get
			{
				return this.GetTable<EnumList>();
			}
		}
		
		public System.Data.Linq.Table<AgentSetupListAgents> AgentSetupListAgents
		{
			get
			{
				return this.GetTable<AgentSetupListAgents>();
			}
		}
		
		public System.Data.Linq.Table<AgentSetupParameter> AgentSetupParameters
		{
			get
			{
				return this.GetTable<AgentSetupParameter>();
			}
		}
		
		public System.Data.Linq.Table<AgentParameterView> AgentParameterViews
		{
			get
			{
				return this.GetTable<AgentParameterView>();
			}
		}
		
		public System.Data.Linq.Table<AgentTmpDataAcb> AgentTmpDataAcbs
		{
			get
			{
				return this.GetTable<AgentTmpDataAcb>();
			}
		}
		
		public System.Data.Linq.Table<AgentTmpDataGrid> AgentTmpDataGrids
		{
			get
			{
				return this.GetTable<AgentTmpDataGrid>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AgentParameterValueUpdate", IsComposable=true)]
		public object AgentParameterValueUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="Int")] System.Nullable<int> agentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterNo", DbType="Int")] System.Nullable<int> parameterNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterValue", DbType="NVarChar(250)")] string parameterValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordAction", DbType="Bit")] System.Nullable<bool> recordAction)
		{
			return ((object)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, agentId, parameterNo, parameterValue, recordAction).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AgentDelete")]
		public int AgentDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="Int")] System.Nullable<int> agentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, agentId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAgentTreeViewList")]
		public ISingleResult<GetAgentTreeViewListResult> GetAgentTreeViewList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((ISingleResult<GetAgentTreeViewListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AgentCreateNew")]
		public int AgentCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentSetupId", DbType="Int")] System.Nullable<int> agentSetupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="Int")] ref System.Nullable<int> agentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, agentSetupId, agentId);
			agentId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAgentRecordSetGrid")]
		public int GetAgentRecordSetGrid([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="Int")] System.Nullable<int> agentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterNo", DbType="Int")] System.Nullable<int> parameterNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, agentId, parameterNo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AgentSetupInitialize")]
		public int AgentSetupInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAgentRecordSetAcb")]
		public int GetAgentRecordSetAcb([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="Int")] System.Nullable<int> agentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterNo", DbType="Int")] System.Nullable<int> parameterNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, agentId, parameterNo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AgentSetupTreeView")]
		public ISingleResult<AgentSetupTreeViewResult> AgentSetupTreeView()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<AgentSetupTreeViewResult>)(result.ReturnValue));
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentSchedule")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(AgentSchedule.AgentScheduleMetadata))]
    public partial class AgentSchedule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _AgentExecId;
		
		private int _AgentId;
		
		private System.Nullable<System.DateTime> _NextRunDate;
		
		private System.Nullable<int> _RepeatLevel;
		
		private System.Nullable<int> _RepeatInterval;
		
		private bool _IsActive;
		
		private string _Comment;
		
		private System.Nullable<int> _ErrorId;
		
		private string _ErrorSubject;
		
		private string _ErrorDescription;
		
		private string _ErrorException;
		
		private System.Nullable<System.DateTime> _ErrorDate;
		
		private System.Nullable<System.DateTime> _LastStartDate;
		
		private System.Nullable<System.DateTime> _LastEnddate;
		
		private System.Nullable<int> _NoOfRuns;
		
		private System.Nullable<int> _TotalMiliSeconds;
		
		private bool _IsRunning;
		
		private bool _IgnoreIsRunning;
		
		private System.Nullable<int> _MaxExecutionTime;
		
		private EntityRef<Agent> _Agent;

        internal sealed class AgentScheduleMetadata
        {
            private AgentScheduleMetadata()
            {
            }
            
            public Agent Agent
            {
                get;
                set;
            }
            
            public int AgentExecId
            {
                get;
                set;
            }
            
            public int AgentId
            {
                get;
                set;
            }
            
            public string Comment
            {
                get;
                set;
            }
            
            public System.Nullable<System.DateTime> ErrorDate
            {
                get;
                set;
            }
            
            public string ErrorDescription
            {
                get;
                set;
            }
            
            public string ErrorException
            {
                get;
                set;
            }
            
            public System.Nullable<int> ErrorId
            {
                get;
                set;
            }
            
            public string ErrorSubject
            {
                get;
                set;
            }
            
            public bool IgnoreIsRunning
            {
                get;
                set;
            }
            
            public bool IsActive
            {
                get;
                set;
            }
            
            public bool IsRunning
            {
                get;
                set;
            }
            
            public System.Nullable<System.DateTime> LastEnddate
            {
                get;
                set;
            }
            
            public System.Nullable<System.DateTime> LastStartDate
            {
                get;
                set;
            }
            
            public System.Nullable<System.DateTime> NextRunDate
            {
                get;
                set;
            }
            
            public System.Nullable<int> NoOfRuns
            {
                get;
                set;
            }
            
            public System.Nullable<int> RepeatInterval
            {
                get;
                set;
            }
            
            public System.Nullable<int> RepeatLevel
            {
                get;
                set;
            }
            
            public System.Nullable<int> TotalMiliSeconds
            {
                get;
                set;
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnAgentExecIdChanging(int value);
    partial void OnAgentExecIdChanged();
    partial void OnAgentIdChanging(int value);
    partial void OnAgentIdChanged();
    partial void OnNextRunDateChanging(System.Nullable<System.DateTime> value);
    partial void OnNextRunDateChanged();
    partial void OnRepeatLevelChanging(System.Nullable<int> value);
    partial void OnRepeatLevelChanged();
    partial void OnRepeatIntervalChanging(System.Nullable<int> value);
    partial void OnRepeatIntervalChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    partial void OnErrorIdChanging(System.Nullable<int> value);
    partial void OnErrorIdChanged();
    partial void OnErrorSubjectChanging(string value);
    partial void OnErrorSubjectChanged();
    partial void OnErrorDescriptionChanging(string value);
    partial void OnErrorDescriptionChanged();
    partial void OnErrorExceptionChanging(string value);
    partial void OnErrorExceptionChanged();
    partial void OnErrorDateChanging(System.Nullable<System.DateTime> value);
    partial void OnErrorDateChanged();
    partial void OnLastStartDateChanging(System.Nullable<System.DateTime> value);
    partial void OnLastStartDateChanged();
    partial void OnLastEnddateChanging(System.Nullable<System.DateTime> value);
    partial void OnLastEnddateChanged();
    partial void OnNoOfRunsChanging(System.Nullable<int> value);
    partial void OnNoOfRunsChanged();
    partial void OnTotalMiliSecondsChanging(System.Nullable<int> value);
    partial void OnTotalMiliSecondsChanged();
    partial void OnIsRunningChanging(bool value);
    partial void OnIsRunningChanged();
    partial void OnIgnoreIsRunningChanging(bool value);
    partial void OnIgnoreIsRunningChanged();
    partial void OnMaxExecutionTimeChanging(System.Nullable<int> value);
    partial void OnMaxExecutionTimeChanged();
    partial void OnAgentChanging(Agent value);
    partial void OnAgentChanged();
    #endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public AgentSchedule()
		{
			this._Agent = default(EntityRef<Agent>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentExecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AgentExecId
		{
			get
			{
				return this._AgentExecId;
			}
			set
			{
				if ((this._AgentExecId != value))
				{
					this.OnAgentExecIdChanging(value);
					this.SendPropertyChanging();
					this._AgentExecId = value;
					this.SendPropertyChanged("AgentExecId");
					this.OnAgentExecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", DbType="Int NOT NULL")]
		public int AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				if ((this._AgentId != value))
				{
					if (this._Agent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAgentIdChanging(value);
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
					this.OnAgentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextRunDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> NextRunDate
		{
			get
			{
				return this._NextRunDate;
			}
			set
			{
				if ((this._NextRunDate != value))
				{
					this.OnNextRunDateChanging(value);
					this.SendPropertyChanging();
					this._NextRunDate = value;
					this.SendPropertyChanged("NextRunDate");
					this.OnNextRunDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatLevel", DbType="Int")]
		public System.Nullable<int> RepeatLevel
		{
			get
			{
				return this._RepeatLevel;
			}
			set
			{
				if ((this._RepeatLevel != value))
				{
					this.OnRepeatLevelChanging(value);
					this.SendPropertyChanging();
					this._RepeatLevel = value;
					this.SendPropertyChanged("RepeatLevel");
					this.OnRepeatLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatInterval", DbType="Int")]
		public System.Nullable<int> RepeatInterval
		{
			get
			{
				return this._RepeatInterval;
			}
			set
			{
				if ((this._RepeatInterval != value))
				{
					this.OnRepeatIntervalChanging(value);
					this.SendPropertyChanging();
					this._RepeatInterval = value;
					this.SendPropertyChanged("RepeatInterval");
					this.OnRepeatIntervalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorId", DbType="Int")]
		public System.Nullable<int> ErrorId
		{
			get
			{
				return this._ErrorId;
			}
			set
			{
				if ((this._ErrorId != value))
				{
					this.OnErrorIdChanging(value);
					this.SendPropertyChanging();
					this._ErrorId = value;
					this.SendPropertyChanged("ErrorId");
					this.OnErrorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorSubject", DbType="NVarChar(255)")]
		public string ErrorSubject
		{
			get
			{
				return this._ErrorSubject;
			}
			set
			{
				if ((this._ErrorSubject != value))
				{
					this.OnErrorSubjectChanging(value);
					this.SendPropertyChanging();
					this._ErrorSubject = value;
					this.SendPropertyChanged("ErrorSubject");
					this.OnErrorSubjectChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="NVarChar(4000)")]
		public string ErrorDescription
		{
			get
			{
				return this._ErrorDescription;
			}
			set
			{
				if ((this._ErrorDescription != value))
				{
					this.OnErrorDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ErrorDescription = value;
					this.SendPropertyChanged("ErrorDescription");
					this.OnErrorDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorException", DbType="NVarChar(MAX)")]
		public string ErrorException
		{
			get
			{
				return this._ErrorException;
			}
			set
			{
				if ((this._ErrorException != value))
				{
					this.OnErrorExceptionChanging(value);
					this.SendPropertyChanging();
					this._ErrorException = value;
					this.SendPropertyChanged("ErrorException");
					this.OnErrorExceptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ErrorDate
		{
			get
			{
				return this._ErrorDate;
			}
			set
			{
				if ((this._ErrorDate != value))
				{
					this.OnErrorDateChanging(value);
					this.SendPropertyChanging();
					this._ErrorDate = value;
					this.SendPropertyChanged("ErrorDate");
					this.OnErrorDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastStartDate
		{
			get
			{
				return this._LastStartDate;
			}
			set
			{
				if ((this._LastStartDate != value))
				{
					this.OnLastStartDateChanging(value);
					this.SendPropertyChanging();
					this._LastStartDate = value;
					this.SendPropertyChanged("LastStartDate");
					this.OnLastStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEnddate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastEnddate
		{
			get
			{
				return this._LastEnddate;
			}
			set
			{
				if ((this._LastEnddate != value))
				{
					this.OnLastEnddateChanging(value);
					this.SendPropertyChanging();
					this._LastEnddate = value;
					this.SendPropertyChanged("LastEnddate");
					this.OnLastEnddateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoOfRuns", DbType="Int")]
		public System.Nullable<int> NoOfRuns
		{
			get
			{
				return this._NoOfRuns;
			}
			set
			{
				if ((this._NoOfRuns != value))
				{
					this.OnNoOfRunsChanging(value);
					this.SendPropertyChanging();
					this._NoOfRuns = value;
					this.SendPropertyChanged("NoOfRuns");
					this.OnNoOfRunsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMiliSeconds", DbType="Int")]
		public System.Nullable<int> TotalMiliSeconds
		{
			get
			{
				return this._TotalMiliSeconds;
			}
			set
			{
				if ((this._TotalMiliSeconds != value))
				{
					this.OnTotalMiliSecondsChanging(value);
					this.SendPropertyChanging();
					this._TotalMiliSeconds = value;
					this.SendPropertyChanged("TotalMiliSeconds");
					this.OnTotalMiliSecondsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRunning", DbType="Bit NOT NULL")]
		public bool IsRunning
		{
			get
			{
				return this._IsRunning;
			}
			set
			{
				if ((this._IsRunning != value))
				{
					this.OnIsRunningChanging(value);
					this.SendPropertyChanging();
					this._IsRunning = value;
					this.SendPropertyChanged("IsRunning");
					this.OnIsRunningChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreIsRunning", DbType="Bit NOT NULL")]
		public bool IgnoreIsRunning
		{
			get
			{
				return this._IgnoreIsRunning;
			}
			set
			{
				if ((this._IgnoreIsRunning != value))
				{
					this.OnIgnoreIsRunningChanging(value);
					this.SendPropertyChanging();
					this._IgnoreIsRunning = value;
					this.SendPropertyChanged("IgnoreIsRunning");
					this.OnIgnoreIsRunningChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxExecutionTime", DbType="Int")]
		public System.Nullable<int> MaxExecutionTime
		{
			get
			{
				return this._MaxExecutionTime;
			}
			set
			{
				if ((this._MaxExecutionTime != value))
				{
					this.OnMaxExecutionTimeChanging(value);
					this.SendPropertyChanging();
					this._MaxExecutionTime = value;
					this.SendPropertyChanged("MaxExecutionTime");
					this.OnMaxExecutionTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentSchedule", Storage="_Agent", ThisKey="AgentId", OtherKey="AgentId", IsForeignKey=true)]
		public Agent Agent
		{
			get
			{
				return this._Agent.Entity;
			}
			set
			{
				Agent previousValue = this._Agent.Entity;
				if (((previousValue != value) 
							|| (this._Agent.HasLoadedOrAssignedValue == false)))
				{
					this.OnAgentChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Agent.Entity = null;
						previousValue.AgentSchedules.Remove(this);
					}
					this._Agent.Entity = value;
					if ((value != null))
					{
						value.AgentSchedules.Add(this);
						this._AgentId = value.AgentId;
					}
					else
					{
						this._AgentId = default(int);
					}
					this.SendPropertyChanged("Agent");
					this.OnAgentChanged();
				}
			}
		}
		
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
