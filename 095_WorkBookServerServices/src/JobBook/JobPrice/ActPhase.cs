/*
 * Maps rows of the dbo.Act table to ActPhase objects for LINQ to SQL, with one property per column
 * and AID as the key. Every setter follows the same path: when the new value differs, it raises
 * PropertyChanging, writes the backing field, then raises PropertyChanged with the property's
 * name. Each column names its field in Storage, so LINQ to SQL fills the fields directly when
 * loading rows, and no events fire while objects are materialized. A DataContext that tracks these
 * objects relies on PropertyChanging coming before the write, so it can keep the original values
 * it needs for an UPDATE.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
		
	
	/// <summary>
	/// No column sets UpdateCheck, so LINQ to SQL's default applies to every column. The original
	/// values are compared in the WHERE clause of an UPDATE or DELETE, and if the row was changed
	/// elsewhere since it was loaded, submitting raises a ChangeConflictException.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	public class ActPhase : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name goes to every PropertyChanging call.
		/// Listeners learn only that some column of this object is about to change, not which one,
		/// and no arguments object is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AID;
		private string _ActTxt;
		private string _AShortName;
		private int _PID;
		/// <summary>
		/// The Money columns use nullable decimals, so a database NULL stays distinct from zero.
		/// The setters' lifted != means null to null raises nothing, while null to 0 raises both
		/// events.
		/// </summary>
		private System.Nullable<decimal> _ExtProfit;
		private System.Nullable<decimal> _MatSale;
		private System.Nullable<decimal> _TCost;
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so a newly constructed object holds false in
		/// each of them until it is set.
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
		/// Nullable ints keep a NULL column as null rather than 0.
		/// </summary>
		private System.Nullable<int> _PostId;
		private System.Nullable<int> _UpdateResId;
		private System.Nullable<System.DateTime> _UpdateDate;
		private System.Nullable<int> _UpdateType;
		private bool _InvoiceOnAccountEnabled;

		public ActPhase()
		{
		}

		/// <summary>
		/// AID is the identity under which a DataContext caches a loaded row. LINQ to SQL refuses
		/// to submit a change to the key member of a tracked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return _AID;
			}
			set
			{
				// Assigning the current value raises neither event, so the object is not marked as
				// changed. For example, setting AID from 7 to 7 does nothing, while setting it
				// from 7 to 8 raises both events.
				if ((_AID != value))
				{
					// This call must come before the field write, because a tracking DataContext
					// copies the original values when notified. After the write, the old value
					// would already be gone.
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return _ActTxt;
			}
			set
			{
				// String != compares content, so assigning an equal but separate string raises no
				// event. The nvarchar length in DbType is not checked here.
				if ((_ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AShortName", DbType="nvarchar(12)")]
		public string AShortName
		{
			get
			{
				return _AShortName;
			}
			set
			{
				if ((_AShortName != value))
				{
					this.SendPropertyChanging();
					this._AShortName = value;
					this.SendPropertyChanged("AShortName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PID", DbType="Int NOT NULL")]
		public int PID
		{
			get
			{
				return _PID;
			}
			set
			{
				if ((_PID != value))
				{
					this.SendPropertyChanging();
					this._PID = value;
					this.SendPropertyChanged("PID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Money")]
		public System.Nullable<decimal> ExtProfit
		{
			get
			{
				return _ExtProfit;
			}
			set
			{
				// Decimals compare by numeric value, so changing 1.0m to 1.00m counts as no
				// change, and the new scale is not stored.
				if ((_ExtProfit != value))
				{
					this.SendPropertyChanging();
					this._ExtProfit = value;
					this.SendPropertyChanged("ExtProfit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
		public System.Nullable<decimal> MatSale
		{
			get
			{
				return _MatSale;
			}
			set
			{
				if ((_MatSale != value))
				{
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCost", DbType="Money")]
		public System.Nullable<decimal> TCost
		{
			get
			{
				return _TCost;
			}
			set
			{
				if ((_TCost != value))
				{
					this.SendPropertyChanging();
					this._TCost = value;
					this.SendPropertyChanged("TCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Bit NOT NULL")]
		public bool VAT
		{
			get
			{
				return _VAT;
			}
			set
			{
				if ((_VAT != value))
				{
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
		public bool AllowTimeReg
		{
			get
			{
				return _AllowTimeReg;
			}
			set
			{
				if ((_AllowTimeReg != value))
				{
					this.SendPropertyChanging();
					this._AllowTimeReg = value;
					this.SendPropertyChanged("AllowTimeReg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpReg", DbType="Bit NOT NULL")]
		public bool AllowExpReg
		{
			get
			{
				return _AllowExpReg;
			}
			set
			{
				if ((_AllowExpReg != value))
				{
					this.SendPropertyChanging();
					this._AllowExpReg = value;
					this.SendPropertyChanged("AllowExpReg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
		public bool AllowMatReg
		{
			get
			{
				return _AllowMatReg;
			}
			set
			{
				if ((_AllowMatReg != value))
				{
					this.SendPropertyChanging();
					this._AllowMatReg = value;
					this.SendPropertyChanged("AllowMatReg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppTxtRequested", DbType="Bit NOT NULL")]
		public bool SuppTxtRequested
		{
			get
			{
				return _SuppTxtRequested;
			}
			set
			{
				if ((_SuppTxtRequested != value))
				{
					this.SendPropertyChanging();
					this._SuppTxtRequested = value;
					this.SendPropertyChanged("SuppTxtRequested");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSaleIC", DbType="Money")]
		public System.Nullable<decimal> TSaleIC
		{
			get
			{
				return _TSaleIC;
			}
			set
			{
				if ((_TSaleIC != value))
				{
					this.SendPropertyChanging();
					this._TSaleIC = value;
					this.SendPropertyChanged("TSaleIC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSaleIC", DbType="Money")]
		public System.Nullable<decimal> MatSaleIC
		{
			get
			{
				return _MatSaleIC;
			}
			set
			{
				if ((_MatSaleIC != value))
				{
					this.SendPropertyChanging();
					this._MatSaleIC = value;
					this.SendPropertyChanged("MatSaleIC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(8)")]
		public string ActGrpCd
		{
			get
			{
				return _ActGrpCd;
			}
			set
			{
				if ((_ActGrpCd != value))
				{
					this.SendPropertyChanging();
					this._ActGrpCd = value;
					this.SendPropertyChanged("ActGrpCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return _IsActive;
			}
			set
			{
				if ((_IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
		public System.Nullable<int> PostId
		{
			get
			{
				return _PostId;
			}
			set
			{
				if ((_PostId != value))
				{
					this.SendPropertyChanging();
					this._PostId = value;
					this.SendPropertyChanged("PostId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return _UpdateResId;
			}
			set
			{
				if ((_UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		/// <summary>
		/// Nullable so a NULL UpdateDate loads as null rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return _UpdateDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs only in Kind is
				// treated as unchanged and not stored.
				if ((_UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return _UpdateType;
			}
			set
			{
				if ((_UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceOnAccountEnabled", DbType="Bit NOT NULL")]
		public bool InvoiceOnAccountEnabled
		{
			get
			{
				return _InvoiceOnAccountEnabled;
			}
			set
			{
				if ((_InvoiceOnAccountEnabled != value))
				{
					this.SendPropertyChanging();
					this._InvoiceOnAccountEnabled = value;
					this.SendPropertyChanged("InvoiceOnAccountEnabled");
				}
			}
		}

		/// <summary>
		/// Both events stay null until something subscribes, such as a tracking DataContext or a
		/// binding; with no subscribers, the Send methods do nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This is virtual so a subclass can hook every pending change. It carries no name, so an
		/// override cannot tell which column is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new arguments carrying the exact property name. Binding code matches
		/// on that name, so it must stay equal to the property it reports.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
