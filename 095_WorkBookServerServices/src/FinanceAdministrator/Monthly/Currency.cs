/*
 * Maps each row of the dbo.Currency table to a LINQ to SQL object that reports its own changes.
 * Each column property ignores a write of an equal value. Otherwise it runs a partial Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged and runs a partial
 * Changed hook. The one association, Bank, uses CurrencyID as its key, so the two stay coupled:
 * once Bank is loaded or assigned, CurrencyID can no longer be set directly, and setting Bank
 * rewrites the key and the reverse links on the old and new Bank.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public partial class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One argument with an empty property name, shared by every instance for every
		/// PropertyChanging raise, so a listener learns that something will change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrencyID;
		
		private string _CurrencyName;
		
		private string _IsoCode;
		
		private bool _IsBlocked;
		
		private bool _IsReportingCurrency;
		
		private string _CurrencyUnit;
		
		private string _CurrencyFraction;
		
		private string _CurrencyUnitPlural;
		
		private string _CurrencyFractionPlural;
		
		private System.Nullable<int> _TmpImportId;
		
		private EntityRef<Bank> _Bank;

		public Currency()
		{
			// The reference starts neither loaded nor assigned, which keeps the CurrencyID setter
			// usable until Bank is read or set; OnCreated runs after this reset.
			this._Bank = default(EntityRef<Bank>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the IDENTITY value the database generates back into _CurrencyID
		/// after an insert, so an unsaved object reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					// Once Bank is known, this key is tied to it, so a different value throws
					// ForeignKeyReferenceAlreadyHasValueException before any hook or event, and
					// the field stays unchanged; move the link through the Bank property instead.
					if (this._Bank.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging is raised before the field is overwritten, so a listener
					// can still read the old value.
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.OnCurrencyNameChanging(value);
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
					this.OnCurrencyNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NVarChar(10)")]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this.OnIsoCodeChanging(value);
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
					this.OnIsoCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingCurrency", DbType="Bit NOT NULL")]
		public bool IsReportingCurrency
		{
			get
			{
				return this._IsReportingCurrency;
			}
			set
			{
				if ((this._IsReportingCurrency != value))
				{
					this.OnIsReportingCurrencyChanging(value);
					this.SendPropertyChanging();
					this._IsReportingCurrency = value;
					this.SendPropertyChanged("IsReportingCurrency");
					this.OnIsReportingCurrencyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyUnit", DbType="NVarChar(50)")]
		public string CurrencyUnit
		{
			get
			{
				return this._CurrencyUnit;
			}
			set
			{
				if ((this._CurrencyUnit != value))
				{
					this.OnCurrencyUnitChanging(value);
					this.SendPropertyChanging();
					this._CurrencyUnit = value;
					this.SendPropertyChanged("CurrencyUnit");
					this.OnCurrencyUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyFraction", DbType="NVarChar(50)")]
		public string CurrencyFraction
		{
			get
			{
				return this._CurrencyFraction;
			}
			set
			{
				if ((this._CurrencyFraction != value))
				{
					this.OnCurrencyFractionChanging(value);
					this.SendPropertyChanging();
					this._CurrencyFraction = value;
					this.SendPropertyChanged("CurrencyFraction");
					this.OnCurrencyFractionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyUnitPlural", DbType="NVarChar(50)")]
		public string CurrencyUnitPlural
		{
			get
			{
				return this._CurrencyUnitPlural;
			}
			set
			{
				if ((this._CurrencyUnitPlural != value))
				{
					this.OnCurrencyUnitPluralChanging(value);
					this.SendPropertyChanging();
					this._CurrencyUnitPlural = value;
					this.SendPropertyChanged("CurrencyUnitPlural");
					this.OnCurrencyUnitPluralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyFractionPlural", DbType="NVarChar(50)")]
		public string CurrencyFractionPlural
		{
			get
			{
				return this._CurrencyFractionPlural;
			}
			set
			{
				if ((this._CurrencyFractionPlural != value))
				{
					this.OnCurrencyFractionPluralChanging(value);
					this.SendPropertyChanging();
					this._CurrencyFractionPlural = value;
					this.SendPropertyChanged("CurrencyFractionPlural");
					this.OnCurrencyFractionPluralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpImportId", DbType="Int")]
		public System.Nullable<int> TmpImportId
		{
			get
			{
				return this._TmpImportId;
			}
			set
			{
				if ((this._TmpImportId != value))
				{
					this.OnTmpImportIdChanging(value);
					this.SendPropertyChanging();
					this._TmpImportId = value;
					this.SendPropertyChanged("TmpImportId");
					this.OnTmpImportIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bank_Currency", Storage="_Bank", ThisKey="CurrencyID", OtherKey="CurrencyId", IsForeignKey=true)]
		public Bank Bank
		{
			get
			{
				return this._Bank.Entity;
			}
			set
			{
				Bank previousValue = this._Bank.Entity;
				// This also runs when the same value is assigned to a reference that was never
				// loaded or assigned. For example, Bank = null on a new object finds both sides
				// null but still sets _CurrencyID to 0 and marks the reference assigned, and from
				// then on the CurrencyID setter throws on any new value.
				if (((previousValue != value) 
							|| (this._Bank.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the old Bank by emptying this reference and then setting that
					// Bank's Currency link to null.
					if ((previousValue != null))
					{
						this._Bank.Entity = null;
						previousValue.Currency = null;
					}
					this._Bank.Entity = value;
					if ((value != null))
					{
						// Points the new Bank back here and copies its CurrencyId into the field
						// directly, going around the CurrencyID setter so it does not throw and no
						// CurrencyID change is announced. For example, a Bank with CurrencyId 7
						// leaves CurrencyID at 7.
						value.Currency = this;
						this._CurrencyID = value.CurrencyId;
					}
					else
					{
						// With no Bank, the key falls back to 0.
						this._CurrencyID = default(int);
					}
					this.SendPropertyChanged("Bank");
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
		
		/// <summary>
		/// Builds a new argument on each call so every PropertyChanged names its property, unlike
		/// the shared empty argument used above.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks have no body here; when no other part of the partial class implements one,
		/// the language drops the call and its argument, so the setters pay nothing for them.
		/// </summary>
		partial void OnCreated();
		partial void OnCurrencyIDChanging(int value);
		partial void OnCurrencyIDChanged();
		partial void OnCurrencyNameChanging(string value);
		partial void OnCurrencyNameChanged();
		partial void OnIsoCodeChanging(string value);
		partial void OnIsoCodeChanged();
		partial void OnIsBlockedChanging(bool value);
		partial void OnIsBlockedChanged();
		partial void OnIsReportingCurrencyChanging(bool value);
		partial void OnIsReportingCurrencyChanged();
		partial void OnCurrencyUnitChanging(string value);
		partial void OnCurrencyUnitChanged();
		partial void OnCurrencyFractionChanging(string value);
		partial void OnCurrencyFractionChanged();
		partial void OnCurrencyUnitPluralChanging(string value);
		partial void OnCurrencyUnitPluralChanged();
		partial void OnCurrencyFractionPluralChanging(string value);
		partial void OnCurrencyFractionPluralChanged();
		partial void OnTmpImportIdChanging(System.Nullable<int> value);
		partial void OnTmpImportIdChanged();
		#endregion

		/// <summary>
		/// Null parts join as empty text: IsoCode "ABC" with CurrencyName "Name" gives "ABC -
		/// Name", and a null IsoCode gives " - Name".
		/// </summary>
		public override string ToString()
		{
			return IsoCode + " - " + CurrencyName;
		}
	}
}
