/*
 * Represents one row of the dbo.TimeReg table as a LINQ to SQL entity, with a private backing
 * field and a mapped property for each column. Every setter compares the incoming value with the
 * stored one and, only when they differ, raises PropertyChanging before assigning and
 * PropertyChanged after it. That order lets a DataContext tracking the object copy its original
 * values before the first change and later work out which rows need updating.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.WeekView
{
[Table(Name="dbo.TimeReg")]
public class TimeReg : INotifyPropertyChanging, INotifyPropertyChanged
{
private int _RecId;

private int _EmpId;

private System.Nullable<int> _TaskId;

private System.DateTime _RegDate;

private System.Nullable<decimal> _RegHrs;

private string _RegDescr;

private System.Nullable<System.DateTime> _UpdateDate;

/// <summary>
/// A single args object with an empty property name is shared by all instances and all properties,
/// so PropertyChanging never says which member is about to change.
/// </summary>
private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

public TimeReg()
{
}

/// <summary>
/// The database generates this key, so LINQ to SQL leaves it out of the INSERT and, through
/// AutoSync.OnInsert, copies the generated value back into the field once the insert is submitted.
/// </summary>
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
this.SendPropertyChanging();
this._EmpId = value;
this.SendPropertyChanged("EmpId");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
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

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
public System.DateTime RegDate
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

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
public System.Nullable<decimal> RegHrs
{
get
{
return this._RegHrs;
}
set
{
// Decimal equality ignores scale, so changing 1.5 to 1.50 raises no events; a stored null compared
// with any number counts as different and does raise them.
if ((this._RegHrs != value))
{
this.SendPropertyChanging();
this._RegHrs = value;
this.SendPropertyChanged("RegHrs");
}
}
}

[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="nvarchar(1000)")]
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
