/*
 * Maps LINQ to SQL entity classes onto database tables and exposes one authenticated
 * domain-service query that reads tasks. Each entity raises PropertyChanging before and
 * PropertyChanged after a field is written, and only when the new value differs, so a DataContext
 * can track edits. Task and JobPlan are linked one-to-one on PlanId, and assigning the navigation
 * property on either side also updates the other side. GetTaskInfo sets load options on the
 * service's DataContext so that each Task is fetched together with its JobPlan, then filters the
 * Tasks table by id. TaskTabsDataClassesDataContext supplies the Tasks and JobPlans tables and
 * reads its default connection string from configuration.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Configuration;


namespace WorkBook.Server.Services.JobBook.JobScheduling
{
[Table(Name="dbo.Ress")]
public class RessTaskApprover : INotifyPropertyChanging, INotifyPropertyChanged
{
/// <summary>
/// One shared instance with an empty property name is passed for every PropertyChanging event, so
/// handlers learn which object is changing but not which property.
/// </summary>
private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

private int _RessID;

private string _RessNavn;

private bool _RessAktiv;

private System.Nullable<int> _UserAcountType;


/// <summary>
/// Calls ToString on RessNavn, so this throws NullReferenceException while the name is null, for
/// example on a new instance. TaskPh returns null in that case and TasklistAllowTimeEntry returns
/// an empty string.
/// </summary>
public override string ToString(){
return RessNavn.ToString();
}


#region Extensibility Method Definitions

public RessTaskApprover()
{
}

/// <summary>
/// The database generates the identity key, and AutoSync.OnInsert copies it back into the object
/// after insert. UpdateCheck.Never on each column of this class keeps all of them out of optimistic
/// concurrency checks.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
public int RessID
{
get
{
return this._RessID;
}
set
{
// Assigning the current value raises no events, so the change tracker does not treat it as an
// edit.
if ((this._RessID != value))
{
// Raised before the field is written, so a tracker listening to PropertyChanging can still capture
// the old state.
this.SendPropertyChanging();
this._RessID = value;
this.SendPropertyChanged("RessID");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
public string RessNavn
{
get
{
return this._RessNavn;
}
set
{
if ((this._RessNavn != value))
{
this.SendPropertyChanging();
this._RessNavn = value;
this.SendPropertyChanged("RessNavn");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
public bool RessAktiv
{
get
{
return this._RessAktiv;
}
set
{
if ((this._RessAktiv != value))
{
this.SendPropertyChanging();
this._RessAktiv = value;
this.SendPropertyChanged("RessAktiv");
}
}
}

#endregion


[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
public System.Nullable<int> UserAcountType
{
get
{
return this._UserAcountType;
}
set
{
// Nullable comparison: null against null counts as equal, while null against 5 counts as a change
// and raises both events.
if ((this._UserAcountType != value))
{
this.SendPropertyChanging();
this._UserAcountType = value;
this.SendPropertyChanged("UserAcountType");
}
}
}

#region INotifyPropertyChanging Members

public event PropertyChangingEventHandler PropertyChanging;


protected virtual void SendPropertyChanging()
{
// With no subscribers the event is null and nothing is raised.
if ((this.PropertyChanging != null))
{
this.PropertyChanging(this, emptyChangingEventArgs);
}
}

#endregion


#region INotifyPropertyChanged Members

public event PropertyChangedEventHandler PropertyChanged;

protected virtual void SendPropertyChanged(String propertyName)
{
if ((this.PropertyChanged != null))
{
this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
}
}

#endregion

}
}

namespace WorkBook.Server.Services.JobBook.JobScheduling.TabsControl
{
using ServiceModel = System.ServiceModel;
using DomainServices = System.ServiceModel.DomainServices;
using LinqServerProvider = Microsoft.ServiceModel.DomainServices.LinqToSql;


/// <summary>
/// Callers must be authenticated. The DataContext type comes from the generic argument, so
/// this.DataContext below is a TaskTabsDataClassesDataContext.
/// </summary>
[RequiresAuthenticationAttribute()]
[EnableClientAccessAttribute()]
public class JobSchedulingDomainService : WorkBookDomainService<TaskTabsDataClassesDataContext>
{
#region jobs


#region insert + update + delete methods

#endregion

#region custom queries

/// <summary>
/// Only callers in the Employee or Portal role may run this query.
/// </summary>
[RequiresRoleAttribute(new string[] {"Employee", "Portal"})]
public IQueryable<Task> GetTaskInfo(int? taskId)
{
// LoadWith makes each Task's JobPlan come back in the same query instead of being loaded lazily.
// LINQ to SQL rejects new LoadOptions once the context has already run a query, so this must
// happen before any query on this context.
DataLoadOptions dlo = new DataLoadOptions();
dlo.LoadWith<Task>(p => p.JobPlan);
this.DataContext.LoadOptions = dlo;

// Returns an unexecuted query that runs when it is enumerated. Because TaskId is the primary key,
// it yields at most one Task.
return this.DataContext.Tasks.Where(x => x.TaskId == taskId);
}
#endregion

#region metadata

#endregion

#endregion

}
[Table(Name="dbo.Task")]
[MetadataType(typeof(Task.TaskMetadata))]
public class Task : INotifyPropertyChanging, INotifyPropertyChanged
{
/// <summary>
/// Read only for its attributes through MetadataType. Include on JobPlan tells the domain service
/// to send the associated JobPlan to the client along with each Task.
/// </summary>
internal sealed class TaskMetadata
{

	private TaskMetadata()
	{
		}

	[IncludeAttribute()]
	public JobPlan JobPlan
	{
	get;
	set;
	}
}

private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

private int _TaskId;

private int _PlanId;

/// <summary>
/// Holds the associated JobPlan. The default value means nothing has been loaded or assigned yet.
/// </summary>
private EntityRef<JobPlan> _JobPlan;

public Task()
{
this._JobPlan = default(EntityRef<JobPlan>);
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
public int TaskId
{
get
{
return this._TaskId;
}
set
{
if ((this._TaskId != value))
{
this.SendPropertyChanging();
this._TaskId = value;
this.SendPropertyChanged("TaskId");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL")]
public int PlanId
{
get
{
return this._PlanId;
}
set
{
if ((this._PlanId != value))
{
this.SendPropertyChanging();
this._PlanId = value;
this.SendPropertyChanged("PlanId");
}
}
}

/// <summary>
/// One-to-one on PlanId. IsForeignKey=false marks the JobPlan side as holding the key, so this
/// setter never writes PlanId.
/// </summary>
[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_JobPlan", Storage="_JobPlan", ThisKey="PlanId", OtherKey="PlanId", IsUnique=true, IsForeignKey=false)]
public JobPlan JobPlan
{
get
{
return this._JobPlan.Entity;
}
set
{
// Reading Entity can trigger deferred loading. The second condition lets an assignment run even
// when the reference was never loaded or assigned.
JobPlan previousValue = this._JobPlan.Entity;
if (((previousValue != value) 
|| (this._JobPlan.HasLoadedOrAssignedValue == false)))
{
this.SendPropertyChanging();
if ((previousValue != null))
{
// The own reference is cleared before the old JobPlan is detached. When previousValue.Task = null
// calls back into this setter with JobPlan = null, previousValue there is already null and
// HasLoadedOrAssignedValue is true, so the condition fails and the recursion stops.
this._JobPlan.Entity = null;
previousValue.Task = null;
}
this._JobPlan.Entity = value;
if ((value != null))
{
// The JobPlan setter then sets JobPlan back to this Task. That call finds the same value already
// loaded and does nothing.
value.Task = this;
}
this.SendPropertyChanged("JobPlan");
}
}
}

#region INotifyPropertyChanging Members

public event PropertyChangingEventHandler PropertyChanging;


protected virtual void SendPropertyChanging()
{
if ((this.PropertyChanging != null))
{
this.PropertyChanging(this, emptyChangingEventArgs);
}
}

#endregion


#region INotifyPropertyChanged Members

public event PropertyChangedEventHandler PropertyChanged;

protected virtual void SendPropertyChanged(String propertyName)
{
if ((this.PropertyChanged != null))
{
this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
}
}

#endregion

}

[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
public class TaskTabsDataClassesDataContext : System.Data.Linq.DataContext
{
/// <summary>
/// One attribute-based mapping source is shared by every context instance.
/// </summary>
private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

#region Extensibility Method Definitions

/// <summary>
/// Reads the "ConnectionString" entry from configuration. If that entry is absent, the indexer
/// returns null and reading .ConnectionString throws.
/// </summary>
public TaskTabsDataClassesDataContext() : 
base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
{
}

public TaskTabsDataClassesDataContext(string connection) : 
base(connection, mappingSource)
{
}

public TaskTabsDataClassesDataContext(System.Data.IDbConnection connection) : 
base(connection, mappingSource)
{
}

public TaskTabsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
base(connection, mappingSource)
{
}

public TaskTabsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
base(connection, mappingSource)
{
}

#endregion


public System.Data.Linq.Table<JobPlan> JobPlans
{
get
{
// Returns the table for the entity type. Queries built on it are deferred until they are
// enumerated.
return this.GetTable<JobPlan>();
}
}

public System.Data.Linq.Table<Task> Tasks
{
get
{
return this.GetTable<Task>();
}
}

}
[Table(Name="dbo.JobPlan")]
public class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
{
private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

private int _PlanId;

private int _JobId;

private bool _IsActive;

private EntityRef<Task> _Task;

public JobPlan()
{
this._Task = default(EntityRef<Task>);
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
public int PlanId
{
get
{
return this._PlanId;
}
set
{
if ((this._PlanId != value))
{
// Once a Task has been loaded or assigned, the key can only change through the Task property,
// which writes _PlanId directly.
if (this._Task.HasLoadedOrAssignedValue)
{
throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
}
this.SendPropertyChanging();
this._PlanId = value;
this.SendPropertyChanged("PlanId");
}
}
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
this.SendPropertyChanging();
this._JobId = value;
this.SendPropertyChanged("JobId");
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
this.SendPropertyChanging();
this._IsActive = value;
this.SendPropertyChanged("IsActive");
}
}
}

[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_JobPlan", Storage="_Task", ThisKey="PlanId", OtherKey="PlanId", IsForeignKey=true)]
public Task Task
{
get
{
return this._Task.Entity;
}
set
{
Task previousValue = this._Task.Entity;
// Same guard and detach order as Task.JobPlan, with the roles mirrored.
if (((previousValue != value) 
|| (this._Task.HasLoadedOrAssignedValue == false)))
{
this.SendPropertyChanging();
if ((previousValue != null))
{
this._Task.Entity = null;
previousValue.JobPlan = null;
}
this._Task.Entity = value;
if ((value != null))
{
value.JobPlan = this;
// Copies the key from the Task without raising events for PlanId. For example, assigning a Task
// whose PlanId is 12 makes this PlanId 12 and reports only a "Task" change.
this._PlanId = value.PlanId;
}
else
{
// Clearing the association resets the key to 0.
this._PlanId = default(int);
}
this.SendPropertyChanged("Task");
}
}
}

#region INotifyPropertyChanging Members

public event PropertyChangingEventHandler PropertyChanging;


protected virtual void SendPropertyChanging()
{
if ((this.PropertyChanging != null))
{
this.PropertyChanging(this, emptyChangingEventArgs);
}
}

#endregion


#region INotifyPropertyChanged Members

public event PropertyChangedEventHandler PropertyChanged;

protected virtual void SendPropertyChanged(String propertyName)
{
if ((this.PropertyChanged != null))
{
this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
}
}

#endregion

}
}

namespace WorkBook.Server.Services.JobBook.Scheduling
{
/// <summary>
/// Composite primary key of PhsNo and PlanId. RecId is database-generated but not part of the key.
/// </summary>
[Table(Name="dbo.TaskPhs")]
public class TaskPh : INotifyPropertyChanging, INotifyPropertyChanged
{
private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

private int _PhsColorId;

private string _PhsDescription;

private string _PhsName;

private int _PhsNo;

private int _PlanId;

private int _RecId;


/// <summary>
/// Returns PhsName unchanged, which can be null because that column allows nulls.
/// </summary>
public override string ToString(){
return PhsName;
}


#region Extensibility Method Definitions

public TaskPh()
{
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsColorId", DbType="Int NOT NULL")]
public int PhsColorId
{
get
{
return this._PhsColorId;
}
set
{
if ((this._PhsColorId != value))
{
this.SendPropertyChanging();
this._PhsColorId = value;
this.SendPropertyChanged("PhsColorId");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsDescription", DbType="nvarchar(4000)")]
public string PhsDescription
{
get
{
return this._PhsDescription;
}
set
{
if ((this._PhsDescription != value))
{
this.SendPropertyChanging();
this._PhsDescription = value;
this.SendPropertyChanged("PhsDescription");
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
this.SendPropertyChanging();
this._PhsName = value;
this.SendPropertyChanged("PhsName");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
public int PhsNo
{
get
{
return this._PhsNo;
}
set
{
if ((this._PhsNo != value))
{
this.SendPropertyChanging();
this._PhsNo = value;
this.SendPropertyChanged("PhsNo");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL", IsPrimaryKey=true)]
public int PlanId
{
get
{
return this._PlanId;
}
set
{
if ((this._PlanId != value))
{
this.SendPropertyChanging();
this._PlanId = value;
this.SendPropertyChanged("PlanId");
}
}
}

/// <summary>
/// AutoSync.Always reloads RecId from the database after both inserts and updates.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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

#endregion

#region INotifyPropertyChanging Members

public event PropertyChangingEventHandler PropertyChanging;


protected virtual void SendPropertyChanging()
{
if ((this.PropertyChanging != null))
{
this.PropertyChanging(this, emptyChangingEventArgs);
}
}

#endregion


#region INotifyPropertyChanged Members

public event PropertyChangedEventHandler PropertyChanged;

protected virtual void SendPropertyChanged(String propertyName)
{
if ((this.PropertyChanged != null))
{
this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
}
}

#endregion

}
}

namespace WorkBook.Server.Services.JobBook.Status
{
/// <summary>
/// TaskId alone is the primary key, so rows are identified per task. JobId, Planid and PhsNo are
/// plain columns.
/// </summary>
[Table(Name="dbo.TasklistAllowTimeEntry")]
public class TasklistAllowTimeEntry : INotifyPropertyChanging, INotifyPropertyChanged
{
private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

private int _JobId;

private int _TaskId;

private string _TaskText;

private int _Planid;

private int _PhsNo;

private System.Nullable<int> _TNo;


/// <summary>
/// Falls back to an empty string so callers never get null, because TaskText allows nulls.
/// </summary>
public override string ToString(){
return TaskText ?? String.Empty;
}


#region Extensibility Method Definitions

public TasklistAllowTimeEntry()
{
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
this.SendPropertyChanging();
this._JobId = value;
this.SendPropertyChanged("JobId");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
public int TaskId
{
get
{
return this._TaskId;
}
set
{
if ((this._TaskId != value))
{
this.SendPropertyChanging();
this._TaskId = value;
this.SendPropertyChanged("TaskId");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(974)")]
public string TaskText
{
get
{
return this._TaskText;
}
set
{
if ((this._TaskText != value))
{
this.SendPropertyChanging();
this._TaskText = value;
this.SendPropertyChanged("TaskText");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Planid", DbType="Int NOT NULL")]
public int Planid
{
get
{
return this._Planid;
}
set
{
if ((this._Planid != value))
{
this.SendPropertyChanging();
this._Planid = value;
this.SendPropertyChanged("Planid");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL")]
public int PhsNo
{
get
{
return this._PhsNo;
}
set
{
if ((this._PhsNo != value))
{
this.SendPropertyChanging();
this._PhsNo = value;
this.SendPropertyChanged("PhsNo");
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
this.SendPropertyChanging();
this._TNo = value;
this.SendPropertyChanged("TNo");
}
}
}

#endregion

#region INotifyPropertyChanging Members

public event PropertyChangingEventHandler PropertyChanging;


protected virtual void SendPropertyChanging()
{
if ((this.PropertyChanging != null))
{
this.PropertyChanging(this, emptyChangingEventArgs);
}
}

#endregion


#region INotifyPropertyChanged Members

public event PropertyChangedEventHandler PropertyChanged;

protected virtual void SendPropertyChanged(String propertyName)
{
if ((this.PropertyChanged != null))
{
this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
}
}

#endregion

}
}
