/*
 * Defines three LINQ to SQL entity classes whose properties map to database columns, with each
 * column's type, nullability and key role declared in its ColumnAttribute. Every setter runs the
 * same sequence: return if the value is unchanged, call the Changing hook, raise PropertyChanging,
 * store the field, raise PropertyChanged, then call the Changed hook. A DataContext tracking these
 * objects listens to PropertyChanging so it can copy the original row before the first edit, which
 * is why that event must fire before the field changes. Rows loaded from the database are filled
 * through the Storage fields, so no hooks or events fire while loading.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
	public partial class wbMat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance of this class and reused for each PropertyChanging event. The
		/// empty property name means the event does not say which property is about to change, and
		/// a change tracker needs no more than that to take its snapshot.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatID;
		
		private short _MatType;

		private System.Nullable<int> _IndexNo;
		
		private string _MatDescription;

		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks that another part of this partial class may implement to validate or react to a
		/// change. The Changing hooks receive the incoming value while the field still holds the
		/// old one. Under the language rules for partial methods, any hook left without an
		/// implementation is removed together with its calls, so unused hooks cost nothing.
		/// </summary>
		partial void OnMatIDChanging(int value);
		partial void OnMatIDChanged();
		partial void OnMatTypeChanging(short value);
		partial void OnMatTypeChanged();
		partial void OnIndexNoChanging(System.Nullable<int> value);
		partial void OnIndexNoChanged();
		partial void OnMatDescriptionChanging(string value);
		partial void OnMatDescriptionChanged();
		#endregion

		/// <summary>
		/// Leaves every field at its default, so a new instance has MatID 0, MatType 0, and null
		/// IndexNo and MatDescription until the caller sets them.
		/// </summary>
		public wbMat()
		{
		}

		
		/// <summary>
		/// Primary key that the database does not generate, so the caller must assign a unique
		/// MatID before insert. The DataContext also uses this value to keep one object per row in
		/// its identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				// Assigning the value already held does nothing: no hooks run, no events fire, and
				// so no change is recorded for the row.
				if ((this._MatID != value))
				{
					this.OnMatIDChanging(value);
					// Must run before the field is overwritten, because a listening change tracker
					// copies the old values at this point. Moving it after the assignment would
					// give the tracker the new value as the original.
					this.SendPropertyChanging();
					this._MatID = value;
					// The string passed here is the property name that bindings match against, so
					// it must follow any rename of the property.
					this.SendPropertyChanged("MatID");
					this.OnMatIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SmallInt NOT NULL")]
		public short MatType
		{
			get
			{
				return this._MatType;
			}
			set
			{
				if ((this._MatType != value))
				{
					this.OnMatTypeChanging(value);
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
					this.OnMatTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and fires
				// nothing, while null against 5, or 5 against null, counts as a change.
				if ((this._IndexNo != value))
				{
					this.OnIndexNoChanging(value);
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
					this.OnIndexNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional column of at most 200 non-Unicode characters; the setter itself does not check
		/// the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="VarChar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// object is not treated as a change.
				if ((this._MatDescription != value))
				{
					this.OnMatDescriptionChanging(value);
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
					this.OnMatDescriptionChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when there is a subscriber. With no listener, a property
		/// change just updates the field and runs the hooks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds a new argument object on each call, because it
		/// carries the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Valutakoder
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Curr")]
	public partial class Curr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrId;
		
		private string _Cd;
		
		private string _Descr;

		private bool _Blocked;

		#region Extensibility Method Definitions
		partial void OnCurrIdChanging(int value);
		partial void OnCurrIdChanged();
		partial void OnCdChanging(string value);
		partial void OnCdChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		partial void OnBlockedChanging(bool value);
		partial void OnBlockedChanged();
		#endregion

		public Curr()
		{
		}

		/// <summary>
		/// Identity column. The database assigns the value on insert, and AutoSync.OnInsert makes
		/// LINQ to SQL read it back into this property after SubmitChanges, so a new Curr has
		/// CurrId 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrId
		{
			get
			{
				return this._CurrId;
			}
			set
			{
				if ((this._CurrId != value))
				{
					this.OnCurrIdChanging(value);
					this.SendPropertyChanging();
					this._CurrId = value;
					this.SendPropertyChanged("CurrId");
					this.OnCurrIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Required column of up to 10 characters. CanBeNull=false tells LINQ to SQL the column
		/// never holds null, but the setter still accepts null without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Cd
		{
			get
			{
				return this._Cd;
			}
			set
			{
				if ((this._Cd != value))
				{
					this.OnCdChanging(value);
					this.SendPropertyChanging();
					this._Cd = value;
					this.SendPropertyChanged("Cd");
					this.OnCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.OnDescrChanging(value);
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
					this.OnDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new Curr starts with Blocked false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Blocked", DbType="Bit NOT NULL")]
		public bool Blocked
		{
			get
			{
				return this._Blocked;
			}
			set
			{
				if ((this._Blocked != value))
				{
					this.OnBlockedChanging(value);
					this.SendPropertyChanging();
					this._Blocked = value;
					this.SendPropertyChanged("Blocked");
					this.OnBlockedChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Udlæg
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class ExpenseExplain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecID;
		
		private System.Nullable<int> _EmployeeID;
		
		private System.Nullable<int> _JobID;
		
		private System.Nullable<int> _ReimbursementTypeID;
		
		private System.Nullable<System.DateTime> _VoucherDate;
		
		private string _Description;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<decimal> _CurrencyAmount;
		
		private System.Nullable<decimal> _CurrencyRate;
		
		private System.Nullable<decimal> _AmountTotal;
		
		private string _ErrorDescription;
		
		private string _JobName;

		private System.Nullable<int> _CompanyID;

		#region Extensibility Method Definitions
		partial void OnRecIDChanging(int value);
		partial void OnRecIDChanged();
		partial void OnEmployeeIDChanging(System.Nullable<int> value);
		partial void OnEmployeeIDChanged();
		partial void OnJobIDChanging(System.Nullable<int> value);
		partial void OnJobIDChanged();
		partial void OnReimbursementTypeIDChanging(System.Nullable<int> value);
		partial void OnReimbursementTypeIDChanged();
		partial void OnVoucherDateChanging(System.Nullable<System.DateTime> value);
		partial void OnVoucherDateChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnCurrencyIDChanging(System.Nullable<int> value);
		partial void OnCurrencyIDChanged();
		partial void OnCurrencyAmountChanging(System.Nullable<decimal> value);
		partial void OnCurrencyAmountChanged();
		partial void OnCurrencyRateChanging(System.Nullable<decimal> value);
		partial void OnCurrencyRateChanged();
		partial void OnAmountTotalChanging(System.Nullable<decimal> value);
		partial void OnAmountTotalChanged();
		partial void OnErrorDescriptionChanging(string value);
		partial void OnErrorDescriptionChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnCompanyIDChanging(System.Nullable<int> value);
		partial void OnCompanyIDChanged();
		#endregion

		/// <summary>
		/// All nullable fields start as null and RecID as 0; RecID gets its real value only from
		/// the database on insert.
		/// </summary>
		public ExpenseExplain()
		{
		}

		/// <summary>
		/// Same identity pattern as CurrId: the database fills it in on insert and it is synced
		/// back afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.OnRecIDChanging(value);
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
					this.OnRecIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="Int")]
		public System.Nullable<int> EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				if ((this._EmployeeID != value))
				{
					this.OnEmployeeIDChanging(value);
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
					this.OnEmployeeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbursementTypeID", DbType="Int")]
		public System.Nullable<int> ReimbursementTypeID
		{
			get
			{
				return this._ReimbursementTypeID;
			}
			set
			{
				if ((this._ReimbursementTypeID != value))
				{
					this.OnReimbursementTypeIDChanging(value);
					this.SendPropertyChanging();
					this._ReimbursementTypeID = value;
					this.SendPropertyChanged("ReimbursementTypeID");
					this.OnReimbursementTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter compares full DateTime values including the time of day, so moving a voucher
		/// date by one second counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VoucherDate
		{
			get
			{
				return this._VoucherDate;
			}
			set
			{
				if ((this._VoucherDate != value))
				{
					this.OnVoucherDateChanging(value);
					this.SendPropertyChanging();
					this._VoucherDate = value;
					this.SendPropertyChanged("VoucherDate");
					this.OnVoucherDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds Unicode text of up to 1000 characters, where the VarChar columns above are
		/// non-Unicode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is declared with 2 decimal places, while the property holds whatever
		/// precision the caller assigns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CurrencyAmount
		{
			get
			{
				return this._CurrencyAmount;
			}
			set
			{
				// Decimal equality ignores trailing zeros. If the field holds 1.50 and 1.5 is
				// assigned, the two count as equal, so nothing fires and the stored 1.50 keeps its
				// scale.
				if ((this._CurrencyAmount != value))
				{
					this.OnCurrencyAmountChanging(value);
					this.SendPropertyChanging();
					this._CurrencyAmount = value;
					this.SendPropertyChanged("CurrencyAmount");
					this.OnCurrencyAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Rate column with 12 decimal places, wider than the 2 of the amount columns, so a rate
		/// such as 7.460123456789 fits the column type exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyRate", DbType="Decimal(24,12)")]
		public System.Nullable<decimal> CurrencyRate
		{
			get
			{
				return this._CurrencyRate;
			}
			set
			{
				if ((this._CurrencyRate != value))
				{
					this.OnCurrencyRateChanging(value);
					this.SendPropertyChanging();
					this._CurrencyRate = value;
					this.SendPropertyChanged("CurrencyRate");
					this.OnCurrencyRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountTotal", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmountTotal
		{
			get
			{
				return this._AmountTotal;
			}
			set
			{
				if ((this._AmountTotal != value))
				{
					this.OnAmountTotalChanging(value);
					this.SendPropertyChanging();
					this._AmountTotal = value;
					this.SendPropertyChanged("AmountTotal");
					this.OnAmountTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional Unicode text of up to 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="NVarChar(255)")]
		public string ErrorDescription
		{
			get
			{
				return this._ErrorDescription;
			}
			set
			{
				if ((this._ErrorDescription != value))
				{
					this.OnErrorDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ErrorDescription = value;
					this.SendPropertyChanged("ErrorDescription");
					this.OnErrorDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false with no DbType: LINQ to SQL treats JobName as non-null and derives the
		/// column type from the string property, while the setter still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.OnJobNameChanging(value);
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
					this.OnJobNameChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the column type follows from the nullable int property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID")]
		public System.Nullable<int> CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					this.OnCompanyIDChanging(value);
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
					this.OnCompanyIDChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Same pattern as in the other classes: passes the shared empty argument object and raises
		/// nothing when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
