#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to dbo.JobExpTotalSum. Column names are not given, so each mapped property's
	/// own name is used as the column name in translated queries.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobExpTotalSum")]
	public class JobExpTotalSum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance, with an empty property name, is passed with every
		/// PropertyChanging event, so raising it allocates nothing. The cost is that a listener
		/// cannot tell from the event which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key storage; it stays 0 until a row is loaded or a caller assigns it.
		/// </summary>
		private int _JobID;
		
		/// <summary>
		/// Each nullable field holds one money column; null means a database NULL, which is
		/// distinct from zero.
		/// </summary>
		private System.Nullable<decimal> _PlanSale;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _PriceGP;
		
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
		
		private System.Nullable<decimal> _RealUpDown;
		
		private System.Nullable<decimal> _PartInvAmt;
		
		private System.Nullable<decimal> _VendGP;
		
		private System.Nullable<decimal> _ReqGP;
		
		private System.Nullable<decimal> _ConsGP;
		
		private System.Nullable<decimal> _InvRealGP;
		
		private System.Nullable<decimal> _InvTotalGP;
		
		private System.Nullable<decimal> _ConsDiffSum;
		
		private System.Nullable<decimal> _PriceConsDiffGP;
		
		private System.Nullable<decimal> _ReguTime;
		
		private System.Nullable<decimal> _ReguMat;
		
		private System.Nullable<decimal> _ReguExtExp;
		
		private System.Nullable<decimal> _ReguTotal;
		
		private System.Nullable<decimal> _ReguConsDiff;
		
		private System.Nullable<decimal> _WriteOff;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create one instance per row it
		/// reads. Nothing is initialised here, so a new instance starts with JobID 0 and every
		/// amount null.
		/// </summary>
		public JobExpTotalSum()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey gives the DataContext identity tracking per JobID, so two queries in one
		/// context that return the same JobID yield the same object. An entity without a key is
		/// read-only to LINQ to SQL, so this key is also what allows updates.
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
				// Because the value is compared first, assigning the current value (for example, 7
				// when JobID already holds 7) raises no events and leaves the entity unmodified in
				// the change tracker.
				if ((this._JobID != value))
				{
					// PropertyChanging must fire while the field still holds its old value,
					// because the DataContext uses it to copy the original values before the first
					// edit. Swapping these two lines would record the new value as the original.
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
				// The lifted != treats two nulls as equal and treats null versus any number as
				// different. So setting null over null does nothing, while setting 0 over null
				// raises both events.
				if ((this._PlanSale != value))
				{
					this.SendPropertyChanging();
					this._PlanSale = value;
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
				// Decimal equality ignores scale. Assigning 12.50m when the field holds 12.5m
				// therefore counts as unchanged: no events fire and the old scale is kept.
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceGP", DbType="Money")]
		public System.Nullable<decimal> PriceGP
		{
			get
			{
				return this._PriceGP;
			}
			set
			{
				if ((this._PriceGP != value))
				{
					this.SendPropertyChanging();
					this._PriceGP = value;
					this.SendPropertyChanged("PriceGP");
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
				// No setter recalculates any other property. Each amount changes only through its
				// own setter or through a fresh load, so related amounts stay consistent only to
				// the extent the loaded row was.
				if ((this._TimeSale != value))
				{
					this.SendPropertyChanging();
					this._TimeSale = value;
					this.SendPropertyChanged("TimeSale");
				}
			}
		}
		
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
					// The literal passed to SendPropertyChanged must match the property name
					// exactly. If a property is renamed without updating this string, bound
					// listeners watch a name that never fires.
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
					// Events pass this instance as the sender, so one handler shared across many
					// rows can tell them apart.
					this.SendPropertyChanged("VendSale");
				}
			}
		}
		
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
					// A tracked change to any one amount marks the whole entity as modified; which
					// columns are written on submit is decided by the DataContext by comparing
					// with the copied originals.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealUpDown", DbType="Money")]
		public System.Nullable<decimal> RealUpDown
		{
			get
			{
				return this._RealUpDown;
			}
			set
			{
				if ((this._RealUpDown != value))
				{
					this.SendPropertyChanging();
					this._RealUpDown = value;
					this.SendPropertyChanged("RealUpDown");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvAmt", DbType="Money")]
		public System.Nullable<decimal> PartInvAmt
		{
			get
			{
				return this._PartInvAmt;
			}
			set
			{
				if ((this._PartInvAmt != value))
				{
					this.SendPropertyChanging();
					this._PartInvAmt = value;
					this.SendPropertyChanged("PartInvAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendGP", DbType="Money")]
		public System.Nullable<decimal> VendGP
		{
			get
			{
				return this._VendGP;
			}
			set
			{
				if ((this._VendGP != value))
				{
					this.SendPropertyChanging();
					this._VendGP = value;
					this.SendPropertyChanged("VendGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqGP", DbType="Money")]
		public System.Nullable<decimal> ReqGP
		{
			get
			{
				return this._ReqGP;
			}
			set
			{
				if ((this._ReqGP != value))
				{
					this.SendPropertyChanging();
					this._ReqGP = value;
					this.SendPropertyChanged("ReqGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsGP", DbType="Money")]
		public System.Nullable<decimal> ConsGP
		{
			get
			{
				return this._ConsGP;
			}
			set
			{
				if ((this._ConsGP != value))
				{
					this.SendPropertyChanging();
					this._ConsGP = value;
					this.SendPropertyChanged("ConsGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvRealGP", DbType="Money")]
		public System.Nullable<decimal> InvRealGP
		{
			get
			{
				return this._InvRealGP;
			}
			set
			{
				if ((this._InvRealGP != value))
				{
					this.SendPropertyChanging();
					this._InvRealGP = value;
					this.SendPropertyChanged("InvRealGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotalGP", DbType="Money")]
		public System.Nullable<decimal> InvTotalGP
		{
			get
			{
				return this._InvTotalGP;
			}
			set
			{
				if ((this._InvTotalGP != value))
				{
					this.SendPropertyChanging();
					this._InvTotalGP = value;
					this.SendPropertyChanged("InvTotalGP");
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
					// Setting a value inside a PropertyChanged handler for the same property
					// re-enters this setter; it stops once the values compare equal.
					this.SendPropertyChanged("ConsDiffSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceConsDiffGP", DbType="Money")]
		public System.Nullable<decimal> PriceConsDiffGP
		{
			get
			{
				return this._PriceConsDiffGP;
			}
			set
			{
				if ((this._PriceConsDiffGP != value))
				{
					this.SendPropertyChanging();
					this._PriceConsDiffGP = value;
					this.SendPropertyChanged("PriceConsDiffGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguTime", DbType="Money")]
		public System.Nullable<decimal> ReguTime
		{
			get
			{
				return this._ReguTime;
			}
			set
			{
				if ((this._ReguTime != value))
				{
					this.SendPropertyChanging();
					this._ReguTime = value;
					this.SendPropertyChanged("ReguTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguMat", DbType="Money")]
		public System.Nullable<decimal> ReguMat
		{
			get
			{
				return this._ReguMat;
			}
			set
			{
				if ((this._ReguMat != value))
				{
					this.SendPropertyChanging();
					this._ReguMat = value;
					this.SendPropertyChanged("ReguMat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguExtExp", DbType="Money")]
		public System.Nullable<decimal> ReguExtExp
		{
			get
			{
				return this._ReguExtExp;
			}
			set
			{
				if ((this._ReguExtExp != value))
				{
					this.SendPropertyChanging();
					this._ReguExtExp = value;
					this.SendPropertyChanged("ReguExtExp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguTotal", DbType="Money")]
		public System.Nullable<decimal> ReguTotal
		{
			get
			{
				return this._ReguTotal;
			}
			set
			{
				if ((this._ReguTotal != value))
				{
					this.SendPropertyChanging();
					this._ReguTotal = value;
					this.SendPropertyChanged("ReguTotal");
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
					// This is the last column setter, and it follows the same compare, notify,
					// store, notify order as all the others.
					this.SendPropertyChanged("WriteOff");
				}
			}
		}
		
		/// <summary>
		/// A DataContext that tracks changes subscribes here when it attaches the entity, using
		/// this event as its signal to snapshot the entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field has changed, for any other listener that needs to know which
		/// property moved.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method is virtual, so a subclass override should still raise the event (for
		/// example, by calling the base). Otherwise the DataContext never learns the entity was
		/// edited, and the change may not be written on submit.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, as on an instance created with new and never attached, the call
			// does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates a new args object on every change, because the
		/// args carry the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously on the setter's thread after the field already holds
				// the new value, so they can read it back through the getter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
