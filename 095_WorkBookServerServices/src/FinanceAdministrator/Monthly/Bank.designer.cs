#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Bank")]
	public partial class Bank : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BankId;
		
		private int _CompId;
		
		private string _BankCd;
		
		private string _BankTitle;
		
		private int _AccId;
		
		private string _RegNo;
		
		private string _AccountNo;
		
		private string _SwiftBIC;
		
		private string _IBAN;
		
		private string _BankCode;
		
		private bool _UseAsCreditor;
		
		private System.Nullable<int> _ArpVatId;
		
		private System.Nullable<int> _JournHdrId;
		
		private System.Nullable<int> _BankNameId;
		
		private int _CurrencyId;
		
		private System.Nullable<int> _BankStatementNo;
		
		private System.Nullable<bool> _IsActive;
		
		private System.Nullable<System.DateTime> _ReconciliationDate;
		
		private System.Nullable<decimal> _ReconciliationDiff;
		
		private System.Nullable<decimal> _ReconciliationAmount;
		
		private System.Nullable<bool> _UseReconsiliation;

		private System.Nullable<int> _ABRImportFormat;

        private System.Nullable<bool> _DateRule;

        private System.Nullable<int> _FromDateOffset;

        private System.Nullable<int> _ToDateOffset;

        private EntityRef<Currency> _Currency;
		
		private EntityRef<FinAccount> _FinAccount;

        private System.Nullable<System.DateTime> _BalanceDate;

        private System.Nullable<decimal> _CurrentGlBallance;

        private System.Nullable<decimal> _CurrentBankBallance;

        private System.Nullable<decimal> _OutstandingPayments;

        private System.Nullable<decimal> _OutstandingDeposits;

        private System.Nullable<decimal> _AdjustedBankBalance;

        private System.Nullable<decimal> _Difference;

        private System.Nullable<decimal> _OutstandingBankPayments;

        private System.Nullable<decimal> _OutstandingBankDeposits;


		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnBankIdChanging(int value);
    partial void OnBankIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnBankCdChanging(string value);
    partial void OnBankCdChanged();
    partial void OnBankTitleChanging(string value);
    partial void OnBankTitleChanged();
    partial void OnAccIdChanging(int value);
    partial void OnAccIdChanged();
    partial void OnRegNoChanging(string value);
    partial void OnRegNoChanged();
    partial void OnAccountNoChanging(string value);
    partial void OnAccountNoChanged();
    partial void OnSwiftBICChanging(string value);
    partial void OnSwiftBICChanged();
    partial void OnIBANChanging(string value);
    partial void OnIBANChanged();
    partial void OnBankCodeChanging(string value);
    partial void OnBankCodeChanged();
    partial void OnUseAsCreditorChanging(bool value);
    partial void OnUseAsCreditorChanged();
    partial void OnArpVatIdChanging(System.Nullable<int> value);
    partial void OnArpVatIdChanged();
    partial void OnJournHdrIdChanging(System.Nullable<int> value);
    partial void OnJournHdrIdChanged();
    partial void OnBankNameIdChanging(System.Nullable<int> value);
    partial void OnBankNameIdChanged();
    partial void OnCurrencyIdChanging(int value);
    partial void OnCurrencyIdChanged();
    partial void OnBankStatementNoChanging(System.Nullable<int> value);
    partial void OnBankStatementNoChanged();
    partial void OnIsActiveChanging(System.Nullable<bool> value);
    partial void OnIsActiveChanged();
    partial void OnReconciliationDateChanging(System.Nullable<System.DateTime> value);
    partial void OnReconciliationDateChanged();
    partial void OnReconciliationDiffChanging(System.Nullable<decimal> value);
    partial void OnReconciliationDiffChanged();
    partial void OnReconciliationAmountChanging(System.Nullable<decimal> value);
    partial void OnReconciliationAmountChanged();
    partial void OnUseReconsiliationChanging(System.Nullable<bool> value);
    partial void OnUseReconsiliationChanged();
    partial void OnABRImportFormatChanging(System.Nullable<int> value);
    partial void OnABRImportFormatChanged();
    partial void OnDateRuleChanging(System.Nullable<bool> value);
    partial void OnDateRuleChanged();
    partial void OnFromDateOffsetChanging(System.Nullable<int> value);
    partial void OnFromDateOffsetChanged();
    partial void OnToDateOffsetChanging(System.Nullable<int> value);
    partial void OnToDateOffsetChanged();
    partial void OnBalanceDateChanging(System.Nullable<System.DateTime> value);
    partial void OnBalanceDateChanged();
    partial void OnCurrentGlBallanceChanging(System.Nullable<decimal> value);
    partial void OnCurrentGlBallanceChanged();
    partial void OnCurrentBankBallanceChanging(System.Nullable<decimal> value);
    partial void OnCurrentBankBallanceChanged();
    partial void OnOutstandingPaymentsChanging(System.Nullable<decimal> value);
    partial void OnOutstandingPaymentsChanged();
    partial void OnOutstandingDepositsChanging(System.Nullable<decimal> value);
    partial void OnOutstandingDepositsChanged();
    partial void OnAdjustedBankBalanceChanging(System.Nullable<decimal> value);
    partial void OnAdjustedBankBalanceChanged();
    partial void OnDifferenceChanging(System.Nullable<decimal> value);
    partial void OnDifferenceChanged();
    partial void OnOutstandingBankPaymentsChanging(System.Nullable<decimal> value);
    partial void OnOutstandingBankPaymentsChanged();
    partial void OnOutstandingBankDepositsChanging(System.Nullable<decimal> value);
    partial void OnOutstandingBankDepositsChanged();
    #endregion

		public Bank()
		{
			this._Currency = default(EntityRef<Currency>);
			this._FinAccount = default(EntityRef<FinAccount>);

			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.OnBankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.OnBankIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string BankCd
		{
			get
			{
				return this._BankCd;
			}
			set
			{
				if ((this._BankCd != value))
				{
					this.OnBankCdChanging(value);
					this.SendPropertyChanging();
					this._BankCd = value;
					this.SendPropertyChanged("BankCd");
					this.OnBankCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankTitle", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string BankTitle
		{
			get
			{
				return this._BankTitle;
			}
			set
			{
				if ((this._BankTitle != value))
				{
					this.OnBankTitleChanging(value);
					this.SendPropertyChanging();
					this._BankTitle = value;
					this.SendPropertyChanged("BankTitle");
					this.OnBankTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegNo", DbType="nvarchar(50)")]
		public string RegNo
		{
			get
			{
				return this._RegNo;
			}
			set
			{
				if ((this._RegNo != value))
				{
					this.OnRegNoChanging(value);
					this.SendPropertyChanging();
					this._RegNo = value;
					this.SendPropertyChanged("RegNo");
					this.OnRegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNo", DbType="NVarChar(MAX)")]
		public string AccountNo
		{
			get
			{
				return this._AccountNo;
			}
			set
			{
				if ((this._AccountNo != value))
				{
					this.OnAccountNoChanging(value);
					this.SendPropertyChanging();
					this._AccountNo = value;
					this.SendPropertyChanged("AccountNo");
					this.OnAccountNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftBIC", DbType="nvarchar(11)")]
		public string SwiftBIC
		{
			get
			{
				return this._SwiftBIC;
			}
			set
			{
				if ((this._SwiftBIC != value))
				{
					this.OnSwiftBICChanging(value);
					this.SendPropertyChanging();
					this._SwiftBIC = value;
					this.SendPropertyChanged("SwiftBIC");
					this.OnSwiftBICChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBAN", DbType="nvarchar(50)")]
		public string IBAN
		{
			get
			{
				return this._IBAN;
			}
			set
			{
				if ((this._IBAN != value))
				{
					this.OnIBANChanging(value);
					this.SendPropertyChanging();
					this._IBAN = value;
					this.SendPropertyChanged("IBAN");
					this.OnIBANChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankCode", DbType="nvarchar(10)")]
		public string BankCode
		{
			get
			{
				return this._BankCode;
			}
			set
			{
				if ((this._BankCode != value))
				{
					this.OnBankCodeChanging(value);
					this.SendPropertyChanging();
					this._BankCode = value;
					this.SendPropertyChanged("BankCode");
					this.OnBankCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseAsCreditor", DbType="Bit NOT NULL")]
		public bool UseAsCreditor
		{
			get
			{
				return this._UseAsCreditor;
			}
			set
			{
				if ((this._UseAsCreditor != value))
				{
					this.OnUseAsCreditorChanging(value);
					this.SendPropertyChanging();
					this._UseAsCreditor = value;
					this.SendPropertyChanged("UseAsCreditor");
					this.OnUseAsCreditorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int")]
		public System.Nullable<int> ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", DbType="Int")]
		public System.Nullable<int> JournHdrId
		{
			get
			{
				return this._JournHdrId;
			}
			set
			{
				if ((this._JournHdrId != value))
				{
					this.OnJournHdrIdChanging(value);
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
					this.OnJournHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankNameId", DbType="Int")]
		public System.Nullable<int> BankNameId
		{
			get
			{
				return this._BankNameId;
			}
			set
			{
				if ((this._BankNameId != value))
				{
					this.OnBankNameIdChanging(value);
					this.SendPropertyChanging();
					this._BankNameId = value;
					this.SendPropertyChanged("BankNameId");
					this.OnBankNameIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public int CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.OnCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankStatementNo", DbType="Int")]
		public System.Nullable<int> BankStatementNo
		{
			get
			{
				return this._BankStatementNo;
			}
			set
			{
				if ((this._BankStatementNo != value))
				{
					this.OnBankStatementNoChanging(value);
					this.SendPropertyChanging();
					this._BankStatementNo = value;
					this.SendPropertyChanged("BankStatementNo");
					this.OnBankStatementNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReconciliationDate
		{
			get
			{
				return this._ReconciliationDate;
			}
			set
			{
				if ((this._ReconciliationDate != value))
				{
					this.OnReconciliationDateChanging(value);
					this.SendPropertyChanging();
					this._ReconciliationDate = value;
					this.SendPropertyChanged("ReconciliationDate");
					this.OnReconciliationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationDiff", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ReconciliationDiff
		{
			get
			{
				return this._ReconciliationDiff;
			}
			set
			{
				if ((this._ReconciliationDiff != value))
				{
					this.OnReconciliationDiffChanging(value);
					this.SendPropertyChanging();
					this._ReconciliationDiff = value;
					this.SendPropertyChanged("ReconciliationDiff");
					this.OnReconciliationDiffChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ReconciliationAmount
		{
			get
			{
				return this._ReconciliationAmount;
			}
			set
			{
				if ((this._ReconciliationAmount != value))
				{
					this.OnReconciliationAmountChanging(value);
					this.SendPropertyChanging();
					this._ReconciliationAmount = value;
					this.SendPropertyChanged("ReconciliationAmount");
					this.OnReconciliationAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseReconsiliation", DbType="Bit")]
		public System.Nullable<bool> UseReconsiliation
		{
			get
			{
				return this._UseReconsiliation;
			}
			set
			{
				if ((this._UseReconsiliation != value))
				{
					this.OnUseReconsiliationChanging(value);
					this.SendPropertyChanging();
					this._UseReconsiliation = value;
					this.SendPropertyChanged("UseReconsiliation");
					this.OnUseReconsiliationChanged();
				}
			}
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRImportFormat", DbType="Int")]
		public System.Nullable<int> ABRImportFormat
		{
			get
			{
				return this._ABRImportFormat;
			}
			set
			{
				if ((this._ABRImportFormat != value))
				{
					this.OnABRImportFormatChanging(value);
					this.SendPropertyChanging();
					this._ABRImportFormat = value;
					this.SendPropertyChanged("ABRImportFormat");
					this.OnABRImportFormatChanged();
				}
			}
		}
		

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateRule", DbType="Bit")]
        public System.Nullable<bool> DateRule
        {
            get
            {
                return this._DateRule;
            }
            set
            {
                if ((this._DateRule != value))
                {
                    this.OnDateRuleChanging(value);
                    this.SendPropertyChanging();
                    this._DateRule = value;
                    this.SendPropertyChanged("DateRule");
                    this.OnDateRuleChanged();
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDateOffset", DbType="Int")]
        public System.Nullable<int> FromDateOffset
        {
            get
            {
                return this._FromDateOffset;
            }
            set
            {
                if ((this._FromDateOffset != value))
                {
                    this.OnFromDateOffsetChanging(value);
                    this.SendPropertyChanging();
                    this._FromDateOffset = value;
                    this.SendPropertyChanged("FromDateOffset");
                    this.OnFromDateOffsetChanged();
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDateOffset", DbType="Int")]
        public System.Nullable<int> ToDateOffset
        {
            get
            {
                return this._ToDateOffset;
            }
            set
            {
                if ((this._ToDateOffset != value))
                {
                    this.OnToDateOffsetChanging(value);
                    this.SendPropertyChanging();
                    this._ToDateOffset = value;
                    this.SendPropertyChanged("ToDateOffset");
                    this.OnToDateOffsetChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> BalanceDate
        {
            get
            {
                return this._BalanceDate;
            }
            set
            {
                if ((this._BalanceDate != value))
                {
                    this.OnBalanceDateChanging(value);
                    this.SendPropertyChanging();
                    this._BalanceDate = value;
                    this.SendPropertyChanged("BalanceDate");
                    this.OnBalanceDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentGlBallance", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CurrentGlBallance
        {
            get
            {
                return this._CurrentGlBallance;
            }
            set
            {
                if ((this._CurrentGlBallance != value))
                {
                    this.OnCurrentGlBallanceChanging(value);
                    this.SendPropertyChanging();
                    this._CurrentGlBallance = value;
                    this.SendPropertyChanged("CurrentGlBallance");
                    this.OnCurrentGlBallanceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentBankBallance", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CurrentBankBallance
        {
            get
            {
                return this._CurrentBankBallance;
            }
            set
            {
                if ((this._CurrentBankBallance != value))
                {
                    this.OnCurrentBankBallanceChanging(value);
                    this.SendPropertyChanging();
                    this._CurrentBankBallance = value;
                    this.SendPropertyChanged("CurrentBankBallance");
                    this.OnCurrentBankBallanceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutstandingPayments", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OutstandingPayments
        {
            get
            {
                return this._OutstandingPayments;
            }
            set
            {
                if ((this._OutstandingPayments != value))
                {
                    this.OnOutstandingPaymentsChanging(value);
                    this.SendPropertyChanging();
                    this._OutstandingPayments = value;
                    this.SendPropertyChanged("OutstandingPayments");
                    this.OnOutstandingPaymentsChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutstandingDeposits", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OutstandingDeposits
        {
            get
            {
                return this._OutstandingDeposits;
            }
            set
            {
                if ((this._OutstandingDeposits != value))
                {
                    this.OnOutstandingDepositsChanging(value);
                    this.SendPropertyChanging();
                    this._OutstandingDeposits = value;
                    this.SendPropertyChanged("OutstandingDeposits");
                    this.OnOutstandingDepositsChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdjustedBankBalance", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AdjustedBankBalance
        {
            get
            {
                return this._AdjustedBankBalance;
            }
            set
            {
                if ((this._AdjustedBankBalance != value))
                {
                    this.OnAdjustedBankBalanceChanging(value);
                    this.SendPropertyChanging();
                    this._AdjustedBankBalance = value;
                    this.SendPropertyChanged("AdjustedBankBalance");
                    this.OnAdjustedBankBalanceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Difference", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Difference
        {
            get
            {
                return this._Difference;
            }
            set
            {
                if ((this._Difference != value))
                {
                    this.OnDifferenceChanging(value);
                    this.SendPropertyChanging();
                    this._Difference = value;
                    this.SendPropertyChanged("Difference");
                    this.OnDifferenceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutstandingBankPayments", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OutstandingBankPayments
        {
            get
            {
                return this._OutstandingBankPayments;
            }
            set
            {
                if ((this._OutstandingBankPayments != value))
                {
                    this.OnOutstandingBankPaymentsChanging(value);
                    this.SendPropertyChanging();
                    this._OutstandingBankPayments = value;
                    this.SendPropertyChanged("OutstandingBankPayments");
                    this.OnOutstandingBankPaymentsChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutstandingBankDeposits", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OutstandingBankDeposits
        {
            get
            {
                return this._OutstandingBankDeposits;
            }
            set
            {
                if ((this._OutstandingBankDeposits != value))
                {
                    this.OnOutstandingBankDepositsChanging(value);
                    this.SendPropertyChanging();
                    this._OutstandingBankDeposits = value;
                    this.SendPropertyChanged("OutstandingBankDeposits");
                    this.OnOutstandingBankDepositsChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bank_Currency", Storage="_Currency", ThisKey="CurrencyId", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				if (((previousValue != value) 
							|| (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						previousValue.Bank = null;
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.Bank = this;
					}
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bank_FinAccount", Storage="_FinAccount", ThisKey="AccId", OtherKey="AccId", IsUnique=true, IsForeignKey=false)]
		public FinAccount FinAccount
		{
			get
			{
				return this._FinAccount.Entity;
			}
			set
			{
				FinAccount previousValue = this._FinAccount.Entity;
				if (((previousValue != value) 
							|| (this._FinAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinAccount.Entity = null;
						previousValue.Bank = null;
					}
					this._FinAccount.Entity = value;
					if ((value != null))
					{
						value.Bank = this;
					}
					this.SendPropertyChanged("FinAccount");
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


        public override string ToString()
        {
            return BankId.ToString() + " - " + BankTitle.ToString();
        }

        public string CurrencyName { get; set; }

        public string FinAccountName { get; set; }


    }
}
#pragma warning restore 1591
