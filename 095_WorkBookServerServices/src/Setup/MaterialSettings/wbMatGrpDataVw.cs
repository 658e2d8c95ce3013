/*
 * Maps rows of the dbo.wbMatGrpDataVw view for LINQ to SQL, with the same setter pattern as
 * wbMatGrpDataView: skip an unchanged value, raise PropertyChanging, assign, then raise
 * PropertyChanged. Where that view has Std columns and update stamps, this one has a company id, a
 * currency id and Default cost, hours and sale columns. Its identity key is compid plus RecId
 * rather than the material group and material pair.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// wbMatGrpDataVw (dbo.wbMatGrpDataVw) of the MaterialSettingDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMatGrpDataVw")]
	public partial class wbMatGrpDataVw : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Every PropertyChanging raise reuses this one instance with an empty property name, so
		/// handlers cannot tell from it which member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// compid and RecId are the key, so within one data context each company and record id pair
		/// maps to one tracked object; rows that repeat a MatGrpID and MatID pair still stay
		/// separate objects when compid or RecId differ.
		/// </summary>
		private int _compid;

		private System.Nullable<decimal> _Cost;

		private System.Nullable<int> _CurrencyID;

		/// <summary>
		/// DefaultCost is declared Decimal(38,6), so it can carry six decimal places; a value such
		/// as 1.234567 fits here but not in the two-place DefaultSale or DefaultHrsPerUnit columns.
		/// </summary>
		private System.Nullable<decimal> _DefaultCost;

		private System.Nullable<decimal> _DefaultHrsPerUnit;

		private System.Nullable<decimal> _DefaultSale;

		private System.Nullable<decimal> _HrsPerUnit;

		private System.Nullable<int> _IndexNo;

		private string _MatDescription;

		private int _MatGrpID;

		private int _MatID;

		private System.Nullable<int> _QuoteTransType;

		private int _RecId;

		private System.Nullable<decimal> _Sale;

		/// <summary>
		/// The constructor is empty because no associations are mapped; loaded rows are written
		/// straight into the Storage fields without raising events.
		/// </summary>
		public wbMatGrpDataVw()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_compid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int compid
		{
			get
			{
				return this._compid;
			}
			set
			{
				// Returning early on an equal value keeps a repeated assignment from marking the
				// object as changed.
				if ((this._compid != value))
				{
					this.SendPropertyChanging();
					this._compid = value;
					this.SendPropertyChanged("compid");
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
				// The lifted != treats null against null as equal and null against a number as
				// unequal; decimal equality ignores scale, so 2.50 over 2.5 raises nothing.
				if ((this._Cost != value))
				{
					// Raised before the assignment so the change tracker can copy the original
					// values first.
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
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
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCost", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> DefaultCost
		{
			get
			{
				return this._DefaultCost;
			}
			set
			{
				if ((this._DefaultCost != value))
				{
					this.SendPropertyChanging();
					this._DefaultCost = value;
					this.SendPropertyChanged("DefaultCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultHrsPerUnit", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DefaultHrsPerUnit
		{
			get
			{
				return this._DefaultHrsPerUnit;
			}
			set
			{
				if ((this._DefaultHrsPerUnit != value))
				{
					this.SendPropertyChanging();
					this._DefaultHrsPerUnit = value;
					this.SendPropertyChanged("DefaultHrsPerUnit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DefaultSale
		{
			get
			{
				return this._DefaultSale;
			}
			set
			{
				if ((this._DefaultSale != value))
				{
					this.SendPropertyChanging();
					this._DefaultSale = value;
					this.SendPropertyChanged("DefaultSale");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="NVarChar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				// The comparison is on text, so assigning the same description from another string
				// instance raises no events.
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}

		/// <summary>
		/// Not part of the key in this view, unlike in wbMatGrpDataView, so a change here does not
		/// alter the object's identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int NOT NULL")]
		public int MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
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
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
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

		/// <summary>
		/// Together with compid this forms the identity key; RecId alone does not identify an
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no listener attached, nothing is raised and the setters only store the value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new argument object is built on each call because each call names a different
		/// property.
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
