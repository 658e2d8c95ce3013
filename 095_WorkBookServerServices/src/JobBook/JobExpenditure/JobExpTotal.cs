/*
 * Maps one row of the dbo.JobExpTotal table to an object for LINQ to SQL, holding a job and status
 * identifier, a text value, a key and a set of nullable money amounts. Every property setter
 * follows the same pattern. It compares the new value with the stored field, and only when they
 * differ does it raise PropertyChanging, write the field, then raise PropertyChanged with the
 * property name. A DataContext tracking these objects listens to PropertyChanging to copy the row
 * before it is altered, which is why that event fires before the write. The two protected Send
 * methods are the only places either event is raised.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Each ColumnAttribute below names a Storage field, so LINQ to SQL writes those private fields
	/// directly when it builds objects from query results, bypassing the setters and their events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobExpTotal")]
	public class JobExpTotal : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name goes to every PropertyChanging event, so
		/// handlers cannot learn from it which property is about to change; sharing it saves an
		/// allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Starts at 0 because the constructor sets nothing; the column is NOT NULL, so a loaded
		/// row always supplies a value.
		/// </summary>
		private int _JobID;
		
		private int _JobStatusID;
		
		/// <summary>
		/// Every Nullable&lt;decimal&gt; field starts as null, which stands for a database NULL in
		/// a Money column and is distinct from 0.
		/// </summary>
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _TimeCost;
		
		private System.Nullable<decimal> _TimeSale;
		
		private System.Nullable<decimal> _MatCost;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _ReqCost;
		
		private System.Nullable<decimal> _ReqSale;
		
		private System.Nullable<decimal> _VendCost;
		
		private System.Nullable<decimal> _VendSale;
		
		private System.Nullable<decimal> _VendSaleWithReq;
		
		private System.Nullable<decimal> _InvReal;
		
		private System.Nullable<decimal> _InvDraft;
		
		private System.Nullable<decimal> _InvTotal;
		
		private System.Nullable<decimal> _ConsSale;
		
		private System.Nullable<decimal> _ConsDiff;
		
		private System.Nullable<decimal> _PartInvAmt;
		
		private System.Nullable<decimal> _PartInvRefAmt;
		
		/// <summary>
		/// Starts null; it maps to a VarChar(2000) column, and this class does not check the length
		/// of what is assigned.
		/// </summary>
		private string _Atxt;
		
		private System.Nullable<int> _AId;

		private System.Nullable<decimal> _PlanCost;
		
		private System.Nullable<decimal> _PlanSale;
		
		private System.Nullable<decimal> _PlanConsDiff;

		private System.Nullable<decimal> _InvActual;

		private System.Nullable<decimal> _PriceHrs;

		private System.Nullable<decimal> _PriceExtExp;

		private System.Nullable<decimal> _PriceMat;

		/// <summary>
		/// Sets no field, so a new instance has JobID and JobStatusID of 0, every other field null,
		/// and raises no events.
		/// </summary>
		public JobExpTotal() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID {
			get {
				return this._JobID;
			}
			set {
				// Equal values return without events, so setting a property to what it already
				// holds leaves the object unmarked as changed; for example, JobID 7 set to 7 does
				// nothing.
				if ((this._JobID != value)) {
					// Raised before the field is written so listeners, such as a DataContext
					// saving original values, still see the old value.
					this.SendPropertyChanging();
					this._JobID = value;
					// Raised after the write, so handlers that read JobID get the new value.
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID {
			get {
				return this._JobStatusID;
			}
			set {
				if ((this._JobStatusID != value)) {
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		/// <summary>
		/// This and the other Money columns map to decimal; SQL Server money keeps four decimal
		/// places, so a value with more digits may be rounded when saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price {
			get {
				return this._Price;
			}
			set {
				// The lifted Nullable comparison treats null != null as false and null != 0 as
				// true, so setting Price from null to 0 raises both events, while setting null
				// again raises none.
				if ((this._Price != value)) {
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCost", DbType="Money")]
		public System.Nullable<decimal> TimeCost {
			get {
				return this._TimeCost;
			}
			set {
				if ((this._TimeCost != value)) {
					this.SendPropertyChanging();
					this._TimeCost = value;
					this.SendPropertyChanged("TimeCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale", DbType="Money")]
		public System.Nullable<decimal> TimeSale {
			get {
				return this._TimeSale;
			}
			set {
				if ((this._TimeSale != value)) {
					this.SendPropertyChanging();
					this._TimeSale = value;
					this.SendPropertyChanged("TimeSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatCost", DbType="Money")]
		public System.Nullable<decimal> MatCost {
			get {
				return this._MatCost;
			}
			set {
				if ((this._MatCost != value)) {
					this.SendPropertyChanging();
					this._MatCost = value;
					this.SendPropertyChanged("MatCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
		public System.Nullable<decimal> MatSale {
			get {
				return this._MatSale;
			}
			set {
				if ((this._MatSale != value)) {
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCost", DbType="Money")]
		public System.Nullable<decimal> ReqCost {
			get {
				return this._ReqCost;
			}
			set {
				if ((this._ReqCost != value)) {
					this.SendPropertyChanging();
					this._ReqCost = value;
					this.SendPropertyChanged("ReqCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Money")]
		public System.Nullable<decimal> ReqSale {
			get {
				return this._ReqSale;
			}
			set {
				if ((this._ReqSale != value)) {
					this.SendPropertyChanging();
					this._ReqSale = value;
					this.SendPropertyChanged("ReqSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendCost", DbType="Money")]
		public System.Nullable<decimal> VendCost {
			get {
				return this._VendCost;
			}
			set {
				if ((this._VendCost != value)) {
					this.SendPropertyChanging();
					this._VendCost = value;
					this.SendPropertyChanged("VendCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendSale", DbType="Money")]
		public System.Nullable<decimal> VendSale {
			get {
				return this._VendSale;
			}
			set {
				if ((this._VendSale != value)) {
					this.SendPropertyChanging();
					this._VendSale = value;
					this.SendPropertyChanged("VendSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendSaleWithReq", DbType="Money")]
		public System.Nullable<decimal> VendSaleWithReq {
			get {
				return this._VendSaleWithReq;
			}
			set {
				if ((this._VendSaleWithReq != value)) {
					this.SendPropertyChanging();
					this._VendSaleWithReq = value;
					this.SendPropertyChanged("VendSaleWithReq");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvReal", DbType="Money")]
		public System.Nullable<decimal> InvReal {
			get {
				return this._InvReal;
			}
			set {
				if ((this._InvReal != value)) {
					this.SendPropertyChanging();
					this._InvReal = value;
					this.SendPropertyChanged("InvReal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDraft", DbType="Money")]
		public System.Nullable<decimal> InvDraft {
			get {
				return this._InvDraft;
			}
			set {
				if ((this._InvDraft != value)) {
					this.SendPropertyChanging();
					this._InvDraft = value;
					this.SendPropertyChanged("InvDraft");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotal", DbType="Money")]
		public System.Nullable<decimal> InvTotal {
			get {
				return this._InvTotal;
			}
			set {
				if ((this._InvTotal != value)) {
					this.SendPropertyChanging();
					this._InvTotal = value;
					this.SendPropertyChanged("InvTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsSale", DbType="Money")]
		public System.Nullable<decimal> ConsSale {
			get {
				return this._ConsSale;
			}
			set {
				if ((this._ConsSale != value)) {
					this.SendPropertyChanging();
					this._ConsSale = value;
					this.SendPropertyChanged("ConsSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsDiff", DbType="Money")]
		public System.Nullable<decimal> ConsDiff {
			get {
				return this._ConsDiff;
			}
			set {
				if ((this._ConsDiff != value)) {
					this.SendPropertyChanging();
					this._ConsDiff = value;
					this.SendPropertyChanged("ConsDiff");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvAmt", DbType="Money")]
		public System.Nullable<decimal> PartInvAmt {
			get {
				return this._PartInvAmt;
			}
			set {
				if ((this._PartInvAmt != value)) {
					this.SendPropertyChanging();
					this._PartInvAmt = value;
					this.SendPropertyChanged("PartInvAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvRefAmt", DbType="Money")]
		public System.Nullable<decimal> PartInvRefAmt {
			get {
				return this._PartInvRefAmt;
			}
			set {
				if ((this._PartInvRefAmt != value)) {
					this.SendPropertyChanging();
					this._PartInvRefAmt = value;
					this.SendPropertyChanged("PartInvRefAmt");
				}
			}
		}
		
		/// <summary>
		/// The only text column; string is already a reference type, so it needs no Nullable
		/// wrapper to hold a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atxt", DbType="VarChar(2000)")]
		public string Atxt {
			get {
				return this._Atxt;
			}
			set {
				// String != compares content, so assigning a different string object with the same
				// characters raises no events, while a change from null to an empty string does
				// count.
				if ((this._Atxt != value)) {
					this.SendPropertyChanging();
					this._Atxt = value;
					this.SendPropertyChanged("Atxt");
				}
			}
		}
		
		/// <summary>
		/// AId is the only member marked IsPrimaryKey, so LINQ to SQL uses it for object identity
		/// and to find the row on update or delete; its type still allows null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int", IsPrimaryKey=true)]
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
		/// The Plan amounts follow the same null-versus-zero rule as the other Money columns;
		/// nothing here derives them from other properties, so each holds only what was loaded or
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanCost", DbType="Money")]
		public System.Nullable<decimal> PlanCost {
			get {
				return this._PlanCost;
			}
			set {
				if ((this._PlanCost != value)) {
					this.SendPropertyChanging();
					this._PlanCost = value;
					this.SendPropertyChanged("PlanCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanSale", DbType="Money")]
		public System.Nullable<decimal> PlanSale {
			get {
				return this._PlanSale;
			}
			set {
				if ((this._PlanSale != value)) {
					this.SendPropertyChanging();
					this._PlanSale = value;
					this.SendPropertyChanged("PlanSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanConsDiff", DbType="Money")]
		public System.Nullable<decimal> PlanConsDiff {
			get {
				return this._PlanConsDiff;
			}
			set {
				if ((this._PlanConsDiff != value)) {
					this.SendPropertyChanging();
					this._PlanConsDiff = value;
					this.SendPropertyChanged("PlanConsDiff");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvActual", DbType="Money")]
		public System.Nullable<decimal> InvActual {
			get {
				return this._InvActual;
			}
			set {
				if ((this._InvActual != value)) {
					this.SendPropertyChanging();
					this._InvActual = value;
					this.SendPropertyChanged("InvActual");
				}
			}
		}

		/// <summary>
		/// Stored exactly as assigned; no property in this class computes or checks one amount
		/// against another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceHrs", DbType="Money")]
		public System.Nullable<decimal> PriceHrs {
			get {
				return this._PriceHrs;
			}
			set {
				if ((this._PriceHrs != value)) {
					this.SendPropertyChanging();
					this._PriceHrs = value;
					this.SendPropertyChanged("PriceHrs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceExtExp", DbType="Money")]
		public System.Nullable<decimal> PriceExtExp {
			get {
				return this._PriceExtExp;
			}
			set {
				if ((this._PriceExtExp != value)) {
					this.SendPropertyChanging();
					this._PriceExtExp = value;
					this.SendPropertyChanged("PriceExtExp");
				}
			}
		}

		/// <summary>
		/// The last mapped column; a new column needs the same field, ColumnAttribute with Storage,
		/// and setter sequence to take part in change tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceMat", DbType="Money")]
		public System.Nullable<decimal> PriceMat {
			get {
				return this._PriceMat;
			}
			set {
				if ((this._PriceMat != value)) {
					this.SendPropertyChanging();
					this._PriceMat = value;
					this.SendPropertyChanged("PriceMat");
				}
			}
		}
		
		/// <summary>
		/// Handlers get the shared args with an empty name, so they learn only that some property
		/// of this object is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Handlers get the name of the property just written, taken from the string literal in
		/// each setter; a misspelled literal would report a property that does not exist.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers before invoking, so setters also work on an object nobody listens
		/// to; being virtual, a derived class can change how the event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new event args on each call because the property name differs per setter, unlike
		/// the single shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
