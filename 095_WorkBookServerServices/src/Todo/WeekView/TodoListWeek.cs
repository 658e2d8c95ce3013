/*
 * Holds one row of a weekly to-do result for LINQ to SQL: each public property maps a result
 * column of the same name into a private field, except JobId, which reads the JobID column. The
 * columns include task and job identifiers, customer and task text, two sets of seven numbered
 * decimal columns (Hrs1 to Hrs7 and Capacity1 to Capacity7), dates, status values and free text.
 * TaskResId is the key the DataContext uses to tell rows apart. Each setter raises
 * PropertyChanging and then PropertyChanged, and only when the value actually changes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.WeekView
{
/// <summary>
/// No column below declares a DbType, so each column's database type is taken from the CLR type of
/// its property.
/// </summary>
[Table(Name="")]
public class TodoListWeek : INotifyPropertyChanging, INotifyPropertyChanged
{
/// <summary>
/// Nullable fields accept a NULL column; _TaskResId and _FutureTask are plain int, so every row
/// read into this class must supply a value for those two columns.
/// </summary>
private System.Nullable<int> _TaskId;

private int _TaskResId;

private System.Nullable<int> _TNo;

private System.Nullable<int> _TaskIsExpired;

private System.Nullable<int> _AllowTimereg;

private System.Nullable<int> _HasActiveTimer;

private string _JobName;

private string _CustName;

private string _TaskDescr;

private System.Nullable<decimal> _HrsRem;

private System.Nullable<decimal> _Hrs1;

private System.Nullable<decimal> _Hrs2;

private System.Nullable<decimal> _Hrs3;

private System.Nullable<decimal> _Hrs4;

private System.Nullable<decimal> _Hrs5;

private System.Nullable<decimal> _Hrs6;

private System.Nullable<decimal> _Hrs7;

private System.Nullable<decimal> _Capacity1;

private System.Nullable<decimal> _Capacity2;

private System.Nullable<decimal> _Capacity3;

private System.Nullable<decimal> _Capacity4;

private System.Nullable<decimal> _Capacity5;

private System.Nullable<decimal> _Capacity6;

private System.Nullable<decimal> _Capacity7;

private string _HeaderDescription;

private System.Nullable<System.DateTime> _EndDate;

private System.Nullable<int> _HeaderID;

private System.Nullable<decimal> _Hrs;

private System.Nullable<int> _JobID;

private System.Nullable<decimal> _HrsTimeReg;

private System.Nullable<int> _PriorityID;

private string _StrEndDate;

private System.Nullable<int> _RessId;

private string _SuppText;

private string _MondayOfWeek;

private string _Error;

private System.Nullable<int> _TimerStatus;

private string _State;

private System.Nullable<System.DateTime> _EndTime;

private string _ResComment;

private string _RegDescr;

private string _InternalDescription;

private System.Nullable<System.DateTime> _RegDate;

private int _FutureTask;

/// <summary>
/// Shared by every instance and every property; its property name is empty, so PropertyChanging
/// handlers learn only that something on the object is about to change.
/// </summary>
private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

public TodoListWeek()
{
}

/// <summary>
/// Because Storage names the field, LINQ to SQL writes _TaskId directly when it builds the object
/// from a row, bypassing this setter, so loading a row raises no change events.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId")]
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
this.SendPropertyChanging();
this._TaskId = value;
this.SendPropertyChanged("TaskId");
}
}
}

/// <summary>
/// As the primary key, TaskResId is the identity LINQ to SQL uses when tracking objects: within one
/// tracking DataContext, rows with the same TaskResId resolve to one cached instance, so a later
/// row with a repeated value does not replace the values already loaded.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", IsPrimaryKey=true)]
public int TaskResId
{
get
{
return this._TaskResId;
}
set
{
if ((this._TaskResId != value))
{
this.SendPropertyChanging();
this._TaskResId = value;
this.SendPropertyChanged("TaskResId");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo")]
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

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskIsExpired")]
public System.Nullable<int> TaskIsExpired
{
get
{
return this._TaskIsExpired;
}
set
{
// Lifted comparison on int?: null against null counts as equal and raises nothing, while null
// against 0 counts as different, so changing 0 to null still raises both events.
if ((this._TaskIsExpired != value))
{
this.SendPropertyChanging();
this._TaskIsExpired = value;
this.SendPropertyChanged("TaskIsExpired");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimereg")]
public System.Nullable<int> AllowTimereg
{
get
{
return this._AllowTimereg;
}
set
{
if ((this._AllowTimereg != value))
{
this.SendPropertyChanging();
this._AllowTimereg = value;
this.SendPropertyChanged("AllowTimereg");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasActiveTimer")]
public System.Nullable<int> HasActiveTimer
{
get
{
return this._HasActiveTimer;
}
set
{
if ((this._HasActiveTimer != value))
{
this.SendPropertyChanging();
this._HasActiveTimer = value;
this.SendPropertyChanged("HasActiveTimer");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName")]
public string JobName
{
get
{
return this._JobName;
}
set
{
if ((this._JobName != value))
{
this.SendPropertyChanging();
this._JobName = value;
this.SendPropertyChanged("JobName");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName")]
public string CustName
{
get
{
return this._CustName;
}
set
{
if ((this._CustName != value))
{
this.SendPropertyChanging();
this._CustName = value;
this.SendPropertyChanged("CustName");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescr")]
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
this.SendPropertyChanging();
this._TaskDescr = value;
this.SendPropertyChanged("TaskDescr");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsRem")]
public System.Nullable<decimal> HrsRem
{
get
{
return this._HrsRem;
}
set
{
if ((this._HrsRem != value))
{
this.SendPropertyChanging();
this._HrsRem = value;
this.SendPropertyChanged("HrsRem");
}
}
}

/// <summary>
/// Hrs1 through Hrs7 are seven parallel nullable decimal columns, each mapped by its own name; a
/// result column has to carry that same name to reach the property, and a property with no matching
/// column stays null.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs1")]
public System.Nullable<decimal> Hrs1
{
get
{
return this._Hrs1;
}
set
{
if ((this._Hrs1 != value))
{
this.SendPropertyChanging();
this._Hrs1 = value;
this.SendPropertyChanged("Hrs1");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs2")]
public System.Nullable<decimal> Hrs2
{
get
{
return this._Hrs2;
}
set
{
if ((this._Hrs2 != value))
{
this.SendPropertyChanging();
this._Hrs2 = value;
this.SendPropertyChanged("Hrs2");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs3")]
public System.Nullable<decimal> Hrs3
{
get
{
return this._Hrs3;
}
set
{
if ((this._Hrs3 != value))
{
this.SendPropertyChanging();
this._Hrs3 = value;
this.SendPropertyChanged("Hrs3");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs4")]
public System.Nullable<decimal> Hrs4
{
get
{
return this._Hrs4;
}
set
{
if ((this._Hrs4 != value))
{
this.SendPropertyChanging();
this._Hrs4 = value;
this.SendPropertyChanged("Hrs4");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs5")]
public System.Nullable<decimal> Hrs5
{
get
{
return this._Hrs5;
}
set
{
if ((this._Hrs5 != value))
{
this.SendPropertyChanging();
this._Hrs5 = value;
this.SendPropertyChanged("Hrs5");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs6")]
public System.Nullable<decimal> Hrs6
{
get
{
return this._Hrs6;
}
set
{
if ((this._Hrs6 != value))
{
this.SendPropertyChanging();
this._Hrs6 = value;
this.SendPropertyChanged("Hrs6");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs7")]
public System.Nullable<decimal> Hrs7
{
get
{
return this._Hrs7;
}
set
{
if ((this._Hrs7 != value))
{
this.SendPropertyChanging();
this._Hrs7 = value;
this.SendPropertyChanged("Hrs7");
}
}
}

/// <summary>
/// Capacity1 through Capacity7 follow the same pattern as the Hrs columns: seven separate nullable
/// decimals with no collection tying them together, so any code that loops over them has to address
/// each property by name.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity1")]
public System.Nullable<decimal> Capacity1
{
get
{
return this._Capacity1;
}
set
{
if ((this._Capacity1 != value))
{
this.SendPropertyChanging();
this._Capacity1 = value;
this.SendPropertyChanged("Capacity1");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity2")]
public System.Nullable<decimal> Capacity2
{
get
{
return this._Capacity2;
}
set
{
if ((this._Capacity2 != value))
{
this.SendPropertyChanging();
this._Capacity2 = value;
this.SendPropertyChanged("Capacity2");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity3")]
public System.Nullable<decimal> Capacity3
{
get
{
return this._Capacity3;
}
set
{
if ((this._Capacity3 != value))
{
this.SendPropertyChanging();
this._Capacity3 = value;
this.SendPropertyChanged("Capacity3");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity4")]
public System.Nullable<decimal> Capacity4
{
get
{
return this._Capacity4;
}
set
{
if ((this._Capacity4 != value))
{
this.SendPropertyChanging();
this._Capacity4 = value;
this.SendPropertyChanged("Capacity4");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity5")]
public System.Nullable<decimal> Capacity5
{
get
{
return this._Capacity5;
}
set
{
if ((this._Capacity5 != value))
{
this.SendPropertyChanging();
this._Capacity5 = value;
this.SendPropertyChanged("Capacity5");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity6")]
public System.Nullable<decimal> Capacity6
{
get
{
return this._Capacity6;
}
set
{
if ((this._Capacity6 != value))
{
this.SendPropertyChanging();
this._Capacity6 = value;
this.SendPropertyChanged("Capacity6");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity7")]
public System.Nullable<decimal> Capacity7
{
get
{
return this._Capacity7;
}
set
{
if ((this._Capacity7 != value))
{
this.SendPropertyChanging();
this._Capacity7 = value;
this.SendPropertyChanged("Capacity7");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeaderDescription")]
public string HeaderDescription
{
get
{
return this._HeaderDescription;
}
set
{
if ((this._HeaderDescription != value))
{
this.SendPropertyChanging();
this._HeaderDescription = value;
this.SendPropertyChanged("HeaderDescription");
}
}
}

/// <summary>
/// DateTime inequality compares ticks only, so a value that differs from the stored one only in
/// Kind (local versus UTC) is treated as unchanged and raises no events.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate")]
public System.Nullable<System.DateTime> EndDate
{
get
{
return this._EndDate;
}
set
{
if ((this._EndDate != value))
{
this.SendPropertyChanging();
this._EndDate = value;
this.SendPropertyChanged("EndDate");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeaderID")]
public System.Nullable<int> HeaderID
{
get
{
return this._HeaderID;
}
set
{
if ((this._HeaderID != value))
{
this.SendPropertyChanging();
this._HeaderID = value;
this.SendPropertyChanged("HeaderID");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs")]
public System.Nullable<decimal> Hrs
{
get
{
return this._Hrs;
}
set
{
if ((this._Hrs != value))
{
this.SendPropertyChanging();
this._Hrs = value;
this.SendPropertyChanged("Hrs");
}
}
}

/// <summary>
/// Name ties this property to the JobID column, so the column name and the property name differ
/// only in letter case.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobID", Storage="_JobID")]
public System.Nullable<int> JobId
{
get
{
return this._JobID;
}
set
{
if ((this._JobID != value))
{
this.SendPropertyChanging();
this._JobID = value;
// Notifications carry the property name JobId, not the column name, so handlers that filter by
// name must use JobId.
this.SendPropertyChanged("JobId");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTimeReg")]
public System.Nullable<decimal> HrsTimeReg
{
get
{
return this._HrsTimeReg;
}
set
{
if ((this._HrsTimeReg != value))
{
this.SendPropertyChanging();
this._HrsTimeReg = value;
this.SendPropertyChanged("HrsTimeReg");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID")]
public System.Nullable<int> PriorityID
{
get
{
return this._PriorityID;
}
set
{
if ((this._PriorityID != value))
{
this.SendPropertyChanging();
this._PriorityID = value;
this.SendPropertyChanged("PriorityID");
}
}
}

/// <summary>
/// String inequality compares contents, so assigning an equal string raises nothing, but null and
/// an empty string count as different and do raise both events.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StrEndDate")]
public string StrEndDate
{
get
{
return this._StrEndDate;
}
set
{
if ((this._StrEndDate != value))
{
this.SendPropertyChanging();
this._StrEndDate = value;
this.SendPropertyChanged("StrEndDate");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId")]
public System.Nullable<int> RessId
{
get
{
return this._RessId;
}
set
{
if ((this._RessId != value))
{
this.SendPropertyChanging();
this._RessId = value;
this.SendPropertyChanged("RessId");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppText")]
public string SuppText
{
get
{
return this._SuppText;
}
set
{
if ((this._SuppText != value))
{
this.SendPropertyChanging();
this._SuppText = value;
this.SendPropertyChanged("SuppText");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MondayOfWeek")]
public string MondayOfWeek
{
get
{
return this._MondayOfWeek;
}
set
{
if ((this._MondayOfWeek != value))
{
this.SendPropertyChanging();
this._MondayOfWeek = value;
this.SendPropertyChanged("MondayOfWeek");
}
}
}

/// <summary>
/// Despite its name, this is an ordinary mapped string column; the class implements no
/// error-reporting interface that would read it.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Error")]
public string Error
{
get
{
return this._Error;
}
set
{
if ((this._Error != value))
{
this.SendPropertyChanging();
this._Error = value;
this.SendPropertyChanged("Error");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimerStatus")]
public System.Nullable<int> TimerStatus
{
get
{
return this._TimerStatus;
}
set
{
if ((this._TimerStatus != value))
{
this.SendPropertyChanging();
this._TimerStatus = value;
this.SendPropertyChanged("TimerStatus");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State")]
public string State
{
get
{
return this._State;
}
set
{
if ((this._State != value))
{
this.SendPropertyChanging();
this._State = value;
this.SendPropertyChanged("State");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime")]
public System.Nullable<System.DateTime> EndTime
{
get
{
return this._EndTime;
}
set
{
if ((this._EndTime != value))
{
this.SendPropertyChanging();
this._EndTime = value;
this.SendPropertyChanged("EndTime");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResComment")]
public string ResComment
{
get
{
return this._ResComment;
}
set
{
if ((this._ResComment != value))
{
this.SendPropertyChanging();
this._ResComment = value;
this.SendPropertyChanged("ResComment");
}
}
}

/// <summary>
/// Unlike TimeReg.RegDescr, this mapping declares no column length.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr")]
public string RegDescr
{
get
{
return this._RegDescr;
}
set
{
if ((this._RegDescr != value))
{
this.SendPropertyChanging();
this._RegDescr = value;
this.SendPropertyChanged("RegDescr");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalDescription")]
public string InternalDescription
{
get
{
return this._InternalDescription;
}
set
{
if ((this._InternalDescription != value))
{
this.SendPropertyChanging();
this._InternalDescription = value;
this.SendPropertyChanged("InternalDescription");
}
}
}

/// <summary>
/// RegDate is nullable here, whereas TimeReg.RegDate is not, so rows whose RegDate is NULL still
/// load.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate")]
public System.Nullable<System.DateTime> RegDate
{
get
{
return this._RegDate;
}
set
{
if ((this._RegDate != value))
{
this.SendPropertyChanging();
this._RegDate = value;
this.SendPropertyChanged("RegDate");
}
}
}

/// <summary>
/// FutureTask is a non-nullable int, so a row with NULL in this column fails to load: LINQ to SQL
/// throws instead of assigning a default.
/// </summary>
[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FutureTask")]
public int FutureTask
{
get
{
return this._FutureTask;
}
set
{
if ((this._FutureTask != value))
{
this.SendPropertyChanging();
this._FutureTask = value;
this.SendPropertyChanged("FutureTask");
}
}
}

/// <summary>
/// Raised with the shared empty-name args before each actual change; a tracking DataContext
/// subscribes here to copy the original values.
/// </summary>
public event PropertyChangingEventHandler PropertyChanging;

public event PropertyChangedEventHandler PropertyChanged;

/// <summary>
/// Virtual so a subclass can add behavior; it does nothing when no handler is attached.
/// </summary>
protected virtual void SendPropertyChanging()
{
if ((this.PropertyChanging != null))
{
this.PropertyChanging(this, emptyChangingEventArgs);
}
}

/// <summary>
/// Builds fresh args on each call so that handlers receive the exact property name that changed.
/// </summary>
protected virtual void SendPropertyChanged(String propertyName)
{
if ((this.PropertyChanged != null))
{
this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
}
}
}
}
