/*
 * Maps one task-resource row, with its job, customer and hour figures, for LINQ to SQL. The hour
 * properties hold only what was loaded or assigned: nothing here computes them or keeps them
 * consistent with each other, so that rests with the query that fills them or the caller. Every
 * setter compares, raises PropertyChanging, stores, then raises PropertyChanged under the public
 * property name, which lets a DataContext track edits.
 */
namespace WorkBook.Server.Services.Todo {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Represents a task ressource of a job
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobTask : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance, shared by every JobTask, is passed with each PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskResId;
		
		private string _Ressource;
		
		private string _Customer;
		
		private int _JobId;
		
		private string _JobName;
		
		private int _TaskNo;
		
		private string _TaskName;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		/// <summary>
		/// Backing fields for the Money columns; the SQL money type keeps four decimal places, so
		/// values with more digits do not round-trip unchanged.
		/// </summary>
		private decimal _Planned;
		
		private decimal _Booked;
		
		private decimal _NotBooked;
		
		private decimal _Spent;
		
		private decimal _PlannedRemaining;
		
		private System.Nullable<decimal> _EstimatedRemaining;
		
		private System.Nullable<decimal> _RequiredExtra;
		
		private bool _Reschedule;

		public JobTask() {
		}
		
		/// <summary>
		/// Primary key that identifies the row to a tracking DataContext; a new object starts at 0
		/// until loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true)]
		public int TaskResId {
			get {
				return this._TaskResId;
			}
			set {
				if ((this._TaskResId != value)) {
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
				}
			}
		}
		
		/// <summary>
		/// The column is spelled Ressource while the property is Resource; the Name argument
		/// bridges the two, and change events report Resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ressource", Storage="_Ressource", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string Resource {
			get {
				return this._Ressource;
			}
			set {
				if ((this._Ressource != value)) {
					this.SendPropertyChanging();
					this._Ressource = value;
					this.SendPropertyChanged("Resource");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Customer", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Customer {
			get {
				return this._Customer;
			}
			set {
				if ((this._Customer != value)) {
					this.SendPropertyChanging();
					this._Customer = value;
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId {
			get {
				return this._JobId;
			}
			set {
				if ((this._JobId != value)) {
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName {
			get {
				return this._JobName;
			}
			set {
				if ((this._JobName != value)) {
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		/// <summary>
		/// A new object starts at 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskNo", DbType="Int")]
		public int TaskNo {
			get {
				return this._TaskNo;
			}
			set {
				if ((this._TaskNo != value)) {
					this.SendPropertyChanging();
					this._TaskNo = value;
					this.SendPropertyChanged("TaskNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskName", DbType="NVarChar(500)")]
		public string TaskName {
			get {
				return this._TaskName;
			}
			set {
				if ((this._TaskName != value)) {
					this.SendPropertyChanging();
					this._TaskName = value;
					this.SendPropertyChanged("TaskName");
				}
			}
		}
		
		/// <summary>
		/// Storage points at _EndDate, but with no Name given the column takes the member name
		/// Deadline, and change events also report Deadline.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> Deadline {
			get {
				return this._EndDate;
			}
			set {
				// Clearing a set deadline to null counts as a change and raises both events; null
				// to null does not.
				if ((this._EndDate != value)) {
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("Deadline");
				}
			}
		}
		
		/// <summary>
		/// Returns the set amount of hours to consume
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Planned", DbType="Money NOT NULL")]
		public decimal Planned {
			get {
				return this._Planned;
			}
			set {
				if ((this._Planned != value)) {
					this.SendPropertyChanging();
					this._Planned = value;
					this.SendPropertyChanged("Planned");
				}
			}
		}
		
		/// <summary>
		/// Returns the amout of already booked time
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Booked", DbType="Money NOT NULL")]
		public decimal Booked {
			get {
				return this._Booked;
			}
			set {
				// Only Booked changes here. If Booked moves from 4 to 6, NotBooked and
				// PlannedRemaining keep their previous values until each is set too.
				if ((this._Booked != value)) {
					this.SendPropertyChanging();
					this._Booked = value;
					this.SendPropertyChanged("Booked");
				}
			}
		}
		
		/// <summary>
		/// Returns the remaining time (Planned - Booked)
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotBooked", DbType="Money NOT NULL")]
		public decimal NotBooked {
			get {
				return this._NotBooked;
			}
			set {
				if ((this._NotBooked != value)) {
					this.SendPropertyChanging();
					this._NotBooked = value;
					this.SendPropertyChanged("NotBooked");
				}
			}
		}
		
		/// <summary>
		/// Returns the amount of spent hours (found in connected timesheets)
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Spent", DbType="Money NOT NULL")]
		public decimal Spent {
			get {
				return this._Spent;
			}
			set {
				// Setting Spent does not touch PlannedRemaining or RequiredExtra; each must be
				// assigned separately.
				if ((this._Spent != value)) {
					this.SendPropertyChanging();
					this._Spent = value;
					this.SendPropertyChanged("Spent");
				}
			}
		}
		
		/// <summary>
		/// Returns Planned - Spent after deduction Planned - Spent
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlannedRemaining", DbType="Money NOT NULL")]
		public decimal PlannedRemaining {
			get {
				return this._PlannedRemaining;
			}
			set {
				if ((this._PlannedRemaining != value)) {
					this.SendPropertyChanging();
					this._PlannedRemaining = value;
					this.SendPropertyChanged("PlannedRemaining");
				}
			}
		}
		
		/// <summary>
		/// Returns the estimated remaining hours from management task
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstimatedRemaining", DbType="Money")]
		public System.Nullable<decimal> EstimatedRemaining {
			get {
				return this._EstimatedRemaining;
			}
			set {
				// Unlike the other hour figures this is nullable, and null is a separate state
				// from 0: setting 0 where null was held counts as a change and raises both events.
				if ((this._EstimatedRemaining != value)) {
					this.SendPropertyChanging();
					this._EstimatedRemaining = value;
					this.SendPropertyChanged("EstimatedRemaining");
				}
			}
		}
		
		/// <summary>
		/// Returns extra hours if EstimatedRemaining is more than PlannedRemaining
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequiredExtra", DbType="Money")]
		public System.Nullable<decimal> RequiredExtra {
			get {
				return this._RequiredExtra;
			}
			set {
				// Stored, not derived: this class never compares EstimatedRemaining with
				// PlannedRemaining, so the value is only what the loader or caller assigns.
				if ((this._RequiredExtra != value)) {
					this.SendPropertyChanging();
					this._RequiredExtra = value;
					this.SendPropertyChanged("RequiredExtra");
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column mapped to a plain bool; a new object starts false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reschedule", DbType="Bit NOT NULL")]
		public bool Reschedule {
			get {
				return this._Reschedule;
			}
			set {
				if ((this._Reschedule != value)) {
					this.SendPropertyChanging();
					this._Reschedule = value;
					this.SendPropertyChanged("Reschedule");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before a setter stores its value, and only if someone subscribed; otherwise
		/// nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args per call, carrying the name the setter passes, such as "Deadline" for
		/// the _EndDate field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
