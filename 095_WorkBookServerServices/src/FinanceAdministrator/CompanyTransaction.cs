/*
 * Maps one row of a LINQ to SQL table onto an object. Each property pairs a private backing field
 * with a column attribute giving its SQL type, its nullability and, for the key, how the database
 * fills it. Every setter follows the same order: if the new value equals the stored one it returns
 * at once. Otherwise it calls the partial Changing hook with the new value, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name and calls the
 * partial Changed hook. Through INotifyPropertyChanging and INotifyPropertyChanged a DataContext
 * or a binding can observe each edit.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class CompanyTransaction : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// One instance is reused for every PropertyChanging raise, and its property name is empty,
		/// so handlers learn that this object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _JobNavn;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private string _OwnerVouchNo;
		
		private int _OwnerJournNo;
		
		private string _VendorVouchNo;
		
		private int _VendorJournNo;
		
		private System.Nullable<decimal> _ShareAmt;
		
		private System.Nullable<decimal> _OwnerHours;
		
		private System.Nullable<decimal> _VendorHours;
		
		private System.Nullable<decimal> _CompShare;
		
		private System.Nullable<decimal> _CompMaxAmt;
		
		private System.Nullable<decimal> _CompMinAmt;
		
		private System.Nullable<decimal> _CompMatAmt;
		
		private System.Nullable<decimal> _SettledCompAmt;
		
		private System.Nullable<decimal> _PostCompAmt;
		
		private System.Nullable<decimal> _CompCalcAmt;
		
		/// <summary>
		/// _JobNavn and _SelNavn start as null even though their columns are NOT NULL, so inserting
		/// a new object with either still null breaks the column definition.
		/// </summary>
		private string _SelNavn;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods without a body: when no other part of this partial class implements one,
		/// the language removes every call to it, so these hooks cost nothing unless implemented.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook gets the incoming value while the field still holds the old one, so
		/// an implementation can compare them, or throw to stop the assignment before any event is
		/// raised.
		/// </summary>
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnJobNavnChanging(string value);
		partial void OnJobNavnChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnOwnerVouchNoChanging(string value);
		partial void OnOwnerVouchNoChanged();
		partial void OnOwnerJournNoChanging(int value);
		partial void OnOwnerJournNoChanged();
		partial void OnVendorVouchNoChanging(string value);
		partial void OnVendorVouchNoChanged();
		partial void OnVendorJournNoChanging(int value);
		partial void OnVendorJournNoChanged();
		partial void OnShareAmtChanging(System.Nullable<decimal> value);
		partial void OnShareAmtChanged();
		partial void OnOwnerHoursChanging(System.Nullable<decimal> value);
		partial void OnOwnerHoursChanged();
		partial void OnVendorHoursChanging(System.Nullable<decimal> value);
		partial void OnVendorHoursChanged();
		partial void OnCompShareChanging(System.Nullable<decimal> value);
		partial void OnCompShareChanged();
		partial void OnCompMaxAmtChanging(System.Nullable<decimal> value);
		partial void OnCompMaxAmtChanged();
		partial void OnCompMinAmtChanging(System.Nullable<decimal> value);
		partial void OnCompMinAmtChanged();
		partial void OnCompMatAmtChanging(System.Nullable<decimal> value);
		partial void OnCompMatAmtChanged();
		partial void OnSettledCompAmtChanging(System.Nullable<decimal> value);
		partial void OnSettledCompAmtChanged();
		partial void OnPostCompAmtChanging(System.Nullable<decimal> value);
		partial void OnPostCompAmtChanged();
		partial void OnCompCalcAmtChanging(System.Nullable<decimal> value);
		partial void OnCompCalcAmtChanged();
		partial void OnSelNavnChanging(string value);
		partial void OnSelNavnChanged();
		#endregion
		
		/// <summary>
		/// OnCreated runs when every instance field is still at its default: 0 for the int columns,
		/// null for the strings and nullable values.
		/// </summary>
		public CompanyTransaction()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the key (IDENTITY, IsDbGenerated). AutoSync.OnInsert writes the
		/// new value back after the insert, and because Storage names _ID it goes straight into the
		/// field without raising events. A new object reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Equal values return early, so assigning 5 over 5 raises no events and calls no
				// hooks, and only a real change such as 5 to 6 goes on.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// Raised before the field is assigned so an observer such as the DataContext
					// change tracker can still capture the old value. Raised after the assignment,
					// the tracker would take the new value as the original and miss the edit.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves JobNavn out of the optimistic concurrency check, so an UPDATE
		/// does not compare it with the value first read. Columns without this setting keep the
		/// default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				// String != compares contents, so an equal string built elsewhere counts as no
				// change.
				if ((this._JobNavn != value))
				{
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				// The nullable comparison treats null against null as equal, so nothing is raised.
				// Null against a date, or a date against null, counts as a change.
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, with room for at most 20 characters; the setter itself does not check the
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerVouchNo", DbType="nvarchar(20)")]
		public string OwnerVouchNo
		{
			get
			{
				return this._OwnerVouchNo;
			}
			set
			{
				if ((this._OwnerVouchNo != value))
				{
					this.OnOwnerVouchNoChanging(value);
					this.SendPropertyChanging();
					this._OwnerVouchNo = value;
					this.SendPropertyChanged("OwnerVouchNo");
					this.OnOwnerVouchNoChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int, so a new object holds 0 here and inserts 0 if it is never assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerJournNo", DbType="Int NOT NULL")]
		public int OwnerJournNo
		{
			get
			{
				return this._OwnerJournNo;
			}
			set
			{
				if ((this._OwnerJournNo != value))
				{
					this.OnOwnerJournNoChanging(value);
					this.SendPropertyChanging();
					this._OwnerJournNo = value;
					this.SendPropertyChanged("OwnerJournNo");
					this.OnOwnerJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorVouchNo", DbType="nvarchar(20)")]
		public string VendorVouchNo
		{
			get
			{
				return this._VendorVouchNo;
			}
			set
			{
				if ((this._VendorVouchNo != value))
				{
					this.OnVendorVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VendorVouchNo = value;
					this.SendPropertyChanged("VendorVouchNo");
					this.OnVendorVouchNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorJournNo", DbType="Int NOT NULL")]
		public int VendorJournNo
		{
			get
			{
				return this._VendorJournNo;
			}
			set
			{
				if ((this._VendorJournNo != value))
				{
					this.OnVendorJournNoChanging(value);
					this.SendPropertyChanging();
					this._VendorJournNo = value;
					this.SendPropertyChanged("VendorJournNo");
					this.OnVendorJournNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,2) is one digit wider than the (18,2) amount columns: 17 digits before the
		/// point against 16, both with two after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShareAmt", DbType="Decimal(19,2)")]
		public System.Nullable<decimal> ShareAmt
		{
			get
			{
				return this._ShareAmt;
			}
			set
			{
				if ((this._ShareAmt != value))
				{
					this.OnShareAmtChanging(value);
					this.SendPropertyChanging();
					this._ShareAmt = value;
					this.SendPropertyChanged("ShareAmt");
					this.OnShareAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OwnerHours
		{
			get
			{
				return this._OwnerHours;
			}
			set
			{
				if ((this._OwnerHours != value))
				{
					this.OnOwnerHoursChanging(value);
					this.SendPropertyChanging();
					this._OwnerHours = value;
					this.SendPropertyChanged("OwnerHours");
					this.OnOwnerHoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> VendorHours
		{
			get
			{
				return this._VendorHours;
			}
			set
			{
				if ((this._VendorHours != value))
				{
					this.OnVendorHoursChanging(value);
					this.SendPropertyChanging();
					this._VendorHours = value;
					this.SendPropertyChanged("VendorHours");
					this.OnVendorHoursChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,9) keeps nine decimal places and nine integer digits. For example 0.123456789
		/// fits in full here, while the two-place columns keep only two decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompShare", DbType="Decimal(18,9)")]
		public System.Nullable<decimal> CompShare
		{
			get
			{
				return this._CompShare;
			}
			set
			{
				if ((this._CompShare != value))
				{
					this.OnCompShareChanging(value);
					this.SendPropertyChanging();
					this._CompShare = value;
					this.SendPropertyChanged("CompShare");
					this.OnCompShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMaxAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompMaxAmt
		{
			get
			{
				return this._CompMaxAmt;
			}
			set
			{
				if ((this._CompMaxAmt != value))
				{
					this.OnCompMaxAmtChanging(value);
					this.SendPropertyChanging();
					this._CompMaxAmt = value;
					this.SendPropertyChanged("CompMaxAmt");
					this.OnCompMaxAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMinAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompMinAmt
		{
			get
			{
				return this._CompMinAmt;
			}
			set
			{
				if ((this._CompMinAmt != value))
				{
					this.OnCompMinAmtChanging(value);
					this.SendPropertyChanging();
					this._CompMinAmt = value;
					this.SendPropertyChanged("CompMinAmt");
					this.OnCompMinAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMatAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompMatAmt
		{
			get
			{
				return this._CompMatAmt;
			}
			set
			{
				if ((this._CompMatAmt != value))
				{
					this.OnCompMatAmtChanging(value);
					this.SendPropertyChanging();
					this._CompMatAmt = value;
					this.SendPropertyChanged("CompMatAmt");
					this.OnCompMatAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettledCompAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SettledCompAmt
		{
			get
			{
				return this._SettledCompAmt;
			}
			set
			{
				if ((this._SettledCompAmt != value))
				{
					this.OnSettledCompAmtChanging(value);
					this.SendPropertyChanging();
					this._SettledCompAmt = value;
					this.SendPropertyChanged("SettledCompAmt");
					this.OnSettledCompAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCompAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PostCompAmt
		{
			get
			{
				return this._PostCompAmt;
			}
			set
			{
				if ((this._PostCompAmt != value))
				{
					this.OnPostCompAmtChanging(value);
					this.SendPropertyChanging();
					this._PostCompAmt = value;
					this.SendPropertyChanged("PostCompAmt");
					this.OnPostCompAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompCalcAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompCalcAmt
		{
			get
			{
				return this._CompCalcAmt;
			}
			set
			{
				if ((this._CompCalcAmt != value))
				{
					this.OnCompCalcAmtChanging(value);
					this.SendPropertyChanging();
					this._CompCalcAmt = value;
					this.SendPropertyChanged("CompCalcAmt");
					this.OnCompCalcAmtChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds at most 250 characters. Unlike JobNavn it keeps the default concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string SelNavn
		{
			get
			{
				return this._SelNavn;
			}
			set
			{
				if ((this._SelNavn != value))
				{
					this.OnSelNavnChanging(value);
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("SelNavn");
					this.OnSelNavnChanged();
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. It is virtual so a derived class can change
		/// how the notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new event args on each call carrying the
		/// property name, so PropertyChanged handlers can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
