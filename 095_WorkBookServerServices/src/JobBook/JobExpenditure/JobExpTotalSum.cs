/*
 * Maps one row of the dbo.JobExpTotalSum table to an object for LINQ to SQL: an int primary key,
 * JobID, plus nineteen nullable decimal columns stored as SQL Server money. Every property follows
 * the same pattern. The setter compares the new value with the backing field and does nothing if
 * they are equal. Otherwise it raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name. Change tracking or data-binding code can subscribe to
 * these two events to learn that a column value moved.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Name string must match the database table exactly, schema included, because LINQ to SQL
	/// builds its SQL from it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobExpTotalSum")]
	public class JobExpTotalSum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, so listeners receive an empty
		/// property name and learn only that some column on this row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields are named in each ColumnAttribute's Storage setting, so LINQ to SQL fills
		/// them directly when loading a row, without going through the setters or raising events;
		/// renaming a field breaks that link.
		/// </summary>
		private int _JobID;
		
		/// <summary>
		/// A null here means the money column held NULL, which is distinct from zero.
		/// </summary>
		private System.Nullable<decimal> _PlanSale;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _TimeSale;
		
		private System.Nullable<decimal> _MatCost;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _ReqCost;
		
		private System.Nullable<decimal> _ReqSale;
		
		private System.Nullable<decimal> _VendCost;
		
		private System.Nullable<decimal> _VendSale;
		
		private System.Nullable<decimal> _InvReal;
		
		private System.Nullable<decimal> _InvDraft;
		
		private System.Nullable<decimal> _InvTotal;
		
		private System.Nullable<decimal> _ConsCost;
		
		private System.Nullable<decimal> _ConsSale;
		
		private System.Nullable<decimal> _ConsDiff;
		
		private System.Nullable<decimal> _PriceConsDiff;
		
		private System.Nullable<decimal> _ConsDiffSum;
		
		private System.Nullable<decimal> _ReguConsDiff;
		
		private System.Nullable<decimal> _WriteOff;

		/// <summary>
		/// Instances are built by LINQ to SQL when rows are read, or by callers preparing a row;
		/// all decimal columns start as null and JobID as 0.
		/// </summary>
		public JobExpTotalSum()
		{
		}

		/// <summary>
		/// JobID is the only member marked IsPrimaryKey, so it alone identifies a row for updates
		/// and for the DataContext identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				// Assigning the current value raises no events, so repeated identical assignments
				// do not mark the row as changed.
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanSale", DbType="Money")]
		public System.Nullable<decimal> PlanSale
		{
			get
			{
				return this._PlanSale;
			}
			set
			{
				// The lifted != on nullable decimals treats null and null as equal and null
				// against any value as different; decimal equality also ignores scale, so
				// replacing 5.00m with 5m raises nothing.
				if ((this._PlanSale != value))
				{
					// PropertyChanging fires before the field is written so a listener still reads
					// the old value, for example to keep an original copy.
					this.SendPropertyChanging();
					this._PlanSale = value;
					// The literal must equal the property name exactly; renaming the property
					// without this string leaves listeners watching the wrong name.
					this.SendPropertyChanged("PlanSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale", DbType="Money")]
		public System.Nullable<decimal> TimeSale
		{
			get
			{
				return this._TimeSale;
			}
			set
			{
				if ((this._TimeSale != value))
				{
					this.SendPropertyChanging();
					this._TimeSale = value;
					this.SendPropertyChanged("TimeSale");
				}
			}
		}

		/// <summary>
		/// The Cost and Sale columns come in pairs for the same category, and each pair is stored
		/// and notified independently, with no check between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatCost", DbType="Money")]
		public System.Nullable<decimal> MatCost
		{
			get
			{
				return this._MatCost;
			}
			set
			{
				if ((this._MatCost != value))
				{
					this.SendPropertyChanging();
					this._MatCost = value;
					this.SendPropertyChanged("MatCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
		public System.Nullable<decimal> MatSale
		{
			get
			{
				return this._MatSale;
			}
			set
			{
				if ((this._MatSale != value))
				{
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCost", DbType="Money")]
		public System.Nullable<decimal> ReqCost
		{
			get
			{
				return this._ReqCost;
			}
			set
			{
				if ((this._ReqCost != value))
				{
					this.SendPropertyChanging();
					this._ReqCost = value;
					this.SendPropertyChanged("ReqCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Money")]
		public System.Nullable<decimal> ReqSale
		{
			get
			{
				return this._ReqSale;
			}
			set
			{
				if ((this._ReqSale != value))
				{
					this.SendPropertyChanging();
					this._ReqSale = value;
					this.SendPropertyChanged("ReqSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendCost", DbType="Money")]
		public System.Nullable<decimal> VendCost
		{
			get
			{
				return this._VendCost;
			}
			set
			{
				if ((this._VendCost != value))
				{
					this.SendPropertyChanging();
					this._VendCost = value;
					this.SendPropertyChanged("VendCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendSale", DbType="Money")]
		public System.Nullable<decimal> VendSale
		{
			get
			{
				return this._VendSale;
			}
			set
			{
				if ((this._VendSale != value))
				{
					this.SendPropertyChanging();
					this._VendSale = value;
					this.SendPropertyChanged("VendSale");
				}
			}
		}

		/// <summary>
		/// InvTotal is stored as its own column; this class does not compute it from InvReal or
		/// InvDraft, so keeping them consistent is up to whatever writes the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvReal", DbType="Money")]
		public System.Nullable<decimal> InvReal
		{
			get
			{
				return this._InvReal;
			}
			set
			{
				if ((this._InvReal != value))
				{
					this.SendPropertyChanging();
					this._InvReal = value;
					this.SendPropertyChanged("InvReal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDraft", DbType="Money")]
		public System.Nullable<decimal> InvDraft
		{
			get
			{
				return this._InvDraft;
			}
			set
			{
				if ((this._InvDraft != value))
				{
					this.SendPropertyChanging();
					this._InvDraft = value;
					this.SendPropertyChanged("InvDraft");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotal", DbType="Money")]
		public System.Nullable<decimal> InvTotal
		{
			get
			{
				return this._InvTotal;
			}
			set
			{
				if ((this._InvTotal != value))
				{
					this.SendPropertyChanging();
					this._InvTotal = value;
					this.SendPropertyChanged("InvTotal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsCost", DbType="Money")]
		public System.Nullable<decimal> ConsCost
		{
			get
			{
				return this._ConsCost;
			}
			set
			{
				if ((this._ConsCost != value))
				{
					this.SendPropertyChanging();
					this._ConsCost = value;
					this.SendPropertyChanged("ConsCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsSale", DbType="Money")]
		public System.Nullable<decimal> ConsSale
		{
			get
			{
				return this._ConsSale;
			}
			set
			{
				if ((this._ConsSale != value))
				{
					this.SendPropertyChanging();
					this._ConsSale = value;
					this.SendPropertyChanged("ConsSale");
				}
			}
		}

		/// <summary>
		/// ConsDiff, PriceConsDiff, ConsDiffSum and ReguConsDiff are plain stored values here; no
		/// arithmetic ties them to ConsCost or ConsSale in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsDiff", DbType="Money")]
		public System.Nullable<decimal> ConsDiff
		{
			get
			{
				return this._ConsDiff;
			}
			set
			{
				if ((this._ConsDiff != value))
				{
					this.SendPropertyChanging();
					this._ConsDiff = value;
					this.SendPropertyChanged("ConsDiff");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceConsDiff", DbType="Money")]
		public System.Nullable<decimal> PriceConsDiff
		{
			get
			{
				return this._PriceConsDiff;
			}
			set
			{
				if ((this._PriceConsDiff != value))
				{
					this.SendPropertyChanging();
					this._PriceConsDiff = value;
					this.SendPropertyChanged("PriceConsDiff");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsDiffSum", DbType="Money")]
		public System.Nullable<decimal> ConsDiffSum
		{
			get
			{
				return this._ConsDiffSum;
			}
			set
			{
				if ((this._ConsDiffSum != value))
				{
					this.SendPropertyChanging();
					this._ConsDiffSum = value;
					this.SendPropertyChanged("ConsDiffSum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguConsDiff", DbType="Money")]
		public System.Nullable<decimal> ReguConsDiff
		{
			get
			{
				return this._ReguConsDiff;
			}
			set
			{
				if ((this._ReguConsDiff != value))
				{
					this.SendPropertyChanging();
					this._ReguConsDiff = value;
					this.SendPropertyChanged("ReguConsDiff");
				}
			}
		}

		/// <summary>
		/// WriteOff is the last mapped column; a new column needs a field, an attribute with
		/// matching Storage, and a setter using the same notify sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WriteOff", DbType="Money")]
		public System.Nullable<decimal> WriteOff
		{
			get
			{
				return this._WriteOff;
			}
			set
			{
				if ((this._WriteOff != value))
				{
					this.SendPropertyChanging();
					this._WriteOff = value;
					this.SendPropertyChanged("WriteOff");
				}
			}
		}

		/// <summary>
		/// Raised before any column changes, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a column changes, with that column's property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can intercept or extend notification; the null check skips the
		/// call when nothing has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A fresh PropertyChangedEventArgs is built per call because each carries a different
		/// property name, unlike the shared changing arguments.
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
