/*
 * Maps a database row of activity settings for a company onto an object that LINQ to SQL can load
 * and track: IDs, text, flags, a cost and nullable account references. When rows are loaded, LINQ
 * to SQL fills the private fields directly through each column's Storage setting. When code
 * assigns a public property, the setter ignores unchanged values. For a real change it raises
 * PropertyChanging before the write and PropertyChanged after it, so the change tracker can
 * capture the old state and any listener sees the new one. ID is the only column marked as the
 * key.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Activity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ActCompany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every object and every property, so raising PropertyChanging
		/// allocates nothing, but the argument never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActTxt;
		
		private int _PID;
		
		private string _AShortName;
		
		private bool _AllowTimeReg;
		
		private bool _AllowMatReg;
		
		private bool _AllowExpReg;
		
		private bool _IsActive;
		
		private bool _InvoiceOnAccountEnabled;
		
		/// <summary>
		/// The Nullable&lt;int&gt; fields stand for columns declared without NOT NULL, so a
		/// database NULL reads back as null rather than as 0; the plain int and bool fields match
		/// NOT NULL columns.
		/// </summary>
		private System.Nullable<int> _PostId;
		
		private System.Nullable<int> _ActVatId;
		
		private System.Nullable<int> _RevAccId;
		
		private System.Nullable<int> _NonChargeableJobAccId;
		
		private System.Nullable<int> _ChargeableJobAccId;
		
		private int _ID;
		
		private int _ComID;
		
		private System.Nullable<decimal> _TCost;
		
		private System.Nullable<int> _GoodsOrServicesDefault;
		
		private bool _IsTravelTime;
		
		private System.Nullable<int> _TalratorExternalPurchaseSaleAccId;
		
		private System.Nullable<int> _TalratorExternalPurchaseCostAccId;

		private bool _AllowMileage;

    #pragma warning restore 1591

    /// <summary>
    /// Every field keeps its default here (0, false, null), so a new object describes a row with
    /// zero IDs and all flags off until properties are set; LINQ to SQL also uses this constructor
    /// before filling fields from a query.
    /// </summary>
    public ActCompany()
		{
		}
		
		/// <summary>
		/// Storage names the backing field LINQ to SQL reads and writes directly, which skips this
		/// setter, so loading a row raises no change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL")]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				// Assigning the value already held does nothing, so no events fire and the object
				// is not marked as changed.
				if ((this._AID != value))
				{
					// PropertyChanging must fire before the field is written, so that a listener
					// such as the change tracker can record the original value first.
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
				return this._ActTxt;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string held in a
				// different instance counts as no change.
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PID", DbType="Int NOT NULL")]
		public int PID
		{
			get
			{
				return this._PID;
			}
			set
			{
				if ((this._PID != value))
				{
					this.SendPropertyChanging();
					this._PID = value;
					this.SendPropertyChanged("PID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AShortName", DbType="nvarchar(12)")]
		public string AShortName
		{
			get
			{
				return this._AShortName;
			}
			set
			{
				if ((this._AShortName != value))
				{
					this.SendPropertyChanging();
					this._AShortName = value;
					this.SendPropertyChanged("AShortName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
		public bool AllowTimeReg
		{
			get
			{
				return this._AllowTimeReg;
			}
			set
			{
				if ((this._AllowTimeReg != value))
				{
					this.SendPropertyChanging();
					this._AllowTimeReg = value;
					this.SendPropertyChanged("AllowTimeReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
		public bool AllowMatReg
		{
			get
			{
				return this._AllowMatReg;
			}
			set
			{
				if ((this._AllowMatReg != value))
				{
					this.SendPropertyChanging();
					this._AllowMatReg = value;
					this.SendPropertyChanged("AllowMatReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExpReg", DbType="Bit NOT NULL")]
		public bool AllowExpReg
		{
			get
			{
				return this._AllowExpReg;
			}
			set
			{
				if ((this._AllowExpReg != value))
				{
					this.SendPropertyChanging();
					this._AllowExpReg = value;
					this.SendPropertyChanged("AllowExpReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceOnAccountEnabled", DbType="Bit NOT NULL")]
		public bool InvoiceOnAccountEnabled
		{
			get
			{
				return this._InvoiceOnAccountEnabled;
			}
			set
			{
				if ((this._InvoiceOnAccountEnabled != value))
				{
					this.SendPropertyChanging();
					this._InvoiceOnAccountEnabled = value;
					this.SendPropertyChanged("InvoiceOnAccountEnabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
		public System.Nullable<int> PostId
		{
			get
			{
				return this._PostId;
			}
			set
			{
				// The lifted comparison treats null and null as equal but null and 5 as different,
				// so clearing or first setting a reference raises events, while assigning null
				// again does not.
				if ((this._PostId != value))
				{
					this.SendPropertyChanging();
					this._PostId = value;
					this.SendPropertyChanged("PostId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevAccId", DbType="Int")]
		public System.Nullable<int> RevAccId
		{
			get
			{
				return this._RevAccId;
			}
			set
			{
				if ((this._RevAccId != value))
				{
					this.SendPropertyChanging();
					this._RevAccId = value;
					this.SendPropertyChanged("RevAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonChargeableJobAccId", DbType="Int")]
		public System.Nullable<int> NonChargeableJobAccId
		{
			get
			{
				return this._NonChargeableJobAccId;
			}
			set
			{
				if ((this._NonChargeableJobAccId != value))
				{
					this.SendPropertyChanging();
					this._NonChargeableJobAccId = value;
					this.SendPropertyChanged("NonChargeableJobAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeableJobAccId", DbType="Int")]
		public System.Nullable<int> ChargeableJobAccId
		{
			get
			{
				return this._ChargeableJobAccId;
			}
			set
			{
				if ((this._ChargeableJobAccId != value))
				{
					this.SendPropertyChanging();
					this._ChargeableJobAccId = value;
					this.SendPropertyChanged("ChargeableJobAccId");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL identifies tracked objects by this key, so ID has to be set before an object
		/// is attached and left unchanged after that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComID", DbType="Int NOT NULL")]
		public int ComID
		{
			get
			{
				return this._ComID;
			}
			set
			{
				if ((this._ComID != value))
				{
					this.SendPropertyChanging();
					this._ComID = value;
					this.SendPropertyChanged("ComID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCost")]
		public System.Nullable<decimal> TCost
		{
			get
			{
				return this._TCost;
			}
			set
			{
				// Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
				// so nothing is raised and the stored value stays 1.0.
				if ((this._TCost != value))
				{
					this.SendPropertyChanging();
					this._TCost = value;
					this.SendPropertyChanged("TCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrServicesDefault", DbType="Int")]
		public System.Nullable<int> GoodsOrServicesDefault
		{
			get
			{
				return this._GoodsOrServicesDefault;
			}
			set
			{
				if ((this._GoodsOrServicesDefault != value))
				{
					this.SendPropertyChanging();
					this._GoodsOrServicesDefault = value;
					this.SendPropertyChanged("GoodsOrServicesDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTravelTime")]
		public bool IsTravelTime
		{
			get
			{
				return this._IsTravelTime;
			}
			set
			{
				if ((this._IsTravelTime != value))
				{
					this.SendPropertyChanging();
					this._IsTravelTime = value;
					this.SendPropertyChanged("IsTravelTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorExternalPurchaseSaleAccId", DbType="Int")]
		public System.Nullable<int> TalratorExternalPurchaseSaleAccId
		{
			get
			{
				return this._TalratorExternalPurchaseSaleAccId;
			}
			set
			{
				if ((this._TalratorExternalPurchaseSaleAccId != value))
				{
					this.SendPropertyChanging();
					this._TalratorExternalPurchaseSaleAccId = value;
					this.SendPropertyChanged("TalratorExternalPurchaseSaleAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorExternalPurchaseCostAccId", DbType="Int")]
		public System.Nullable<int> TalratorExternalPurchaseCostAccId
		{
			get
			{
				return this._TalratorExternalPurchaseCostAccId;
			}
			set
			{
				if ((this._TalratorExternalPurchaseCostAccId != value))
				{
					this.SendPropertyChanging();
					this._TalratorExternalPurchaseCostAccId = value;
					this.SendPropertyChanged("TalratorExternalPurchaseCostAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_AllowMileage")]
		public bool AllowMileage
		{
			get
			{
				return this._AllowMileage;
			}
			set
			{
				if ((this._AllowMileage != value))
				{
					this.SendPropertyChanging();
					this._AllowMileage = value;
					this.SendPropertyChanged("AllowMileage");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise it passes the shared argument, which
		/// gives no property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds a new argument carrying the property name, so handlers can tell which
		/// property changed.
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
#pragma warning restore 1591
