/*
 * Maps one invoice row for LINQ to SQL, with each column bound to a private field through Storage
 * so the runtime reads and writes those fields directly when loading rows. Every setter follows
 * one pattern: compare with the current value, raise PropertyChanging, assign, then raise
 * PropertyChanged with the property's name. The changing event lets a DataContext copy the
 * original values before an edit, which is how loaded invoices get tracked for updates.
 */
namespace WorkBook.Server.Services.Todo {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class Invoice : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Allocated once and shared by every Invoice; each PropertyChanging event passes this same
		/// object instead of allocating a new one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InvoiceId;
		
		private string _ResponsibleInitial;
		
		private string _Customer;
		
		private int _JobID;
		
		private string _JobName;
		
		private System.Nullable<System.DateTime> _Date;
		
		private string _Title;
		
		private string _ApprovalStatus;
		
		private decimal _AmtNet;

		public Invoice() {
		}
		
		/// <summary>
		/// Has no setter, so ordinary code cannot assign it; LINQ to SQL fills _InvoiceId directly
		/// through Storage when a row is loaded, and UpdateCheck.Never leaves this column out of
		/// conflict detection on updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int InvoiceId {
			get {
				return this._InvoiceId;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleInitial", DbType="VarChar(5)")]
		public string ResponsibleInitial {
			get {
				return this._ResponsibleInitial;
			}
			set {
				// Assigning the current value raises no events and records no change.
				// PropertyChanging must fire before the field is overwritten, because a tracking
				// DataContext copies the old state at that moment.
				if ((this._ResponsibleInitial != value)) {
					this.SendPropertyChanging();
					this._ResponsibleInitial = value;
					this.SendPropertyChanged("ResponsibleInitial");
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
		
		/// <summary>
		/// The column is named JobID while the property is JobId; change events report JobId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobID", Storage="_JobID", DbType="Int NOT NULL")]
		public int JobId {
			get {
				return this._JobID;
			}
			set {
				if ((this._JobID != value)) {
					this.SendPropertyChanging();
					this._JobID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL")]
		public System.Nullable<System.DateTime> Date {
			get {
				return this._Date;
			}
			set {
				// Lifted comparison on the nullable: null to null counts as equal, while null to
				// any date, or the reverse, counts as a change.
				if ((this._Date != value)) {
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
		public string Title {
			get {
				return this._Title;
			}
			set {
				if ((this._Title != value)) {
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="NVarChar(500)")]
		public string ApprovalStatus {
			get {
				return this._ApprovalStatus;
			}
			set {
				if ((this._ApprovalStatus != value)) {
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(38,2)")]
		public decimal AmtNet {
			get {
				return this._AmtNet;
			}
			set {
				// Decimal inequality ignores scale, so setting 5.00m over 5.0m is no change: no
				// events fire and the field keeps 5.0m.
				if ((this._AmtNet != value)) {
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers first, so an entity with no DataContext or listener attached
		/// simply skips the notification.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
