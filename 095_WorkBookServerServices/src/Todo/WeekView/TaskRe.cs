/*
 * Maps one row of the dbo.TaskRes table to an object that LINQ to SQL can load, track and write
 * back. Every column has a private backing field and a public property whose ColumnAttribute names
 * that field as Storage, so rows loaded from the database go straight into the fields without
 * running the setters. Each setter compares the new value with the stored one and, only when they
 * differ, raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. A DataContext listening to PropertyChanging can thus note the row as modified
 * before the field changes, and SubmitChanges later writes it back.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.WeekView {
	/// <summary>
	/// The name includes the dbo schema. No member declares an association, so TaskId, ResId, AId
	/// and the other Id columns are plain values here, with no navigation property or client-side
	/// foreign-key check.
	/// </summary>
	[Table(Name="dbo.TaskRes")]
	public class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event, so setters allocate nothing for it; listeners learn that some property of this
		/// row is about to change, but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new object until the insert is submitted and the database value is copied
		/// back in.
		/// </summary>
		private int _TaskResId;
		
		private int _TaskId;
		
		private System.Nullable<int> _ResId;
		
		private System.Nullable<int> _AId;
		
		private decimal _Hrs;
		
		private decimal _HrsNotBooked;
		
		private decimal _HrsRem;
		
		private decimal _HrsTimeReg;
		
		private System.Nullable<decimal> _HrsEstRem;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private bool _Done;
		
		private System.Nullable<System.DateTime> _DoneDate;
		
		private bool _SchedLock;
		
		private bool _DropCapacityCalc;
		
		private System.Nullable<int> _ExeTrgParm;
		
		private bool _IsUpdated;
		
		private string _Comment;
		
		private System.Nullable<System.DateTime> _ReadDate;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateId;
		
		private string _MseUID;
		
		private string _Origin;
		
		private string _MseURL;
		
		private System.Nullable<int> _PlanParm;
		
		private string _MsExchSyncExchKey;
		
		private System.Nullable<System.DateTime> _MsExchSyncLastMod;

		/// <summary>
		/// Leaves every field at its default: 0 for the int and decimal fields, false for the bit
		/// flags, and null for the nullable and string fields. TaskId is therefore 0 until set,
		/// even though its column is NOT NULL.
		/// </summary>
		public TaskRe() {
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT statements, and AutoSync.OnInsert reads
		/// the new identity back into _TaskResId after the insert, so callers should not set it on
		/// new rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskResId {
			get {
				return this._TaskResId;
			}
			set {
				// Equal assignments raise no events, so writing the value a row already holds does
				// not mark it as changed.
				if ((this._TaskResId != value)) {
					// The changing event must come before the assignment; a tracker copying the
					// row's original values on this event would otherwise copy the new value and
					// see no change.
					this.SendPropertyChanging();
					this._TaskResId = value;
					// The literal must match the property name, because bindings and listeners
					// look the property up by this string.
					this.SendPropertyChanged("TaskResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId {
			get {
				return this._TaskId;
			}
			set {
				if ((this._TaskId != value)) {
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId {
			get {
				return this._ResId;
			}
			set {
				// The comparison of nullable ints is lifted: null against null counts as equal and
				// raises nothing, while null against 5, or 5 against null, differs and raises both
				// events.
				if ((this._ResId != value)) {
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId {
			get {
				return this._AId;
			}
			set {
				if ((this._AId != value)) {
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		/// <summary>
		/// SQL money keeps four decimal places, so a value such as 2.50001 is stored as 2.5000
		/// while the object still holds the longer value until it is reloaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money NOT NULL")]
		public decimal Hrs {
			get {
				return this._Hrs;
			}
			set {
				// Decimal equality ignores trailing zeros, so changing 2.5 to 2.50 raises no
				// events and is not tracked as a change.
				if ((this._Hrs != value)) {
					this.SendPropertyChanging();
					this._Hrs = value;
					this.SendPropertyChanged("Hrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNotBooked", DbType="Money NOT NULL")]
		public decimal HrsNotBooked {
			get {
				return this._HrsNotBooked;
			}
			set {
				if ((this._HrsNotBooked != value)) {
					this.SendPropertyChanging();
					this._HrsNotBooked = value;
					this.SendPropertyChanged("HrsNotBooked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsRem", DbType="Money NOT NULL")]
		public decimal HrsRem {
			get {
				return this._HrsRem;
			}
			set {
				if ((this._HrsRem != value)) {
					this.SendPropertyChanging();
					this._HrsRem = value;
					this.SendPropertyChanged("HrsRem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTimeReg", DbType="Money NOT NULL")]
		public decimal HrsTimeReg {
			get {
				return this._HrsTimeReg;
			}
			set {
				if ((this._HrsTimeReg != value)) {
					this.SendPropertyChanging();
					this._HrsTimeReg = value;
					this.SendPropertyChanged("HrsTimeReg");
				}
			}
		}
		
		/// <summary>
		/// Unlike HrsRem, this column allows NULL, so null here is distinct from 0 and the setter
		/// treats the two as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsEstRem", DbType="Money")]
		public System.Nullable<decimal> HrsEstRem {
			get {
				return this._HrsEstRem;
			}
			set {
				if ((this._HrsEstRem != value)) {
					this.SendPropertyChanging();
					this._HrsEstRem = value;
					this.SendPropertyChanged("HrsEstRem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost {
			get {
				return this._Cost;
			}
			set {
				if ((this._Cost != value)) {
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale {
			get {
				return this._Sale;
			}
			set {
				if ((this._Sale != value)) {
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		/// <summary>
		/// Done and DoneDate are separate columns; setting one never changes the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done {
			get {
				return this._Done;
			}
			set {
				if ((this._Done != value)) {
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
				}
			}
		}
		
		/// <summary>
		/// SQL datetime starts in the year 1753 and rounds to steps of about 3 ms, so
		/// DateTime.MinValue cannot be stored and a reloaded time can differ slightly from the one
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoneDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DoneDate {
			get {
				return this._DoneDate;
			}
			set {
				if ((this._DoneDate != value)) {
					this.SendPropertyChanging();
					this._DoneDate = value;
					this.SendPropertyChanged("DoneDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedLock", DbType="Bit NOT NULL")]
		public bool SchedLock {
			get {
				return this._SchedLock;
			}
			set {
				if ((this._SchedLock != value)) {
					this.SendPropertyChanging();
					this._SchedLock = value;
					this.SendPropertyChanged("SchedLock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropCapacityCalc", DbType="Bit NOT NULL")]
		public bool DropCapacityCalc {
			get {
				return this._DropCapacityCalc;
			}
			set {
				if ((this._DropCapacityCalc != value)) {
					this.SendPropertyChanging();
					this._DropCapacityCalc = value;
					this.SendPropertyChanged("DropCapacityCalc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExeTrgParm", DbType="Int")]
		public System.Nullable<int> ExeTrgParm {
			get {
				return this._ExeTrgParm;
			}
			set {
				if ((this._ExeTrgParm != value)) {
					this.SendPropertyChanging();
					this._ExeTrgParm = value;
					this.SendPropertyChanged("ExeTrgParm");
				}
			}
		}
		
		/// <summary>
		/// This is a stored column only; no setter in this class turns it on when other properties
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUpdated", DbType="Bit NOT NULL")]
		public bool IsUpdated {
			get {
				return this._IsUpdated;
			}
			set {
				if ((this._IsUpdated != value)) {
					this.SendPropertyChanging();
					this._IsUpdated = value;
					this.SendPropertyChanged("IsUpdated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="nvarchar(500)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				// String != compares content, so assigning an equal string raises no events; the
				// setter does not enforce the column's 500-character limit.
				if ((this._Comment != value)) {
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReadDate {
			get {
				return this._ReadDate;
			}
			set {
				if ((this._ReadDate != value)) {
					this.SendPropertyChanging();
					this._ReadDate = value;
					this.SendPropertyChanged("ReadDate");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class fills CreateDate, CreateId, UpdateDate or UpdateId; they stay null
		/// unless a caller sets them or they are loaded from the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate {
			get {
				return this._CreateDate;
			}
			set {
				if ((this._CreateDate != value)) {
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateId", DbType="Int")]
		public System.Nullable<int> CreateId {
			get {
				return this._CreateId;
			}
			set {
				if ((this._CreateId != value)) {
					this.SendPropertyChanging();
					this._CreateId = value;
					this.SendPropertyChanged("CreateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				if ((this._UpdateDate != value)) {
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int")]
		public System.Nullable<int> UpdateId {
			get {
				return this._UpdateId;
			}
			set {
				if ((this._UpdateId != value)) {
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
				}
			}
		}
		
		/// <summary>
		/// The 1024-character limit of the column is not checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MseUID", DbType="nvarchar(1024)")]
		public string MseUID {
			get {
				return this._MseUID;
			}
			set {
				if ((this._MseUID != value)) {
					this.SendPropertyChanging();
					this._MseUID = value;
					this.SendPropertyChanged("MseUID");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 10 characters; longer values are not caught here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origin", DbType="nvarchar(10)")]
		public string Origin {
			get {
				return this._Origin;
			}
			set {
				if ((this._Origin != value)) {
					this.SendPropertyChanging();
					this._Origin = value;
					this.SendPropertyChanged("Origin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MseURL", DbType="nvarchar(1024)")]
		public string MseURL {
			get {
				return this._MseURL;
			}
			set {
				if ((this._MseURL != value)) {
					this.SendPropertyChanging();
					this._MseURL = value;
					this.SendPropertyChanged("MseURL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanParm", DbType="Int")]
		public System.Nullable<int> PlanParm {
			get {
				return this._PlanParm;
			}
			set {
				if ((this._PlanParm != value)) {
					this.SendPropertyChanging();
					this._PlanParm = value;
					this.SendPropertyChanged("PlanParm");
				}
			}
		}
		
		/// <summary>
		/// The 255-character limit of the column is not checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsExchSyncExchKey", DbType="nvarchar(255)")]
		public string MsExchSyncExchKey {
			get {
				return this._MsExchSyncExchKey;
			}
			set {
				if ((this._MsExchSyncExchKey != value)) {
					this.SendPropertyChanging();
					this._MsExchSyncExchKey = value;
					this.SendPropertyChanged("MsExchSyncExchKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsExchSyncLastMod", DbType="DateTime")]
		public System.Nullable<System.DateTime> MsExchSyncLastMod {
			get {
				return this._MsExchSyncLastMod;
			}
			set {
				if ((this._MsExchSyncLastMod != value)) {
					this.SendPropertyChanging();
					this._MsExchSyncLastMod = value;
					this.SendPropertyChanged("MsExchSyncLastMod");
				}
			}
		}
		
		/// <summary>
		/// Raised before any property value changes, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value has changed, carrying the name of the property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is virtual, so a subclass can add work before each change. When no handler is
		/// attached, the setters still store the value and no event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because the property name varies,
		/// unlike the changing event, which reuses one instance.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
