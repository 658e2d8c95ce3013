/*
 * Holds one row of a LINQ to SQL result with an integer key AID, a VAT flag, ActGrpCd, Lno, CustId
 * and four nullable decimal amounts, and raises change notifications when any of them is set.
 * Every setter runs the same steps in the same order, and a setter given the value already stored
 * does nothing. PropertyChanging reports no property name while PropertyChanged names the
 * property, so a listener that needs the name must use the latter.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class JobPriceActDtlResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance shared across the class, so raising PropertyChanging allocates nothing but
		/// also carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private bool _VAT;
		
		private string _ActGrpCd;
		
		private System.Nullable<int> _Lno;
		
		private System.Nullable<decimal> _TCost;
		
		private System.Nullable<int> _CustId;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _ExtProfit;
		
		private System.Nullable<decimal> _TSale;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one, and
    /// each Changed hook runs after PropertyChanged has fired; if no other part of the partial
    /// class implements a hook, its call does nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnAIDChanging(int value);
    partial void OnAIDChanged();
    partial void OnVATChanging(bool value);
    partial void OnVATChanged();
    partial void OnActGrpCdChanging(string value);
    partial void OnActGrpCdChanged();
    partial void OnLnoChanging(System.Nullable<int> value);
    partial void OnLnoChanged();
    partial void OnTCostChanging(System.Nullable<decimal> value);
    partial void OnTCostChanged();
    partial void OnCustIdChanging(System.Nullable<int> value);
    partial void OnCustIdChanged();
    partial void OnMatSaleChanging(System.Nullable<decimal> value);
    partial void OnMatSaleChanged();
    partial void OnExtProfitChanging(System.Nullable<decimal> value);
    partial void OnExtProfitChanged();
    partial void OnTSaleChanging(System.Nullable<decimal> value);
    partial void OnTSaleChanged();
    #endregion
		
		public JobPriceActDtlResult()
		{
			OnCreated();
		}
		
		/// <summary>
		/// AID alone is the key column here and is declared Int NOT NULL, which matches its
		/// non-nullable C# type.
		/// </summary>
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
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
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
					this.OnVATChanging(value);
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
					this.OnVATChanged();
				}
			}
		}
		
		/// <summary>
		/// ActGrpCd sets no CanBeNull, so LINQ to SQL allows null for this string; its DbType
		/// declares NVarChar(8) on the database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(8)")]
		public string ActGrpCd
		{
			get
			{
				return this._ActGrpCd;
			}
			set
			{
				if ((this._ActGrpCd != value))
				{
					this.OnActGrpCdChanging(value);
					this.SendPropertyChanging();
					this._ActGrpCd = value;
					this.SendPropertyChanged("ActGrpCd");
					this.OnActGrpCdChanged();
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
					this.OnLnoChanging(value);
					this.SendPropertyChanging();
					this._Lno = value;
					this.SendPropertyChanged("Lno");
					this.OnLnoChanged();
				}
			}
		}
		
		/// <summary>
		/// The four amounts are nullable decimals in this class; TCost and TSale use DbType Money,
		/// and MatSale and ExtProfit use Real.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCost", DbType="Money")]
		public System.Nullable<decimal> TCost
		{
			get
			{
				return this._TCost;
			}
			set
			{
				// Nullable decimals compare by value, so 10.0 over 10 raises nothing, but clearing
				// to null from any number raises both events.
				if ((this._TCost != value))
				{
					this.OnTCostChanging(value);
					this.SendPropertyChanging();
					this._TCost = value;
					this.SendPropertyChanged("TCost");
					this.OnTCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Real")]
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
					this.OnMatSaleChanging(value);
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
					this.OnMatSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Real")]
		public System.Nullable<decimal> ExtProfit
		{
			get
			{
				return this._ExtProfit;
			}
			set
			{
				if ((this._ExtProfit != value))
				{
					this.OnExtProfitChanging(value);
					this.SendPropertyChanging();
					this._ExtProfit = value;
					this.SendPropertyChanged("ExtProfit");
					this.OnExtProfitChanged();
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
					this.OnTSaleChanging(value);
					this.SendPropertyChanging();
					this._TSale = value;
					this.SendPropertyChanged("TSale");
					this.OnTSaleChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs after the Changing hook and before the field is stored, so a handler can still
		/// read the old value; SendPropertyChanged runs after the store.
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
}
#pragma warning restore 1591
