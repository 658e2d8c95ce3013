/*
 * Maps one price estimate row for LINQ to SQL, holding customer, job, title, date and an optional
 * gross amount. Setters compare with the current value, raise PropertyChanging before storing so a
 * DataContext can keep the original values, then raise PropertyChanged.
 */
namespace WorkBook.Server.Services.Todo {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class PriceEstimate : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PriceId;
		
		private string _Customer;
		
		private int _JobID;
		
		private string _JobName;
		
		private string _Title;
		
		private System.DateTime _Date;
		
		private System.Nullable<decimal> _AmtGrs;

		public PriceEstimate() {
		}
		
		/// <summary>
		/// Primary key; a new object holds 0 until it is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true)]
		public int PriceId {
			get {
				return this._PriceId;
			}
			set {
				if ((this._PriceId != value)) {
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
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
		/// The property is JobId but the column is JobID; change events report JobId.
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
		
		/// <summary>
		/// Not nullable, unlike Invoice.Date. A new object holds DateTime.MinValue, which lies
		/// outside the SQL datetime range, so Date must be set before the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Date {
			get {
				return this._Date;
			}
			set {
				// DateTime equality compares ticks only, so a value that differs just in Kind
				// counts as unchanged and raises nothing.
				if ((this._Date != value)) {
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGrs", DbType="Money")]
		public System.Nullable<decimal> AmtGrs {
			get {
				return this._AmtGrs;
			}
			set {
				// Lifted comparison: changing 100 to null is a change, while null to null is not.
				if ((this._AmtGrs != value)) {
					this.SendPropertyChanging();
					this._AmtGrs = value;
					this.SendPropertyChanged("AmtGrs");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invokes listeners only when any are attached, always passing the shared args object.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the name chosen by the setter, which for JobId differs from the column name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
