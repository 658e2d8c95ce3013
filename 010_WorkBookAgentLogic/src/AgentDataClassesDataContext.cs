// Written for the build: the LINQ to SQL data context of the agent tables that AgentManager and
// AgentAuthentication use (the first commit holds its entities AgentSetupParameter,
// AgentExecutionHistory, OneTimeToken, ConversationsComment(sAttachment) and Ress, but not the context
// nor Agent, AgentSetup, AgentSchedule, AgentParameter, CapUsed and ObjectReference); tables, columns and functions as the
// callers use them.
namespace WorkBook.Agent.Logic
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Reflection;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
    public partial class AgentDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// The attribute mapping is built once and shared by every instance, so each context reads
        /// the Table, Column, Association and Function attributes declared on these classes instead
        /// of building its own mapping.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// With a connection string the context creates its own connection and opens it only for
        /// the time each query or SubmitChanges needs it.
        /// </summary>
        public AgentDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Runs on the given connection object, such as the SqlConnection the scheduling loop wraps
        /// in a using block around this context.
        /// </summary>
        public AgentDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property calls GetTable on every read, which is cheap; a query written on it
        /// runs as SQL only when enumerated, for example by ToList.
        /// </summary>
        public System.Data.Linq.Table<Agent> Agents => this.GetTable<Agent>();

        public System.Data.Linq.Table<AgentSetup> AgentSetups => this.GetTable<AgentSetup>();

        public System.Data.Linq.Table<AgentSetupParameter> AgentSetupParameters => this.GetTable<AgentSetupParameter>();

        public System.Data.Linq.Table<AgentParameter> AgentParameters => this.GetTable<AgentParameter>();

        /// <summary>
        /// The scheduling loop filters this table on IsActive, IsRunning and NextRunDate and orders
        /// by NextRunDate; LINQ to SQL turns that whole expression into one SELECT, so only mapped
        /// columns and translatable operators may appear in it.
        /// </summary>
        public System.Data.Linq.Table<AgentSchedule> AgentSchedules => this.GetTable<AgentSchedule>();

        public System.Data.Linq.Table<AgentExecutionHistory> AgentExecutionHistories => this.GetTable<AgentExecutionHistory>();

        public System.Data.Linq.Table<OneTimeToken> OneTimeTokens => this.GetTable<OneTimeToken>();

        public System.Data.Linq.Table<ConversationsComment> ConversationsComments => this.GetTable<ConversationsComment>();

        public System.Data.Linq.Table<ConversationsCommentsAttachment> ConversationsCommentsAttachments => this.GetTable<ConversationsCommentsAttachment>();

        public System.Data.Linq.Table<Ress> Resses => this.GetTable<Ress>();

        public System.Data.Linq.Table<CapUsed> CapUseds => this.GetTable<CapUsed>();

        public System.Data.Linq.Table<ObjectReference> ObjectReferences => this.GetTable<ObjectReference>();

        /// <summary>
        /// IsComposable marks a scalar SQL function, so it can also be used inside a LINQ query and
        /// is then translated into the SQL instead of being called from .NET.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
        public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="NVarChar(255)")] string nameOrNumber)
        {
            // ExecuteMethodCall reads the Function and Parameter attributes from the method that
            // GetCurrentMethod returns, so the arguments must follow the declared parameters in
            // order; ReturnValue is the function's scalar result, null when SQL returns NULL.
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SystemIsClosed", IsComposable=true)]
        public System.Nullable<bool> SystemIsClosed()
        {
            // The result is a nullable bool because a bit-returning function can yield NULL; a
            // caller testing it must decide how null counts.
            return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsProductionDatabase", IsComposable=true)]
        public System.Nullable<bool> IsProductionDatabase()
        {
            return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
        }

        /// <summary>
        /// Without IsComposable this maps a stored procedure, and ReturnValue is its integer RETURN
        /// code, not a result set.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AgentSetupInitialize")]
        public int AgentSetupInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// ConversationId is passed by ref: its value goes in as the parameter and the procedure's
        /// output value is copied back after the call.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AgentSetupAddNotificationWarning")]
        public int AgentSetupAddNotificationWarning([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="Int")] System.Nullable<int> agentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ErrorDescription", DbType="NVarChar(MAX)")] string errorDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] ref System.Nullable<int> conversationId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, agentId, errorDescription, conversationId);
            // GetParameterValue takes the zero-based position in the argument list given to
            // ExecuteMethodCall: UID 0, AgentId 1, ErrorDescription 2, ConversationId 3; inserting
            // or reordering a parameter shifts this index.
            conversationId = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agent")]
    public partial class Agent
    {
        /// <summary>
        /// The EntityRef loads the AgentSetup row only when the property is first read, through the
        /// context that loaded this Agent.
        /// </summary>
        private EntityRef<AgentSetup> _AgentSetup;

        private EntitySet<AgentParameter> _AgentParameters;

        private EntitySet<AgentSchedule> _AgentSchedules;

        public Agent()
        {
            this._AgentSetup = default(EntityRef<AgentSetup>);
            // The callbacks keep both sides in step: adding a parameter to the set points its
            // Agent at this object, removing it sets Agent to null.
            this._AgentParameters = new EntitySet<AgentParameter>(p => p.Agent = this, p => p.Agent = null);
            this._AgentSchedules = new EntitySet<AgentSchedule>(s => s.Agent = this, s => s.Agent = null);
        }

        /// <summary>
        /// The database assigns AgentId on insert; IsDbGenerated keeps the property out of the
        /// INSERT, and AutoSync.OnInsert copies the new value back into the object after
        /// SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AgentId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string AgentName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
        public int EmailNoticeType { get; set; }

        /// <summary>
        /// NText values cannot be compared in SQL, so UpdateCheck.Never leaves this column out of
        /// the optimistic-concurrency WHERE clause of updates and deletes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string EmailNoticeTo { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
        public int AgentSetupId { get; set; }

        /// <summary>
        /// The association joins this row's AgentSetupId to the key of dbo.AgentSetup; IsForeignKey
        /// marks Agent as the side that holds the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgentSetup_Agent", Storage="_AgentSetup", ThisKey="AgentSetupId", OtherKey="AgentSetupId", IsForeignKey=true)]
        public AgentSetup AgentSetup
        {
            get => this._AgentSetup.Entity;
            set => this._AgentSetup.Entity = value;
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentParameter", Storage="_AgentParameters", ThisKey="AgentId", OtherKey="AgentId")]
        public EntitySet<AgentParameter> AgentParameters
        {
            get => this._AgentParameters;
            // Assign copies the given items into the existing set instead of replacing the object,
            // so the attach and detach callbacks from the constructor stay in force.
            set => this._AgentParameters.Assign(value);
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentSchedule", Storage="_AgentSchedules", ThisKey="AgentId", OtherKey="AgentId")]
        public EntitySet<AgentSchedule> AgentSchedules
        {
            get => this._AgentSchedules;
            set => this._AgentSchedules.Assign(value);
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentSetup")]
    public partial class AgentSetup
    {
        private EntitySet<AgentSetupParameter> _AgentSetupParameters;

        public AgentSetup()
        {
            this._AgentSetupParameters = new EntitySet<AgentSetupParameter>(p => p.AgentSetup = this, p => p.AgentSetup = null);
        }

        /// <summary>
        /// The key is not generated by the database, so code inserting an AgentSetup must supply
        /// AgentSetupId itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AgentSetupId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string AgentName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
        public string AgentFamily { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
        public string Version { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
        public System.Nullable<System.DateTime> ExpiryDate { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(1000)")]
        public string HelpFileURL { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
        public string ClassName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
        public string ProcedureName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
        public bool DisallowMultipleRunningInstances { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
        public System.Nullable<int> MinimumRepeatMinutes { get; set; }

        /// <summary>
        /// Setup parameters join on AgentSetupId, the same column Agent uses to reach its setup.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgentSetup_AgentSetupParameter", Storage="_AgentSetupParameters", ThisKey="AgentSetupId", OtherKey="AgentSetupId")]
        public EntitySet<AgentSetupParameter> AgentSetupParameters
        {
            get => this._AgentSetupParameters;
            set => this._AgentSetupParameters.Assign(value);
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentParameter")]
    public partial class AgentParameter
    {
        private EntityRef<Agent> _Agent;

        /// <summary>
        /// AgentId and ParameterNo together form the key: an agent holds at most one value per
        /// parameter number, and inserting the same pair twice fails on SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AgentId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ParameterNo { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(2000)")]
        public string ParameterValue { get; set; }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentParameter", Storage="_Agent", ThisKey="AgentId", OtherKey="AgentId", IsForeignKey=true)]
        public Agent Agent
        {
            get => this._Agent.Entity;
            set => this._Agent.Entity = value;
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentSchedule")]
    public partial class AgentSchedule
    {
        private EntityRef<Agent> _Agent;

        private EntitySet<AgentExecutionHistory> _AgentExecutionHistories;

        public AgentSchedule()
        {
            this._Agent = default(EntityRef<Agent>);
            // Execution history rows attach to the schedule through the AgentSchedule property,
            // keeping the association on AgentExecId in step.
            this._AgentExecutionHistories = new EntitySet<AgentExecutionHistory>(h => h.AgentSchedule = this, h => h.AgentSchedule = null);
        }

        /// <summary>
        /// AgentExecId is the schedule's own identity key, and it is the id the scheduling loop
        /// hands to the thread manager.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AgentExecId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
        public int AgentId { get; set; }

        /// <summary>
        /// A null NextRunDate keeps a schedule out of the loop's due query, which compares this
        /// column with the local DateTime.Now.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
        public System.Nullable<System.DateTime> NextRunDate { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
        public System.Nullable<int> RepeatLevel { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
        public System.Nullable<int> RepeatInterval { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
        public bool IsActive { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(4000)")]
        public string ErrorDescription { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
        public string ErrorException { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
        public System.Nullable<System.DateTime> ErrorDate { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
        public System.Nullable<System.DateTime> LastStartDate { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
        public System.Nullable<System.DateTime> LastEnddate { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
        public System.Nullable<int> NoOfRuns { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
        public System.Nullable<int> TotalMiliSeconds { get; set; }

        /// <summary>
        /// The loop only selects schedules where this flag is false, so a row left true is never
        /// picked up again until something clears it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
        public bool IsRunning { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
        public System.Nullable<int> MaxExecutionTime { get; set; }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentSchedule", Storage="_Agent", ThisKey="AgentId", OtherKey="AgentId", IsForeignKey=true)]
        public Agent Agent
        {
            get => this._Agent.Entity;
            set => this._Agent.Entity = value;
        }

        /// <summary>
        /// The history's AgentScheduleId column refers to this schedule's AgentExecId, so the key
        /// names differ between the two tables.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgentSchedule_AgentExecutionHistory", Storage="_AgentExecutionHistories", ThisKey="AgentExecId", OtherKey="AgentScheduleId")]
        public EntitySet<AgentExecutionHistory> AgentExecutionHistories
        {
            get => this._AgentExecutionHistories;
            set => this._AgentExecutionHistories.Assign(value);
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CapUsed")]
    public partial class CapUsed
    {
        /// <summary>
        /// RefType, RefId, ResId and DayDate together form the key; LINQ to SQL uses all four to
        /// find the row to update or delete.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RefType { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RefId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ResId { get; set; }

        /// <summary>
        /// DayDate is a full DateTime in the key, so two values on the same day but with different
        /// times are different rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL", IsPrimaryKey=true)]
        public System.DateTime DayDate { get; set; }

        /// <summary>
        /// The SQL money type maps to decimal, which holds its four decimal places without the
        /// rounding errors of double.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Money NOT NULL")]
        public decimal HrsUsed { get; set; }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ObjectReference")]
    public partial class ObjectReference
    {
        /// <summary>
        /// ReferenceType alone is the key, so each reference type has at most one row here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ReferenceType { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
        public System.Nullable<int> ApprovalTypeId { get; set; }
    }
}
