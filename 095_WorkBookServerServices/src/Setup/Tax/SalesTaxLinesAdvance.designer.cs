namespace WorkBook.Server.Services.Setup.Tax
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class SalesTaxLinesAdvance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _SalesTaxCountryId;
		
		private System.Nullable<int> _LevelNumber;
		
		private System.Nullable<int> _JurisdictionId;
		
		private int _TaxCodeId;
		
		private string _TaxCode;
		
		private string _TaxName;
		
		private System.Nullable<int> _DebtorAccountId;
		
		private System.Nullable<int> _CreditorAccountId;
		
		private System.Nullable<decimal> _TaxRate;
		
		private System.Nullable<decimal> _Deductable;
		
		private System.Nullable<decimal> _TaxAmount;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSalesTaxCountryIdChanging(System.Nullable<int> value);
    partial void OnSalesTaxCountryIdChanged();
    partial void OnLevelNumberChanging(System.Nullable<int> value);
    partial void OnLevelNumberChanged();
    partial void OnJurisdictionIdChanging(System.Nullable<int> value);
    partial void OnJurisdictionIdChanged();
    partial void OnTaxCodeIdChanging(int value);
    partial void OnTaxCodeIdChanged();
    partial void OnTaxCodeChanging(string value);
    partial void OnTaxCodeChanged();
    partial void OnTaxNameChanging(string value);
    partial void OnTaxNameChanged();
    partial void OnDebtorAccountIdChanging(System.Nullable<int> value);
    partial void OnDebtorAccountIdChanged();
    partial void OnCreditorAccountIdChanging(System.Nullable<int> value);
    partial void OnCreditorAccountIdChanged();
    partial void OnTaxRateChanging(System.Nullable<decimal> value);
    partial void OnTaxRateChanged();
    partial void OnDeductableChanging(System.Nullable<decimal> value);
    partial void OnDeductableChanged();
    partial void OnTaxAmountChanging(System.Nullable<decimal> value);
    partial void OnTaxAmountChanged();
    #endregion

		public SalesTaxLinesAdvance()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCountryId")]
		public System.Nullable<int> SalesTaxCountryId
		{
			get
			{
				return this._SalesTaxCountryId;
			}
			set
			{
				if ((this._SalesTaxCountryId != value))
				{
					this.OnSalesTaxCountryIdChanging(value);
					this.SendPropertyChanging();
					this._SalesTaxCountryId = value;
					this.SendPropertyChanged("SalesTaxCountryId");
					this.OnSalesTaxCountryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelNumber")]
		public System.Nullable<int> LevelNumber
		{
			get
			{
				return this._LevelNumber;
			}
			set
			{
				if ((this._LevelNumber != value))
				{
					this.OnLevelNumberChanging(value);
					this.SendPropertyChanging();
					this._LevelNumber = value;
					this.SendPropertyChanged("LevelNumber");
					this.OnLevelNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionId")]
		public System.Nullable<int> JurisdictionId
		{
			get
			{
				return this._JurisdictionId;
			}
			set
			{
				if ((this._JurisdictionId != value))
				{
					this.OnJurisdictionIdChanging(value);
					this.SendPropertyChanging();
					this._JurisdictionId = value;
					this.SendPropertyChanged("JurisdictionId");
					this.OnJurisdictionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", IsPrimaryKey=true)]
		public int TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this.OnTaxCodeIdChanging(value);
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
					this.OnTaxCodeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode")]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				if ((this._TaxCode != value))
				{
					this.OnTaxCodeChanging(value);
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
					this.OnTaxCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName")]
		public string TaxName
		{
			get
			{
				return this._TaxName;
			}
			set
			{
				if ((this._TaxName != value))
				{
					this.OnTaxNameChanging(value);
					this.SendPropertyChanging();
					this._TaxName = value;
					this.SendPropertyChanged("TaxName");
					this.OnTaxNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAccountId")]
		public System.Nullable<int> DebtorAccountId
		{
			get
			{
				return this._DebtorAccountId;
			}
			set
			{
				if ((this._DebtorAccountId != value))
				{
					this.OnDebtorAccountIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorAccountId = value;
					this.SendPropertyChanged("DebtorAccountId");
					this.OnDebtorAccountIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorAccountId")]
		public System.Nullable<int> CreditorAccountId
		{
			get
			{
				return this._CreditorAccountId;
			}
			set
			{
				if ((this._CreditorAccountId != value))
				{
					this.OnCreditorAccountIdChanging(value);
					this.SendPropertyChanging();
					this._CreditorAccountId = value;
					this.SendPropertyChanged("CreditorAccountId");
					this.OnCreditorAccountIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate")]
		public System.Nullable<decimal> TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				if ((this._TaxRate != value))
				{
					this.OnTaxRateChanging(value);
					this.SendPropertyChanging();
					this._TaxRate = value;
					this.SendPropertyChanged("TaxRate");
					this.OnTaxRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deductable")]
		public System.Nullable<decimal> Deductable
		{
			get
			{
				return this._Deductable;
			}
			set
			{
				if ((this._Deductable != value))
				{
					this.OnDeductableChanging(value);
					this.SendPropertyChanging();
					this._Deductable = value;
					this.SendPropertyChanged("Deductable");
					this.OnDeductableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount")]
		public System.Nullable<decimal> TaxAmount
		{
			get
			{
				return this._TaxAmount;
			}
			set
			{
				if ((this._TaxAmount != value))
				{
					this.OnTaxAmountChanging(value);
					this.SendPropertyChanging();
					this._TaxAmount = value;
					this.SendPropertyChanged("TaxAmount");
					this.OnTaxAmountChanged();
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
}
#pragma warning restore 1591
