/*
 * Declares LINQ to SQL classes for the job book services: ActDtlResult, Curr and InvoiceCurr carry
 * change notification and partial hooks, while ActDtlResult1 holds the same columns as
 * ActDtlResult with plain get and set. In the notifying classes each setter compares the new value
 * against the stored field and, only on a real change, calls the Changing hook, raises
 * PropertyChanging with a shared empty-name args object, writes the field, raises PropertyChanged
 * with the property name and calls the Changed hook. Curr is mapped to dbo.Curr with an identity
 * key, and InvoiceCurr repeats Curr's key, code and description columns and adds a nullable Rate.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook {
	using System.Data.Linq.Mapping;
	using WorkBook.Server.Services.FinanceAdministrator;
	using System.ComponentModel;
	using System;

	[Table(Name="")]
	public partial class ActDtlResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raise in ActDtlResult shares this instance; because its name is
		/// empty, a listener cannot tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// AID is the mapped primary key but is not database-generated, so the caller supplies its
		/// value, and LINQ to SQL uses it to identify the row.
		/// </summary>
		private int _AID;
		
		private bool _VAT;
		
		private string _ActGrpCd;
		
		/// <summary>
		/// Nullable fields stand for columns that allow NULL; in the setter check a null compares
		/// unequal to any number, so going from 5 to null or back raises both events.
		/// </summary>
		private System.Nullable<int> _Lno;
		
		private System.Nullable<decimal> _TCost;
		
		private System.Nullable<int> _CustId;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _ExtProfit;
		
		private System.Nullable<decimal> _TSale;
		
		#region 可扩展性方法定义
		/// <summary>
		/// With no implementing part these calls vanish; an implemented Changing hook runs before
		/// the field is written and sees both the old field and the new value, while a Changed hook
		/// runs after both events.
		/// </summary>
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
		
		public ActDtlResult()
		{
		}
		
		/// <summary>
		/// Because AID is the key, changing it on an object already tracked by a DataContext is a
		/// change of identity, which LINQ to SQL refuses when changes are submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(8)")]
		public string ActGrpCd
		{
			get
			{
				return this._ActGrpCd;
			}
			set
			{
				// Strings compare by content here, so assigning an equal but separate string
				// raises no events; null and an empty string count as different.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCost", DbType="Money")]
		public System.Nullable<decimal> TCost
		{
			get
			{
				return this._TCost;
			}
			set
			{
				// Nullable decimal comparison ignores scale: 10.00m equals 10m, so reassigning a
				// value that differs only in trailing zeros is skipped and the old scale is kept.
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
		/// Raises PropertyChanging before the field write, which lets LINQ to SQL change tracking
		/// copy the object's original values before its first edit; with no subscribers nothing
		/// happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call because each one carries the name of the changed
		/// property; nothing is built when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Curr")]
	public partial class Curr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Curr keeps its own shared empty-name args instance, used in the same way as in
		/// ActDtlResult.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrId;
		
		private string _Cd;
		
		private string _Descr;
		
		private bool _Blocked;
		
		private string _ExtDispCode;
		
		#region Extensibility Method Definitions
		partial void OnCurrIdChanging(int value);
		partial void OnCurrIdChanged();
		partial void OnCdChanging(string value);
		partial void OnCdChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		partial void OnBlockedChanging(bool value);
		partial void OnBlockedChanged();
		partial void OnExtDispCodeChanging(string value);
		partial void OnExtDispCodeChanged();
		#endregion
		
		public Curr()
		{
		}
		
		/// <summary>
		/// Identity key: leave CurrId at its default for new rows; after an insert,
		/// AutoSync.OnInsert copies the database-generated number back into CurrId.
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
		/// CanBeNull=false declares the column non-nullable to the mapping, but the setter itself
		/// accepts null; a null Cd is rejected by the NOT NULL database column when the row is
		/// saved.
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
		/// Bit NOT NULL maps to a non-nullable bool, so a loaded row is always true or false and a
		/// new Curr starts as false.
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
		
		/// <summary>
		/// ExtDispCode is a nullable NVarChar(10), while Cd is a VarChar(10); neither setter checks
		/// length, so text that is too long is left for the database to reject.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtDispCode", DbType="NVarChar(10)")]
		public string ExtDispCode
		{
			get
			{
				return this._ExtDispCode;
			}
			set
			{
				if ((this._ExtDispCode != value))
				{
					this.OnExtDispCodeChanging(value);
					this.SendPropertyChanging();
					this._ExtDispCode = value;
					this.SendPropertyChanged("ExtDispCode");
					this.OnExtDispCodeChanged();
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
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.Table(Name="")]
	public partial class InvoiceCurr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrId;
		
		private string _Cd;
		
		private string _Descr;
		
		private System.Nullable<decimal> _Rate;
		
		#region Extensibility Method Definitions
		partial void OnCurrIdChanging(int value);
		partial void OnCurrIdChanged();
		partial void OnCdChanging(string value);
		partial void OnCdChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		partial void OnRateChanging(System.Nullable<decimal> value);
		partial void OnRateChanged();
		#endregion
		
		public InvoiceCurr()
		{
		}
		
		/// <summary>
		/// Same key mapping as Curr.CurrId: identity, primary key, and the value is synced back on
		/// insert.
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
		/// This column attribute names no DbType, so LINQ to SQL derives the database type from the
		/// nullable decimal property; a NULL column loads as a null Rate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate")]
		public System.Nullable<decimal> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				if ((this._Rate != value))
				{
					this.OnRateChanging(value);
					this.SendPropertyChanging();
					this._Rate = value;
					this.SendPropertyChanged("Rate");
					this.OnRateChanged();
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
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	public partial class ActDtlResult1
	{
		
		/// <summary>
		/// ActDtlResult1 has no TableAttribute, no events and no partial hooks, so it only carries
		/// the values read into it and reports no edits. Unlike in ActDtlResult, its AID is
		/// nullable and is not a key.
		/// </summary>
		private System.Nullable<int> _AID;
		
		private bool _VAT;
		
		private System.Nullable<decimal> _TCost;
		
		private System.Nullable<decimal> _TSale;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _ExtProfit;
		
		private string _ActGrpCd;
		
		private System.Nullable<int> _Lno;
		
		private System.Nullable<int> _CustId;
		
		public ActDtlResult1()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
		{
			get
			{
				return this._AID;
			}
			// The equality check only skips a redundant write; with no events or hooks, assigning
			// directly would behave the same.
			set
			{
				if ((this._AID != value))
				{
					this._AID = value;
				}
			}
		}
		
		/// <summary>
		/// VAT is the only non-nullable column in this class, so a NULL in that column cannot be
		/// loaded into the bool.
		/// </summary>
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
					this._VAT = value;
				}
			}
		}
		
		/// <summary>
		/// Here TCost is Decimal(38,19), whereas ActDtlResult maps it as Money, and the other
		/// amounts are Decimal(38,10); a value with more significant digits than System.Decimal
		/// holds (about 28) cannot be loaded into these properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCost", DbType="Decimal(38,19)")]
		public System.Nullable<decimal> TCost
		{
			get
			{
				return this._TCost;
			}
			set
			{
				if ((this._TCost != value))
				{
					this._TCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSale", DbType="Decimal(38,10)")]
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
					this._TSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Decimal(38,10)")]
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
					this._MatSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Decimal(38,10)")]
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
					this._ExtProfit = value;
				}
			}
		}
		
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
					this._ActGrpCd = value;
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
					this._Lno = value;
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
				// As in every setter of this class, null to null counts as equal and is skipped,
				// while null to a number is written.
				if ((this._CustId != value))
				{
					this._CustId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
