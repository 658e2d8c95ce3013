/*
 * Maps rows of the dbo.Act table to objects for LINQ to SQL, with each property bound through its
 * Column attribute to the private field named in Storage. Every setter follows the same sequence.
 * It returns at once if the value is unchanged. Otherwise it calls the property's Changing hook
 * with the new value, raises PropertyChanging, stores the value, raises PropertyChanged with the
 * property name, and then calls the Changed hook. The two Send methods at the end raise every
 * event in the class, so any listener that tracks changes sees each write in that order.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	[Table(Name="dbo.Act")]
	public partial class Act : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// Shared by every instance and every property, so no allocation is made per write; because
		/// its property name is empty, a PropertyChanging listener learns only that the object is
		/// about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the primary key; the column is not marked database-generated, so a new Act keeps 0
		/// here until the caller assigns a key.
		/// </summary>
		private int _AID;
		
		private string _ActTxt;
		
		private string _AShortName;
		
		/// <summary>
		/// NOT NULL int, so a new object holds 0 until set, and 0 is what an insert writes if it is
		/// never assigned.
		/// </summary>
		private int _PID;
		
		/// <summary>
		/// Nullable money: null means no value is stored, which differs from 0, and the setter
		/// treats a move from null to 0 as a change.
		/// </summary>
		private System.Nullable<decimal> _MatSale;
		
		/// <summary>
		/// Each bool field maps to a NOT NULL bit column and starts false, so an insert of an
		/// untouched object writes 0 for it.
		/// </summary>
		private bool _VAT;
		
		private bool _AllowTimeReg;

		private bool _AllowExpReg;
		
		private bool _AllowMatReg;
		
		private bool _SuppTxtRequested;
		
		private System.Nullable<decimal> _TSaleIC;
		
		private System.Nullable<decimal> _MatSaleIC;
		
		private string _ActGrpCd;
		
		private bool _IsActive;
		
		/// <summary>
		/// Nullable int columns keep null distinct from 0; null to null is not a change, null to 0
		/// is.
		/// </summary>
		private System.Nullable<int> _PostId;
		
		private System.Nullable<int> _UpdateResId;

		/// <summary>
		/// SQL Server datetime cannot hold dates before 1753, so DateTime.MinValue cannot be
		/// written; null is the way to store no date.
		/// </summary>
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private bool _InvoiceOnAccountEnabled;

		/// <summary>
		/// OnCreated runs while every field still holds its type default, before a loader or caller
		/// sets any property.
		/// </summary>
		public Act() {
			OnCreated();
		}
		/// <summary>
		/// The != guard means assigning the current value raises no events and calls no hooks, so
		/// re-assigning identical values leaves the object unreported as changed; during the
		/// Changing hook the field still holds the old value.
		/// </summary>
		[Column(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID {
			get {
				return this._AID;
			}
			set {
				if ((this._AID != value)) {
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		/// <summary>
		/// String != compares by value, so null to "" counts as a change while "a" to "a" does not;
		/// the 2000-character limit is not checked here and only matters when the row is written.
		/// </summary>
		[Column(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt {
			get {
				return this._ActTxt;
			}
			set {
				if ((this._ActTxt != value)) {
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		/// <summary>
		/// The 12-character column width is not enforced by the setter; a longer value is held in
		/// memory and only meets the limit on write.
		/// </summary>
		[Column(Storage="_AShortName", DbType="nvarchar(12)")]
		public string AShortName {
			get {
				return this._AShortName;
			}
			set {
				if ((this._AShortName != value)) {
					this.OnAShortNameChanging(value);
					this.SendPropertyChanging();
					this._AShortName = value;
					this.SendPropertyChanged("AShortName");
					this.OnAShortNameChanged();
				}
			}
		}
		
		[Column(Storage="_PID", DbType="Int NOT NULL")]
		public int PID {
			get {
				return this._PID;
			}
			set {
				if ((this._PID != value)) {
					this.OnPIDChanging(value);
					this.SendPropertyChanging();
					this._PID = value;
					this.SendPropertyChanged("PID");
					this.OnPIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Lifted != on nullable decimals: 5.00 to 5 is not a change because decimal equality
		/// ignores scale, while null to 0 is.
		/// </summary>
		[Column(Storage="_MatSale", DbType="Money")]
		public System.Nullable<decimal> MatSale {
			get {
				return this._MatSale;
			}
			set {
				if ((this._MatSale != value)) {
					this.OnMatSaleChanging(value);
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
					this.OnMatSaleChanged();
				}
			}
		}
		
		[Column(Storage="_VAT", DbType="Bit NOT NULL")]
		public bool VAT {
			get {
				return this._VAT;
			}
			set {
				if ((this._VAT != value)) {
					this.OnVATChanging(value);
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
					this.OnVATChanged();
				}
			}
		}
		
		[Column(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
		public bool AllowTimeReg {
			get {
				return this._AllowTimeReg;
			}
			set {
				if ((this._AllowTimeReg != value)) {
					this.OnAllowTimeRegChanging(value);
					this.SendPropertyChanging();
					this._AllowTimeReg = value;
					this.SendPropertyChanged("AllowTimeReg");
					this.OnAllowTimeRegChanged();
				}
			}
		}
		
		[Column(Storage="_AllowExpReg", DbType="Bit NOT NULL")]
		public bool AllowExpReg {
			get {
				return this._AllowExpReg;
			}
			set {
				if ((this._AllowExpReg != value)) {
					this.OnAllowExpRegChanging(value);
					this.SendPropertyChanging();
					this._AllowExpReg = value;
					this.SendPropertyChanged("AllowExpReg");
					this.OnAllowExpRegChanged();
				}
			}
		}
		
		[Column(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
		public bool AllowMatReg {
			get {
				return this._AllowMatReg;
			}
			set {
				if ((this._AllowMatReg != value)) {
					this.OnAllowMatRegChanging(value);
					this.SendPropertyChanging();
					this._AllowMatReg = value;
					this.SendPropertyChanged("AllowMatReg");
					this.OnAllowMatRegChanged();
				}
			}
		}
		
		[Column(Storage="_SuppTxtRequested", DbType="Bit NOT NULL")]
		public bool SuppTxtRequested {
			get {
				return this._SuppTxtRequested;
			}
			set {
				if ((this._SuppTxtRequested != value)) {
					this.OnSuppTxtRequestedChanging(value);
					this.SendPropertyChanging();
					this._SuppTxtRequested = value;
					this.SendPropertyChanged("SuppTxtRequested");
					this.OnSuppTxtRequestedChanged();
				}
			}
		}
		
		[Column(Storage="_TSaleIC", DbType="Money")]
		public System.Nullable<decimal> TSaleIC {
			get {
				return this._TSaleIC;
			}
			set {
				if ((this._TSaleIC != value)) {
					this.OnTSaleICChanging(value);
					this.SendPropertyChanging();
					this._TSaleIC = value;
					this.SendPropertyChanged("TSaleIC");
					this.OnTSaleICChanged();
				}
			}
		}
		
		[Column(Storage="_MatSaleIC", DbType="Money")]
		public System.Nullable<decimal> MatSaleIC {
			get {
				return this._MatSaleIC;
			}
			set {
				if ((this._MatSaleIC != value)) {
					this.OnMatSaleICChanging(value);
					this.SendPropertyChanging();
					this._MatSaleIC = value;
					this.SendPropertyChanged("MatSaleIC");
					this.OnMatSaleICChanged();
				}
			}
		}
		
		/// <summary>
		/// The width of 8 is likewise left to the database; the setter accepts any length.
		/// </summary>
		[Column(Storage="_ActGrpCd", DbType="NVarChar(8)")]
		public string ActGrpCd {
			get {
				return this._ActGrpCd;
			}
			set {
				if ((this._ActGrpCd != value)) {
					this.OnActGrpCdChanging(value);
					this.SendPropertyChanging();
					this._ActGrpCd = value;
					this.SendPropertyChanged("ActGrpCd");
					this.OnActGrpCdChanged();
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[Column(Storage="_PostId", DbType="Int")]
		public System.Nullable<int> PostId {
			get {
				return this._PostId;
			}
			set {
				if ((this._PostId != value)) {
					this.OnPostIdChanging(value);
					this.SendPropertyChanging();
					this._PostId = value;
					this.SendPropertyChanged("PostId");
					this.OnPostIdChanged();
				}
			}
		}
		
		[Column(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId {
			get {
				return this._UpdateResId;
			}
			set {
				if ((this._UpdateResId != value)) {
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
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
		
		[Column(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType {
			get {
				return this._UpdateType;
			}
			set {
				if ((this._UpdateType != value)) {
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		[Column(Storage="_InvoiceOnAccountEnabled", DbType="Bit NOT NULL")]
		public bool InvoiceOnAccountEnabled {
			get {
				return this._InvoiceOnAccountEnabled;
			}
			set {
				if ((this._InvoiceOnAccountEnabled != value)) {
					this.OnInvoiceOnAccountEnabledChanging(value);
					this.SendPropertyChanging();
					this._InvoiceOnAccountEnabled = value;
					this.SendPropertyChanged("InvoiceOnAccountEnabled");
					this.OnInvoiceOnAccountEnabledChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called after the Changing hook but before the field is written, so a listener still sees
		/// the old value on the object.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args per call carrying the name, unlike the shared changing args; with
		/// no subscribers nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
