/*
 * Maps rows of the dbo.TaskRes table to objects for LINQ to SQL. Each property reads and writes
 * the private field named in its Column Storage setting. Every setter does the same: it returns if
 * the value is unchanged, then calls the property's Changing hook with the new value, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the name, and calls the Changed
 * hook. Setters touch only their own field. Hours, cost, sale, completion and audit values are
 * never derived from one another here, so a caller that changes one must set any related ones
 * itself. The identity key is filled in by the database on insert, not by this class.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	[Table(Name="dbo.TaskRes")]
	public partial class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// One instance shared by all objects and properties; its empty name tells a
		/// PropertyChanging listener only that something on the object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Stays 0 on a new object until an insert returns the database-generated identity.
		/// </summary>
		private int _TaskResId;
		private int _TaskId;
		/// <summary>
		/// Nullable int keys: null means no link is stored, and the setters treat null to 0 as a
		/// change but null to null as none.
		/// </summary>
		private System.Nullable<int> _ResId;
		
		private System.Nullable<int> _AId;
		
		/// <summary>
		/// Non-nullable decimal mapped to NOT NULL money, so a new object holds 0 and an insert
		/// writes 0 unless the caller sets it.
		/// </summary>
		private decimal _Hrs;
		
		/// <summary>
		/// Nullable decimals, where null and 0 are different values to the setter's != check.
		/// </summary>
		private System.Nullable<decimal> _HrsNotBooked;
		
		private System.Nullable<decimal> _HrsRem;
		
		private System.Nullable<decimal> _HrsTimeReg;
		
		private System.Nullable<decimal> _HrsEstRem;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		/// <summary>
		/// Each bool maps to a NOT NULL bit and starts false on a new object.
		/// </summary>
		private bool _Done;
		
		/// <summary>
		/// Kept apart from Done; nothing here sets or clears it when Done changes.
		/// </summary>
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

		/// <summary>
		/// Free-text fields whose column widths (1024, 10, 1024, 255) are not checked by the
		/// setters, only when the row is written.
		/// </summary>
		private string _MseUID;

		private string _Origin;

		private string _MseURL;

		private System.Nullable<int> _PlanParm;

		private string _MsExchSyncExchKey;

		private System.Nullable<System.DateTime> _MsExchSyncLastMod;

		/// <summary>
		/// OnCreated runs with every field at its type default, before a loader or caller assigns
		/// properties.
		/// </summary>
		public TaskRe() {
			OnCreated();
		}
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert lets the database assign the key and has the
		/// generated value read back after insert, which sets the field through this property.
		/// Before that the key is 0, so two unsaved objects share the same key value.
		/// </summary>
		[Column(Storage="_TaskResId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskResId {
			get {
				return this._TaskResId;
			}
			set {
				if ((this._TaskResId != value)) {
					this.OnTaskResIdChanging(value);
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
					this.OnTaskResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int with no database default shown here, so an object left at 0 is written with
		/// TaskId 0.
		/// </summary>
		[Column(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId {
			get {
				return this._TaskId;
			}
			set {
				if ((this._TaskId != value)) {
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[Column(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId {
			get {
				return this._ResId;
			}
			set {
				if ((this._ResId != value)) {
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		[Column(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId {
			get {
				return this._AId;
			}
			set {
				if ((this._AId != value)) {
					this.OnAIdChanging(value);
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
					this.OnAIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Only this field changes; HrsRem, HrsNotBooked and the other hour fields are not
		/// recomputed. For example, raising Hrs from 8 to 10 leaves HrsRem at whatever it held.
		/// </summary>
		[Column(Storage="_Hrs", DbType="Money NOT NULL")]
		public decimal Hrs {
			get {
				return this._Hrs;
			}
			set {
				if ((this._Hrs != value)) {
					this.OnHrsChanging(value);
					this.SendPropertyChanging();
					this._Hrs = value;
					this.SendPropertyChanged("Hrs");
					this.OnHrsChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter compares with lifted !=, so null to 0 raises events and null to null does
		/// not.
		/// </summary>
		[Column(Storage="_HrsNotBooked", DbType="Money NOT NULL")]
		public System.Nullable<decimal> HrsNotBooked {
			get {
				return this._HrsNotBooked;
			}
			set {
				if ((this._HrsNotBooked != value)) {
					this.OnHrsNotBookedChanging(value);
					this.SendPropertyChanging();
					this._HrsNotBooked = value;
					this.SendPropertyChanged("HrsNotBooked");
					this.OnHrsNotBookedChanged();
				}
			}
		}
		
		[Column(Storage="_HrsRem", DbType="Money NOT NULL")]
		public System.Nullable<decimal> HrsRem {
			get {
				return this._HrsRem;
			}
			set {
				if ((this._HrsRem != value)) {
					this.OnHrsRemChanging(value);
					this.SendPropertyChanging();
					this._HrsRem = value;
					this.SendPropertyChanged("HrsRem");
					this.OnHrsRemChanged();
				}
			}
		}
		
		[Column(Storage="_HrsTimeReg", DbType="Money NOT NULL")]
		public System.Nullable<decimal> HrsTimeReg {
			get {
				return this._HrsTimeReg;
			}
			set {
				if ((this._HrsTimeReg != value)) {
					this.OnHrsTimeRegChanging(value);
					this.SendPropertyChanging();
					this._HrsTimeReg = value;
					this.SendPropertyChanged("HrsTimeReg");
					this.OnHrsTimeRegChanged();
				}
			}
		}
		
		[Column(Storage="_HrsEstRem", DbType="Money")]
		public System.Nullable<decimal> HrsEstRem {
			get {
				return this._HrsEstRem;
			}
			set {
				if ((this._HrsEstRem != value)) {
					this.OnHrsEstRemChanging(value);
					this.SendPropertyChanging();
					this._HrsEstRem = value;
					this.SendPropertyChanged("HrsEstRem");
					this.OnHrsEstRemChanged();
				}
			}
		}
		
		[Column(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost {
			get {
				return this._Cost;
			}
			set {
				if ((this._Cost != value)) {
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[Column(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale {
			get {
				return this._Sale;
			}
			set {
				if ((this._Sale != value)) {
					this.OnSaleChanging(value);
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
					this.OnSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Setting Done to true leaves DoneDate untouched; a caller wanting both must assign both.
		/// </summary>
		[Column(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done {
			get {
				return this._Done;
			}
			set {
				if ((this._Done != value)) {
					this.OnDoneChanging(value);
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
					this.OnDoneChanged();
				}
			}
		}
		
		[Column(Storage="_DoneDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DoneDate {
			get {
				return this._DoneDate;
			}
			set {
				if ((this._DoneDate != value)) {
					this.OnDoneDateChanging(value);
					this.SendPropertyChanging();
					this._DoneDate = value;
					this.SendPropertyChanged("DoneDate");
					this.OnDoneDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain flag with no side effects in this class; its setter only stores the value and
		/// raises events.
		/// </summary>
		[Column(Storage="_SchedLock", DbType="Bit NOT NULL")]
		public bool SchedLock {
			get {
				return this._SchedLock;
			}
			set {
				if ((this._SchedLock != value)) {
					this.OnSchedLockChanging(value);
					this.SendPropertyChanging();
					this._SchedLock = value;
					this.SendPropertyChanged("SchedLock");
					this.OnSchedLockChanged();
				}
			}
		}
		
		[Column(Storage="_DropCapacityCalc", DbType="Bit NOT NULL")]
		public bool DropCapacityCalc {
			get {
				return this._DropCapacityCalc;
			}
			set {
				if ((this._DropCapacityCalc != value)) {
					this.OnDropCapacityCalcChanging(value);
					this.SendPropertyChanging();
					this._DropCapacityCalc = value;
					this.SendPropertyChanged("DropCapacityCalc");
					this.OnDropCapacityCalcChanged();
				}
			}
		}
		
		[Column(Storage="_ExeTrgParm", DbType="Int")]
		public System.Nullable<int> ExeTrgParm {
			get {
				return this._ExeTrgParm;
			}
			set {
				if ((this._ExeTrgParm != value)) {
					this.OnExeTrgParmChanging(value);
					this.SendPropertyChanging();
					this._ExeTrgParm = value;
					this.SendPropertyChanged("ExeTrgParm");
					this.OnExeTrgParmChanged();
				}
			}
		}
		
		[Column(Storage="_IsUpdated", DbType="Bit NOT NULL")]
		public bool IsUpdated {
			get {
				return this._IsUpdated;
			}
			set {
				if ((this._IsUpdated != value)) {
					this.OnIsUpdatedChanging(value);
					this.SendPropertyChanging();
					this._IsUpdated = value;
					this.SendPropertyChanged("IsUpdated");
					this.OnIsUpdatedChanged();
				}
			}
		}
		
		/// <summary>
		/// String != compares by value, so null to "" is a change; values longer than 500
		/// characters are accepted here.
		/// </summary>
		[Column(Storage="_Comment", DbType="nvarchar(500)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[Column(Storage="_ReadDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReadDate {
			get {
				return this._ReadDate;
			}
			set {
				if ((this._ReadDate != value)) {
					this.OnReadDateChanging(value);
					this.SendPropertyChanging();
					this._ReadDate = value;
					this.SendPropertyChanged("ReadDate");
					this.OnReadDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Not stamped automatically; CreateDate and CreateId stay null unless a caller assigns
		/// them, and SQL Server datetime cannot store dates before 1753.
		/// </summary>
		[Column(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate {
			get {
				return this._CreateDate;
			}
			set {
				if ((this._CreateDate != value)) {
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[Column(Storage="_CreateId", DbType="Int")]
		public System.Nullable<int> CreateId {
			get {
				return this._CreateId;
			}
			set {
				if ((this._CreateId != value)) {
					this.OnCreateIdChanging(value);
					this.SendPropertyChanging();
					this._CreateId = value;
					this.SendPropertyChanged("CreateId");
					this.OnCreateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Likewise not refreshed by the other setters, so changing any other column leaves
		/// UpdateDate and UpdateId as they were.
		/// </summary>
		[Column(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				if ((this._UpdateDate != value)) {
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[Column(Storage="_UpdateId", DbType="Int")]
		public System.Nullable<int> UpdateId {
			get {
				return this._UpdateId;
			}
			set {
				if ((this._UpdateId != value)) {
					this.OnUpdateIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
					this.OnUpdateIdChanged();
				}
			}
		}
		
		[Column(Storage="_MseUID", DbType="nvarchar(1024)")]
		public string MseUID {
			get {
				return this._MseUID;
			}
			set {
				if ((this._MseUID != value)) {
					this.OnMseUIDChanging(value);
					this.SendPropertyChanging();
					this._MseUID = value;
					this.SendPropertyChanged("MseUID");
					this.OnMseUIDChanged();
				}
			}
		}
		
		[Column(Storage="_Origin", DbType="nvarchar(10)")]
		public string Origin {
			get {
				return this._Origin;
			}
			set {
				if ((this._Origin != value)) {
					this.OnOriginChanging(value);
					this.SendPropertyChanging();
					this._Origin = value;
					this.SendPropertyChanged("Origin");
					this.OnOriginChanged();
				}
			}
		}
		
		[Column(Storage="_MseURL", DbType="nvarchar(1024)")]
		public string MseURL {
			get {
				return this._MseURL;
			}
			set {
				if ((this._MseURL != value)) {
					this.OnMseURLChanging(value);
					this.SendPropertyChanging();
					this._MseURL = value;
					this.SendPropertyChanged("MseURL");
					this.OnMseURLChanged();
				}
			}
		}
		
		[Column(Storage="_PlanParm", DbType="Int")]
		public System.Nullable<int> PlanParm {
			get {
				return this._PlanParm;
			}
			set {
				if ((this._PlanParm != value)) {
					this.OnPlanParmChanging(value);
					this.SendPropertyChanging();
					this._PlanParm = value;
					this.SendPropertyChanged("PlanParm");
					this.OnPlanParmChanged();
				}
			}
		}
		
		[Column(Storage="_MsExchSyncExchKey", DbType="nvarchar(255)")]
		public string MsExchSyncExchKey {
			get {
				return this._MsExchSyncExchKey;
			}
			set {
				if ((this._MsExchSyncExchKey != value)) {
					this.OnMsExchSyncExchKeyChanging(value);
					this.SendPropertyChanging();
					this._MsExchSyncExchKey = value;
					this.SendPropertyChanged("MsExchSyncExchKey");
					this.OnMsExchSyncExchKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable date kept separately from UpdateDate; neither setter touches the other field.
		/// </summary>
		[Column(Storage="_MsExchSyncLastMod", DbType="DateTime")]
		public System.Nullable<System.DateTime> MsExchSyncLastMod {
			get {
				return this._MsExchSyncLastMod;
			}
			set {
				if ((this._MsExchSyncLastMod != value)) {
					this.OnMsExchSyncLastModChanging(value);
					this.SendPropertyChanging();
					this._MsExchSyncLastMod = value;
					this.SendPropertyChanged("MsExchSyncLastMod");
					this.OnMsExchSyncLastModChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised through SendPropertyChanging before each stored change, so subscribers can still
		/// read the old value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised through SendPropertyChanged after the field is written, carrying the property's
		/// name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers this does nothing; otherwise it passes the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call so the listener receives the specific property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
