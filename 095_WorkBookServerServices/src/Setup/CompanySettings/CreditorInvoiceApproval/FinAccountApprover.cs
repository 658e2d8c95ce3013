/*
 * Maps each row of dbo.FinAccountApprover to a LINQ to SQL entity that ties one resource to one
 * account by AccId, the same column name as FinAccount's key. It declares no Association
 * attribute, so the link exists only as a matching value. Its setters follow the same compare,
 * notify, store, notify pattern as FinAccount's.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Table name binds the class to dbo.FinAccountApprover.
	/// </summary>
	[Table(Name="dbo.FinAccountApprover")]
	public class FinAccountApprover : INotifyPropertyChanging, INotifyPropertyChanged {		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _AccId;
		
		private int _ResourceId;
		
		private System.Nullable<int> _Priority;
		
		private System.Nullable<decimal> _TriggerAmount;
		
		private bool _AllowMove;
		
		private bool _IsActive;

		public FinAccountApprover() {
		}
		
		/// <summary>
		/// RecordId is database-generated; it stays 0 on a new entity until SubmitChanges inserts
		/// the row and AutoSync.OnInsert copies back the identity value.
		/// </summary>
		[Column(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId {
			get {
				return this._RecordId;
			}
			set {
				if ((this._RecordId != value)) {
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		/// <summary>
		/// AccId is required, but this class does not check that a FinAccount with that id exists.
		/// </summary>
		[Column(Storage="_AccId", DbType="Int NOT NULL")]
		public int AccId {
			get {
				return this._AccId;
			}
			set {
				if ((this._AccId != value)) {
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[Column(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId {
			get {
				return this._ResourceId;
			}
			set {
				if ((this._ResourceId != value)) {
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[Column(Storage="_Priority", DbType="Int")]
		public System.Nullable<int> Priority {
			get {
				return this._Priority;
			}
			set {
				if ((this._Priority != value)) {
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
		/// <summary>
		/// Decimal equality ignores scale, so changing TriggerAmount from 1.0m to 1.00m raises no
		/// events; the column holds 18 digits with 2 after the decimal point.
		/// </summary>
		[Column(Storage="_TriggerAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TriggerAmount {
			get {
				return this._TriggerAmount;
			}
			set {
				if ((this._TriggerAmount != value)) {
					this.SendPropertyChanging();
					this._TriggerAmount = value;
					this.SendPropertyChanged("TriggerAmount");
				}
			}
		}
		
		[Column(Storage="_AllowMove", DbType="Bit NOT NULL")]
		public bool AllowMove {
			get {
				return this._AllowMove;
			}
			set {
				if ((this._AllowMove != value)) {
					this.SendPropertyChanging();
					this._AllowMove = value;
					this.SendPropertyChanged("AllowMove");
				}
			}
		}
		
		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive {
			get {
				return this._IsActive;
			}
			set {
				if ((this._IsActive != value)) {
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The shared empty-named arguments mean listeners learn that some property is changing,
		/// not which one.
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
