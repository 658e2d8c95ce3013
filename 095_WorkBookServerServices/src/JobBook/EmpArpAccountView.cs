/*
 * Maps each row of dbo.EmpArpAccountView to an object for LINQ to SQL, pairing an employee and
 * company with an account number and name, a sort position, a blocked flag and three usage flags.
 * Every property setter follows one pattern: when the new value differs, it raises
 * PropertyChanging, stores the value in its backing field, then raises PropertyChanged with the
 * property name. LINQ to SQL fills the fields named in each Storage setting directly when it reads
 * rows, so loading raises no events and only later assignments do. ToString joins the account
 * number and name for display.
 */
namespace WorkBook.Server.Services.JobBook {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpArpAccountView")]
	public class EmpArpAccountView : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call,
		/// because that event carries no property name here; creating it once avoids a new object
		/// per assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpArpAccountId;
		
		private int _EmpId;
		
		private string _EmpName;
		
		private int _CompID;
		
		private string _CompInitial;
		
		private string _ArpAccNo;

		private string _ArpAccName;

		private int _ArpAccId;

		private int _SortIndex;

		private bool _IsBlocked;

		private bool _UseExpenseEntry;

		private bool _UseMileage;

		private bool _UseSubsistenceAllowance;

		public EmpArpAccountView() {
		}
		
		/// <summary>
		/// Sole primary key of the mapping: LINQ to SQL uses it to keep one object per row within a
		/// DataContext and to locate the row for an update, so two rows with the same value would
		/// be treated as one object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpArpAccountId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpArpAccountId {
			get {
				return this._EmpArpAccountId;
			}
			set {
				// The equality test stops a repeated assignment of the same value from raising
				// either event or marking the object as changed.
				if ((this._EmpArpAccountId != value)) {
					this.SendPropertyChanging();
					this._EmpArpAccountId = value;
					this.SendPropertyChanged("EmpArpAccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId {
			get {
				return this._EmpId;
			}
			set {
				if ((this._EmpId != value)) {
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		/// <summary>
		/// Mapped with CanBeNull=false, so null is not a valid stored value here; the string !=
		/// compares by value, so assigning equal text held in another string instance raises
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(257) NOT NULL", CanBeNull=false)]
		public string EmpName {
			get {
				return this._EmpName;
			}
			set {
				if ((this._EmpName != value)) {
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
		public int CompID {
			get {
				return this._CompID;
			}
			set {
				if ((this._CompID != value)) {
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		/// <summary>
		/// The only string column here that allows null; going from null to an empty string counts
		/// as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial {
			get {
				return this._CompInitial;
			}
			set {
				if ((this._CompInitial != value)) {
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo {
			get {
				return this._ArpAccNo;
			}
			set {
				if ((this._ArpAccNo != value)) {
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName {
			get {
				return this._ArpAccName;
			}
			set {
				if ((this._ArpAccName != value)) {
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
		public int ArpAccId {
			get {
				return this._ArpAccId;
			}
			set {
				if ((this._ArpAccId != value)) {
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int NOT NULL")]
		public int SortIndex {
			get {
				return this._SortIndex;
			}
			set {
				if ((this._SortIndex != value)) {
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}

		/// <summary>
		/// The four Bit NOT NULL columns map to plain bool, so each flag has exactly two states and
		/// a new object starts with all of them false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked {
			get {
				return this._IsBlocked;
			}
			set {
				if ((this._IsBlocked != value)) {
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseExpenseEntry", DbType="Bit NOT NULL")]
		public bool UseExpenseEntry {
			get {
				return this._UseExpenseEntry;
			}
			set {
				if ((this._UseExpenseEntry != value)) {
					this.SendPropertyChanging();
					this._UseExpenseEntry = value;
					this.SendPropertyChanged("UseExpenseEntry");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseMileage", DbType="Bit NOT NULL")]
		public bool UseMileage {
			get {
				return this._UseMileage;
			}
			set {
				if ((this._UseMileage != value)) {
					this.SendPropertyChanging();
					this._UseMileage = value;
					this.SendPropertyChanged("UseMileage");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseSubsistenceAllowance", DbType="Bit NOT NULL")]
		public bool UseSubsistenceAllowance {
			get {
				return this._UseSubsistenceAllowance;
			}
			set {
				if ((this._UseSubsistenceAllowance != value)) {
					this.SendPropertyChanging();
					this._UseSubsistenceAllowance = value;
					this.SendPropertyChanged("UseSubsistenceAllowance");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the field is written, so a listener such as the LINQ to SQL change tracker
		/// can still record the old values; nothing is raised when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is written, with new event arguments each time; both raisers are
		/// virtual, so a subclass can add behaviour around either notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public override string ToString() {
			// Example: ArpAccNo "4010" and ArpAccName "Travel" give "4010 - Travel"; string.Format
			// writes a null argument as empty, so an object with neither set gives " - ".
			return string.Format("{0} - {1}", this.ArpAccNo, this.ArpAccName);
		}
	}
}
