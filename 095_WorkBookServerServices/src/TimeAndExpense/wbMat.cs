/*
 * Holds one row of dbo.wbMat for LINQ to SQL, with change notification. Each setter compares the
 * new value with the stored field. Only when they differ does it raise PropertyChanging, write the
 * field, then raise PropertyChanged with the property's name. A DataContext that listens records
 * the original values when PropertyChanging fires, so that event must come before the write.
 * Setting an equal value records nothing and sends nothing on SubmitChanges. When rows are loaded,
 * the mapper fills the Storage fields directly, bypassing the setters, so materializing raises no
 * events. MatID alone is the primary key.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Material (dbo.wbMat) of the MaterialDataClassesDataContext; columns as the JobPrice data context's wbMat maps the same table (no client proxy shows it here).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
	public partial class wbMat : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Static, so one object serves every setter of every instance. Its empty property name
		/// tells a listener only that something on this object is about to change, not which
		/// member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _MatID;

		private short _MatType;

		private System.Nullable<int> _IndexNo;

		/// <summary>
		/// The column has no NOT NULL, so a null string is stored as NULL.
		/// </summary>
		private string _MatDescription;

		private int _AID;

		/// <summary>
		/// Cost, Sale and MinApprAmt are Money columns with four decimal places. HrsStartup and
		/// HrsPerUnit are Decimal(19,8) with eight, so the hour figures keep finer fractions than
		/// the amounts.
		/// </summary>
		private System.Nullable<decimal> _Cost;

		private System.Nullable<decimal> _Sale;

		private System.Nullable<decimal> _HrsStartup;

		private System.Nullable<decimal> _HrsPerUnit;

		private bool _Active;

		private System.Nullable<decimal> _MinApprAmt;

		private System.Nullable<int> _AccId;

		private System.Nullable<int> _QuoteTransType;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateType;

		private System.Nullable<int> _VendorResourceId;

		private string _VendorItemNumber;

		private System.Nullable<int> _CurrencyId;

		/// <summary>
		/// Leaves every field at its CLR default: MatID, MatType and AID are 0, Active is false,
		/// and the strings and nullables are null. An entity inserted without assignments writes
		/// exactly those values.
		/// </summary>
		public wbMat()
		{
		}

		/// <summary>
		/// Primary key. LINQ to SQL refuses a changed key on an entity it is tracking when changes
		/// are submitted, so set this before the entity is attached or inserted.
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
				if ((this._MatID != value))
				{
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}

		/// <summary>
		/// short because the column is SmallInt NOT NULL. A new entity carries 0 here until it is
		/// set.
		/// </summary>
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
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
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
				if ((this._IndexNo != value))
				{
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="nvarchar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				// String inequality compares contents, not references. Assigning an equal copy of
				// the text raises no events and marks nothing changed.
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL")]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				// The lifted decimal? comparison treats null against 5 as different and null
				// against null as equal. It also treats 1.0m and 1.00m as equal, so writing 1.00
				// over 1.0 raises nothing and the field keeps 1.0 with its original scale.
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsStartup", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsStartup
		{
			get
			{
				return this._HrsStartup;
			}
			set
			{
				if ((this._HrsStartup != value))
				{
					this.SendPropertyChanging();
					this._HrsStartup = value;
					this.SendPropertyChanged("HrsStartup");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsPerUnit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsPerUnit
		{
			get
			{
				return this._HrsPerUnit;
			}
			set
			{
				if ((this._HrsPerUnit != value))
				{
					this.SendPropertyChanging();
					this._HrsPerUnit = value;
					this.SendPropertyChanged("HrsPerUnit");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so a new entity reads false here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinApprAmt", DbType="Money")]
		public System.Nullable<decimal> MinApprAmt
		{
			get
			{
				return this._MinApprAmt;
			}
			set
			{
				if ((this._MinApprAmt != value))
				{
					this.SendPropertyChanging();
					this._MinApprAmt = value;
					this.SendPropertyChanged("MinApprAmt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTransType", DbType="Int")]
		public System.Nullable<int> QuoteTransType
		{
			get
			{
				return this._QuoteTransType;
			}
			set
			{
				if ((this._QuoteTransType != value))
				{
					this.SendPropertyChanging();
					this._QuoteTransType = value;
					this.SendPropertyChanged("QuoteTransType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				// Nullable DateTime equality compares ticks and ignores Kind. Assigning the same
				// instant with a different Kind counts as no change and raises no events.
				if ((this._UpdateDate != value))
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
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorResourceId", DbType="Int")]
		public System.Nullable<int> VendorResourceId
		{
			get
			{
				return this._VendorResourceId;
			}
			set
			{
				if ((this._VendorResourceId != value))
				{
					this.SendPropertyChanging();
					this._VendorResourceId = value;
					this.SendPropertyChanged("VendorResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorItemNumber", DbType="NVarChar(128)")]
		public string VendorItemNumber
		{
			get
			{
				return this._VendorItemNumber;
			}
			set
			{
				if ((this._VendorItemNumber != value))
				{
					this.SendPropertyChanging();
					this._VendorItemNumber = value;
					this.SendPropertyChanged("VendorItemNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can override it. With no subscriber, as on an entity no
		/// DataContext tracks, the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds new args on each call, unlike the shared changing args, because each one carries
		/// the changed property's name for binding and tracking listeners.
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
