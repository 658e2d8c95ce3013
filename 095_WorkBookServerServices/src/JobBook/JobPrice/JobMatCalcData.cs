/*
 * Maps one row of the dbo.JobMatCalcData table for LINQ to SQL, with one property per column:
 * material and hour quantities, cost and sale figures, net, sale and CM amounts, and update
 * stamps. Each setter does nothing when the value is unchanged. Otherwise it runs the same fixed
 * sequence: the partial Changing hook, the shared PropertyChanging event, the field write, the
 * PropertyChanged event with the property name, then the partial Changed hook. A DataContext that
 * tracks these objects listens for the changing event to learn that the entity is about to become
 * dirty.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMatCalcData")]
	public partial class JobMatCalcData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is raised for every property, so no
		/// arguments object is allocated per change; the event says only that the entity is about
		/// to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatCalcID;
		
		private int _MatID;
		
		/// <summary>
		/// Nullable fields start as null and map to nullable columns; the non-nullable int fields
		/// start at 0.
		/// </summary>
		private System.Nullable<int> _IndexNo;
		
		private string _MatDescription;
		
		private int _AID;
		
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<decimal> _HrsStartup;
		
		private System.Nullable<decimal> _HrsPerUnit;
		
		private System.Nullable<decimal> _HrsCost;
		
		private System.Nullable<decimal> _HrsSale;
		
		private System.Nullable<int> _QuoteTransType;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtSale;
		
		private int _ID;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<decimal> _AmtCM;
		
		/// <summary>
		/// Partial hooks that another part of this partial class may implement, for example to
		/// validate or react to a value; any hook with no implementation is dropped from the calls
		/// below and costs nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnMatCalcIDChanging(int value);
		partial void OnMatCalcIDChanged();
		partial void OnMatIDChanging(int value);
		partial void OnMatIDChanged();
		partial void OnIndexNoChanging(System.Nullable<int> value);
		partial void OnIndexNoChanged();
		partial void OnMatDescriptionChanging(string value);
		partial void OnMatDescriptionChanged();
		partial void OnAIDChanging(int value);
		partial void OnAIDChanged();
		partial void OnQtyChanging(System.Nullable<decimal> value);
		partial void OnQtyChanged();
		partial void OnCostChanging(System.Nullable<decimal> value);
		partial void OnCostChanged();
		partial void OnSaleChanging(System.Nullable<decimal> value);
		partial void OnSaleChanged();
		partial void OnHrsStartupChanging(System.Nullable<decimal> value);
		partial void OnHrsStartupChanged();
		partial void OnHrsPerUnitChanging(System.Nullable<decimal> value);
		partial void OnHrsPerUnitChanged();
		partial void OnHrsCostChanging(System.Nullable<decimal> value);
		partial void OnHrsCostChanged();
		partial void OnHrsSaleChanging(System.Nullable<decimal> value);
		partial void OnHrsSaleChanged();
		partial void OnQuoteTransTypeChanging(System.Nullable<int> value);
		partial void OnQuoteTransTypeChanged();
		partial void OnAmtNetChanging(System.Nullable<decimal> value);
		partial void OnAmtNetChanged();
		partial void OnAmtSaleChanging(System.Nullable<decimal> value);
		partial void OnAmtSaleChanged();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		partial void OnAmtCMChanging(System.Nullable<decimal> value);
		partial void OnAmtCMChanged();
		
		/// <summary>
		/// The constructor only runs the OnCreated hook, so every column starts at its field
		/// default (0 or null) until it is set or loaded.
		/// </summary>
		public JobMatCalcData()
		{
			OnCreated();
		}
		
		/// <summary>
		/// A NOT NULL column that is not part of the key; a new object that is never assigned a
		/// value is saved with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatCalcID", DbType="Int NOT NULL")]
		public int MatCalcID
		{
			get
			{
				return this._MatCalcID;
			}
			set
			{
				// The inequality test means assigning the current value raises no events, so the
				// entity is not reported as changed.
				if ((this._MatCalcID != value))
				{
					this.OnMatCalcIDChanging(value);
					// Raised before the field is written, so a listener can still read the old
					// values; a change tracker relies on this to keep originals for the update.
					this.SendPropertyChanging();
					this._MatCalcID = value;
					this.SendPropertyChanged("MatCalcID");
					this.OnMatCalcIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL")]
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
					this.OnMatIDChanging(value);
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
					this.OnMatIDChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable comparison treats null as equal only to null: setting null over null does
		/// nothing, but setting 3 over null, or null over 3, counts as a change.
		/// </summary>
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
					this.OnIndexNoChanging(value);
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
					this.OnIndexNoChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 300 characters, and the setter does not check length, so a
		/// longer string passes here and fails only when it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="NVarChar(300)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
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
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Qty maps to a Money column, which stores four decimal places, so a quantity of 1.23456
		/// comes back from the database as 1.2346.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.OnQtyChanging(value);
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
					this.OnQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,16) keeps 16 digits after the point and leaves 12 for the integer part, so a
		/// cost of 1234567890123 (13 digits) cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Decimal(28,16)")]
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
					this.OnSaleChanging(value);
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
					this.OnSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// HrsStartup, HrsPerUnit, HrsCost and HrsSale share the Decimal(28,16) limits of Cost and
		/// Sale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsStartup", DbType="Decimal(28,16)")]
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
					this.OnHrsStartupChanging(value);
					this.SendPropertyChanging();
					this._HrsStartup = value;
					this.SendPropertyChanged("HrsStartup");
					this.OnHrsStartupChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsPerUnit", DbType="Decimal(28,16)")]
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
					this.OnHrsPerUnitChanging(value);
					this.SendPropertyChanging();
					this._HrsPerUnit = value;
					this.SendPropertyChanged("HrsPerUnit");
					this.OnHrsPerUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCost", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> HrsCost
		{
			get
			{
				return this._HrsCost;
			}
			set
			{
				if ((this._HrsCost != value))
				{
					this.OnHrsCostChanging(value);
					this.SendPropertyChanging();
					this._HrsCost = value;
					this.SendPropertyChanged("HrsCost");
					this.OnHrsCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSale", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> HrsSale
		{
			get
			{
				return this._HrsSale;
			}
			set
			{
				if ((this._HrsSale != value))
				{
					this.OnHrsSaleChanging(value);
					this.SendPropertyChanging();
					this._HrsSale = value;
					this.SendPropertyChanged("HrsSale");
					this.OnHrsSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no meaning of its own in the mapping; any value, or null, is accepted
		/// and stored as given.
		/// </summary>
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
					this.OnQuoteTransTypeChanging(value);
					this.SendPropertyChanging();
					this._QuoteTransType = value;
					this.SendPropertyChanged("QuoteTransType");
					this.OnQuoteTransTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.OnAmtNetChanging(value);
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
					this.OnAmtNetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.OnAmtSaleChanging(value);
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
					this.OnAmtSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// ID is the identity primary key: the database assigns it on insert and AutoSync.OnInsert
		/// reads it back into this property after the insert, so a value set before saving is not
		/// what gets stored.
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
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateResId, UpdateDate and UpdateType are plain nullable columns; nothing in this class
		/// fills them when other properties change.
		/// </summary>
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL datetime has a narrower range and coarser precision than DateTime, so a saved value
		/// can come back rounded to a few milliseconds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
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
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Like Qty, AmtCM uses a Money column with four decimal places, while AmtNet and AmtSale
		/// use Decimal(28,16); the same figure can therefore round differently depending on the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCM", DbType="Money")]
		public System.Nullable<decimal> AmtCM
		{
			get
			{
				return this._AmtCM;
			}
			set
			{
				if ((this._AmtCM != value))
				{
					this.OnAmtCMChanging(value);
					this.SendPropertyChanging();
					this._AmtCM = value;
					this.SendPropertyChanged("AmtCM");
					this.OnAmtCMChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging, always with the shared empty-name arguments.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised by SendPropertyChanged with the name of the property that changed.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can add to or replace the notification; with no subscribers
		/// it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call because each carries the specific property name.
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
