/*
 * Maps three database tables, dbo.ActPriceCust, dbo.ActPricelist and dbo.ActGroup, onto LINQ to
 * SQL entity classes through Table and Column attributes. Each class keeps one private field per
 * column and exposes it through a property. Each setter ignores a value equal to the current one.
 * Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property name. That order lets a DataContext tracking these objects see a change before it
 * happens and keep the original values. The classes share no state; each has its own static empty
 * changing-event argument.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Rows are keyed by the pair CustId and AID. The amounts here are Real columns held as float?,
	/// unlike the Money columns of ActPricelist held as decimal?, so a value such as 0.1 is not
	/// stored exactly in this table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActPriceCust")]
	public class ActPriceCust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every ActPriceCust and passed on each PropertyChanging, so
		/// listeners get an empty property name and cannot tell which member is about to change;
		/// only PropertyChanged names it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _CustId;
		private int _AID;
		private System.Nullable<float> _TSale;
		private System.Nullable<float> _MatSale;
		private System.Nullable<float> _ExtProfit;
		private int _RecId;
		/// <summary>
		/// Leaves every field at its default: both key parts and RecId at 0 and the three amounts
		/// null, so unless they are set, both key parts are written as 0 on insert.
		/// </summary>
		public ActPriceCust()
		{
		}
		/// <summary>
		/// One half of the composite key, together with AID; LINQ to SQL does not allow changing a
		/// key member of an object a DataContext already tracks, so a different key means a
		/// different row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// Assigning the current value again raises no events, so re-setting an unchanged
				// value does not mark the object as modified.
				if ((this._CustId != value))
				{
					// Raised before the field changes so a tracking DataContext can copy the
					// original values first; if it came after the assignment, the new value would
					// be taken as the original and the change would go unseen.
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSale", DbType="Real")]
		public System.Nullable<float> TSale
		{
			get
			{
				return this._TSale;
			}
			set
			{
				// The lifted != on float? treats two nulls as equal but null and 0 as different,
				// so going from null to 0 raises both events while null to null raises none.
				if ((this._TSale != value))
				{
					this.SendPropertyChanging();
					this._TSale = value;
					this.SendPropertyChanged("TSale");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Real")]
		public System.Nullable<float> MatSale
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Real")]
		public System.Nullable<float> ExtProfit
		{
			get
			{
				return this._ExtProfit;
			}
			set
			{
				if ((this._ExtProfit != value))
				{
					this.SendPropertyChanging();
					this._ExtProfit = value;
					this.SendPropertyChanged("ExtProfit");
				}
			}
		}
		/// <summary>
		/// The database fills this identity, and AutoSync.Always reads it back into the field after
		/// each insert and update; it is not part of the key, and a value set here is not what the
		/// row receives on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add behavior; with no handler attached it does nothing, and
		/// the setter still stores the value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a fresh argument on each call because, unlike the changing event, it carries
		/// the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Keyed by the pair ActPriceID and AID. Every amount is a nullable Money column held as
	/// decimal, while VAT and ForceTSale are non-null bits.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActPricelist")]
	public class ActPricelist : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// TinyInt key part, so the byte type limits it to 0 through 255; assigning from an int
		/// needs an explicit cast, which wraps or throws depending on the checked context.
		/// </summary>
		private byte _ActPriceID;
		private int _AID;
		private System.Nullable<decimal> _ExtProfit;
		private System.Nullable<decimal> _ExtUnitCost;
		private System.Nullable<decimal> _MatSale;
		private System.Nullable<decimal> _TSale;
		/// <summary>
		/// Non-null bit columns; a new object holds false for both until they are set, and false is
		/// what an insert writes.
		/// </summary>
		private bool _VAT;
		private bool _ForceTSale;
		private System.Nullable<decimal> _MatSaleIC;
		private System.Nullable<decimal> _TSaleIC;
		private int _RecId;
		public ActPricelist()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceID", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte ActPriceID
		{
			get
			{
				return this._ActPriceID;
			}
			set
			{
				if ((this._ActPriceID != value))
				{
					this.SendPropertyChanging();
					this._ActPriceID = value;
					this.SendPropertyChanged("ActPriceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Money")]
		public System.Nullable<decimal> ExtProfit
		{
			get
			{
				return this._ExtProfit;
			}
			set
			{
				// Decimal equality ignores scale, so changing 1.0m to 1.00m raises no events and
				// the new scale is not kept.
				if ((this._ExtProfit != value))
				{
					this.SendPropertyChanging();
					this._ExtProfit = value;
					this.SendPropertyChanged("ExtProfit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtUnitCost", DbType="Money")]
		public System.Nullable<decimal> ExtUnitCost
		{
			get
			{
				return this._ExtUnitCost;
			}
			set
			{
				if ((this._ExtUnitCost != value))
				{
					this.SendPropertyChanging();
					this._ExtUnitCost = value;
					this.SendPropertyChanged("ExtUnitCost");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSale", DbType="Money")]
		public System.Nullable<decimal> TSale
		{
			get
			{
				return this._TSale;
			}
			set
			{
				if ((this._TSale != value))
				{
					this.SendPropertyChanging();
					this._TSale = value;
					this.SendPropertyChanged("TSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Bit NOT NULL")]
		public bool VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceTSale", DbType="Bit NOT NULL")]
		public bool ForceTSale
		{
			get
			{
				return this._ForceTSale;
			}
			set
			{
				if ((this._ForceTSale != value))
				{
					this.SendPropertyChanging();
					this._ForceTSale = value;
					this.SendPropertyChanged("ForceTSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSaleIC", DbType="Money")]
		public System.Nullable<decimal> MatSaleIC
		{
			get
			{
				return this._MatSaleIC;
			}
			set
			{
				if ((this._MatSaleIC != value))
				{
					this.SendPropertyChanging();
					this._MatSaleIC = value;
					this.SendPropertyChanged("MatSaleIC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSaleIC", DbType="Money")]
		public System.Nullable<decimal> TSaleIC
		{
			get
			{
				return this._TSaleIC;
			}
			set
			{
				if ((this._TSaleIC != value))
				{
					this.SendPropertyChanging();
					this._TSaleIC = value;
					this.SendPropertyChanged("TSaleIC");
				}
			}
		}
		
		/// <summary>
		/// Same identity handling as RecId in ActPriceCust: generated by the database and re-read
		/// after insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses this class's own static empty argument, so here too listeners cannot tell which
		/// property is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Keyed by a single string code, ActGrpCd, with no identity column. The Update columns are
	/// ordinary nullable values that nothing in this class fills on its own.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActGroup")]
	public class ActGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _ActGrpCd;
		private string _ActGrpDescr;
		private System.Nullable<int> _Lno;
		private System.Nullable<int> _UpdateResId;
		private System.Nullable<System.DateTime> _UpdateDate;
		private System.Nullable<int> _UpdateType;
		public ActGroup()
		{
		}
		/// <summary>
		/// CanBeNull=false and the 20-character limit exist only in the mapping; the setter stores
		/// null or a longer string as given, and only the database can refuse it at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ActGrpCd
		{
			get
			{
				return this._ActGrpCd;
			}
			set
			{
				// String != compares ordinal values, so changing "ab" to "AB" raises both events
				// even where a case-insensitive collation would treat the two keys as equal.
				if ((this._ActGrpCd != value))
				{
					this.SendPropertyChanging();
					this._ActGrpCd = value;
					this.SendPropertyChanged("ActGrpCd");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpDescr", DbType="NVarChar(2000)")]
		public string ActGrpDescr
		{
			get
			{
				return this._ActGrpDescr;
			}
			set
			{
				if ((this._ActGrpDescr != value))
				{
					this.SendPropertyChanging();
					this._ActGrpDescr = value;
					this.SendPropertyChanged("ActGrpDescr");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lno", DbType="Int")]
		public System.Nullable<int> Lno
		{
			get
			{
				return this._Lno;
			}
			set
			{
				if ((this._Lno != value))
				{
					this.SendPropertyChanging();
					this._Lno = value;
					this.SendPropertyChanged("Lno");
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
				// DateTime equality compares ticks and ignores Kind, so setting the same tick
				// count with a different Kind raises no events and keeps the old Kind.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Creates a new argument carrying the property name, which is the only place a
			// listener learns which ActGroup member changed.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
