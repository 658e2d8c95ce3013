/*
 * Maps two database tables, dbo.ABRImportData and dbo.ABRBankReconcileRule, to objects through
 * LINQ to SQL attributes. The first holds imported bank transactions: dates, debit, credit and
 * balance amounts, bank account identifiers, reconcile and extraction flags, and error details.
 * The second holds rules that pair a required text filter with an account id and an optional
 * maximum amount. Every property setter follows the same sequence: return if the value is
 * unchanged, run the partial Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged with the property name, then run the partial Changed hook. Warning 1591 is the
 * one for public members without XML documentation, and the restore at the end limits the
 * suppression to these two classes.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ABRImportData")]
	public partial class ABRImportData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed for every
		/// PropertyChanging raised by any ABRImportData. Handlers therefore learn only that this
		/// object is about to change, not which property; the name arrives afterwards through
		/// PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Written by LINQ to SQL through the Storage mapping on RecordId. It stays 0 on a new
		/// object until the database assigns the identity on insert.
		/// </summary>
		private int _RecordId;
		
		private System.Nullable<System.DateTime> _TransactionDate;
		
		private string _CheckNumber;
		
		/// <summary>
		/// Debit, credit, balance and the separate Amount are all nullable, so a database NULL
		/// reads back as null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _DebitAmount;
		
		private System.Nullable<decimal> _CreditAmount;
		
		private string _Reference;
		
		private string _TransactionType;
		
		private System.Nullable<decimal> _BalanceAmount;
		
		private System.Nullable<int> _ABRBankStatementImportId;
		
		private System.Nullable<int> _TmpId;
		
		private System.Nullable<bool> _IsReconciled;
		
		private System.Nullable<bool> _IsExtracted;
		
		private string _TransitNumber;
		
		private string _InstitutionNumber;
		
		private string _RoutingNumber;
		
		private string _AccountNumber;
		
		private System.Nullable<int> _TmpBankId;
		
		private System.Nullable<bool> _DoubletError;
		
		private System.Nullable<int> _TransActionNumber;
		
		private System.Nullable<int> _BankReconcileID;
		
		private System.Nullable<bool> _ABR;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Another part of this partial class may implement any of these hooks to react to creation or
    /// to a property change. A hook with no body is a no-op, and the arguments of its call are not
    /// evaluated either.
    /// </summary>
    partial void OnCreated();
    partial void OnRecordIdChanging(int value);
    partial void OnRecordIdChanged();
    partial void OnTransactionDateChanging(System.Nullable<System.DateTime> value);
    partial void OnTransactionDateChanged();
    partial void OnCheckNumberChanging(string value);
    partial void OnCheckNumberChanged();
    partial void OnDebitAmountChanging(System.Nullable<decimal> value);
    partial void OnDebitAmountChanged();
    partial void OnCreditAmountChanging(System.Nullable<decimal> value);
    partial void OnCreditAmountChanged();
    partial void OnReferenceChanging(string value);
    partial void OnReferenceChanged();
    partial void OnTransactionTypeChanging(string value);
    partial void OnTransactionTypeChanged();
    partial void OnBalanceAmountChanging(System.Nullable<decimal> value);
    partial void OnBalanceAmountChanged();
    partial void OnABRBankStatementImportIdChanging(System.Nullable<int> value);
    partial void OnABRBankStatementImportIdChanged();
    partial void OnTmpIdChanging(System.Nullable<int> value);
    partial void OnTmpIdChanged();
    partial void OnIsReconciledChanging(System.Nullable<bool> value);
    partial void OnIsReconciledChanged();
    partial void OnIsExtractedChanging(System.Nullable<bool> value);
    partial void OnIsExtractedChanged();
    partial void OnTransitNumberChanging(string value);
    partial void OnTransitNumberChanged();
    partial void OnInstitutionNumberChanging(string value);
    partial void OnInstitutionNumberChanged();
    partial void OnRoutingNumberChanging(string value);
    partial void OnRoutingNumberChanged();
    partial void OnAccountNumberChanging(string value);
    partial void OnAccountNumberChanged();
    partial void OnTmpBankIdChanging(System.Nullable<int> value);
    partial void OnTmpBankIdChanged();
    partial void OnDoubletErrorChanging(System.Nullable<bool> value);
    partial void OnDoubletErrorChanged();
    partial void OnTransActionNumberChanging(System.Nullable<int> value);
    partial void OnTransActionNumberChanged();
    partial void OnBankReconcileIDChanging(System.Nullable<int> value);
    partial void OnBankReconcileIDChanged();
    partial void OnABRChanging(System.Nullable<bool> value);
    partial void OnABRChanged();
    partial void OnAmountChanging(System.Nullable<decimal> value);
    partial void OnAmountChanged();
    partial void OnErrorNoChanging(System.Nullable<int> value);
    partial void OnErrorNoChanged();
    partial void OnErrorMsgChanging(string value);
    partial void OnErrorMsgChanged();
    #endregion

		/// <summary>
		/// Only runs OnCreated and sets no field, so every nullable column starts null, every
		/// string starts null and RecordId starts at 0.
		/// </summary>
		public ABRImportData()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key, so IsDbGenerated keeps LINQ to SQL from
		/// sending it on insert. AutoSync.OnInsert then copies the generated value back into
		/// _RecordId. Because Storage names the field, rows loaded from the database fill it
		/// directly, without running the setter or raising events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				// An equal value ends the setter early, so reassigning the current key fires no
				// event or hook, and a change tracker sees no modification.
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					// PropertyChanging fires before the field is overwritten so a subscriber, such
					// as a LINQ to SQL DataContext, can still read the old value. PropertyChanged
					// is raised only after the store.
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The SQL Date column type carries no time of day, unlike the DateTime it is mapped to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionDate", DbType="Date")]
		public System.Nullable<System.DateTime> TransactionDate
		{
			get
			{
				return this._TransactionDate;
			}
			set
			{
				// This is a lifted Nullable comparison. Null against null counts as equal and
				// raises nothing, while null against a date, or two different dates, counts as a
				// change.
				if ((this._TransactionDate != value))
				{
					this.OnTransactionDateChanging(value);
					this.SendPropertyChanging();
					this._TransactionDate = value;
					this.SendPropertyChanged("TransactionDate");
					this.OnTransactionDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNumber", DbType="NVarChar(MAX)")]
		public string CheckNumber
		{
			get
			{
				return this._CheckNumber;
			}
			set
			{
				// String != compares contents ordinally, so an equal but separate string instance
				// is ignored. Replacing "A" with "a" counts as a change, and so does going from
				// null to an empty string.
				if ((this._CheckNumber != value))
				{
					this.OnCheckNumberChanging(value);
					this.SendPropertyChanging();
					this._CheckNumber = value;
					this.SendPropertyChanged("CheckNumber");
					this.OnCheckNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) holds at most two fractional digits and sixteen integer digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DebitAmount
		{
			get
			{
				return this._DebitAmount;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 5.0m with 5.00m raises
				// nothing and leaves the stored 5.0m in place.
				if ((this._DebitAmount != value))
				{
					this.OnDebitAmountChanging(value);
					this.SendPropertyChanging();
					this._DebitAmount = value;
					this.SendPropertyChanged("DebitAmount");
					this.OnDebitAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CreditAmount
		{
			get
			{
				return this._CreditAmount;
			}
			set
			{
				if ((this._CreditAmount != value))
				{
					this.OnCreditAmountChanging(value);
					this.SendPropertyChanging();
					this._CreditAmount = value;
					this.SendPropertyChanged("CreditAmount");
					this.OnCreditAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reference", DbType="NVarChar(MAX)")]
		public string Reference
		{
			get
			{
				return this._Reference;
			}
			set
			{
				if ((this._Reference != value))
				{
					this.OnReferenceChanging(value);
					this.SendPropertyChanging();
					this._Reference = value;
					this.SendPropertyChanged("Reference");
					this.OnReferenceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionType", DbType="NVarChar(MAX)")]
		public string TransactionType
		{
			get
			{
				return this._TransactionType;
			}
			set
			{
				if ((this._TransactionType != value))
				{
					this.OnTransactionTypeChanging(value);
					this.SendPropertyChanging();
					this._TransactionType = value;
					this.SendPropertyChanged("TransactionType");
					this.OnTransactionTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BalanceAmount
		{
			get
			{
				return this._BalanceAmount;
			}
			set
			{
				if ((this._BalanceAmount != value))
				{
					this.OnBalanceAmountChanging(value);
					this.SendPropertyChanging();
					this._BalanceAmount = value;
					this.SendPropertyChanged("BalanceAmount");
					this.OnBalanceAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRBankStatementImportId", DbType="Int")]
		public System.Nullable<int> ABRBankStatementImportId
		{
			get
			{
				return this._ABRBankStatementImportId;
			}
			set
			{
				if ((this._ABRBankStatementImportId != value))
				{
					this.OnABRBankStatementImportIdChanging(value);
					this.SendPropertyChanging();
					this._ABRBankStatementImportId = value;
					this.SendPropertyChanged("ABRBankStatementImportId");
					this.OnABRBankStatementImportIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReconciled", DbType="Bit")]
		public System.Nullable<bool> IsReconciled
		{
			get
			{
				return this._IsReconciled;
			}
			set
			{
				if ((this._IsReconciled != value))
				{
					this.OnIsReconciledChanging(value);
					this.SendPropertyChanging();
					this._IsReconciled = value;
					this.SendPropertyChanged("IsReconciled");
					this.OnIsReconciledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExtracted", DbType="Bit")]
		public System.Nullable<bool> IsExtracted
		{
			get
			{
				return this._IsExtracted;
			}
			set
			{
				if ((this._IsExtracted != value))
				{
					this.OnIsExtractedChanging(value);
					this.SendPropertyChanging();
					this._IsExtracted = value;
					this.SendPropertyChanged("IsExtracted");
					this.OnIsExtractedChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the 50-character length given in DbType; any string length is
		/// accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransitNumber", DbType="NVarChar(50)")]
		public string TransitNumber
		{
			get
			{
				return this._TransitNumber;
			}
			set
			{
				if ((this._TransitNumber != value))
				{
					this.OnTransitNumberChanging(value);
					this.SendPropertyChanging();
					this._TransitNumber = value;
					this.SendPropertyChanged("TransitNumber");
					this.OnTransitNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstitutionNumber", DbType="NVarChar(50)")]
		public string InstitutionNumber
		{
			get
			{
				return this._InstitutionNumber;
			}
			set
			{
				if ((this._InstitutionNumber != value))
				{
					this.OnInstitutionNumberChanging(value);
					this.SendPropertyChanging();
					this._InstitutionNumber = value;
					this.SendPropertyChanged("InstitutionNumber");
					this.OnInstitutionNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoutingNumber", DbType="NVarChar(50)")]
		public string RoutingNumber
		{
			get
			{
				return this._RoutingNumber;
			}
			set
			{
				if ((this._RoutingNumber != value))
				{
					this.OnRoutingNumberChanging(value);
					this.SendPropertyChanging();
					this._RoutingNumber = value;
					this.SendPropertyChanged("RoutingNumber");
					this.OnRoutingNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumber", DbType="NVarChar(50)")]
		public string AccountNumber
		{
			get
			{
				return this._AccountNumber;
			}
			set
			{
				if ((this._AccountNumber != value))
				{
					this.OnAccountNumberChanging(value);
					this.SendPropertyChanging();
					this._AccountNumber = value;
					this.SendPropertyChanged("AccountNumber");
					this.OnAccountNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpBankId", DbType="Int")]
		public System.Nullable<int> TmpBankId
		{
			get
			{
				return this._TmpBankId;
			}
			set
			{
				if ((this._TmpBankId != value))
				{
					this.OnTmpBankIdChanging(value);
					this.SendPropertyChanging();
					this._TmpBankId = value;
					this.SendPropertyChanged("TmpBankId");
					this.OnTmpBankIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable flag mapped to Bit: null, true and false are three distinct states, and moving
		/// between any two of them counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoubletError", DbType="Bit")]
		public System.Nullable<bool> DoubletError
		{
			get
			{
				return this._DoubletError;
			}
			set
			{
				if ((this._DoubletError != value))
				{
					this.OnDoubletErrorChanging(value);
					this.SendPropertyChanging();
					this._DoubletError = value;
					this.SendPropertyChanged("DoubletError");
					this.OnDoubletErrorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransActionNumber", DbType="Int")]
		public System.Nullable<int> TransActionNumber
		{
			get
			{
				return this._TransActionNumber;
			}
			set
			{
				if ((this._TransActionNumber != value))
				{
					this.OnTransActionNumberChanging(value);
					this.SendPropertyChanging();
					this._TransActionNumber = value;
					this.SendPropertyChanged("TransActionNumber");
					this.OnTransActionNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankReconcileID", DbType="Int")]
		public System.Nullable<int> BankReconcileID
		{
			get
			{
				return this._BankReconcileID;
			}
			set
			{
				if ((this._BankReconcileID != value))
				{
					this.OnBankReconcileIDChanging(value);
					this.SendPropertyChanging();
					this._BankReconcileID = value;
					this.SendPropertyChanged("BankReconcileID");
					this.OnBankReconcileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABR", DbType="Bit")]
		public System.Nullable<bool> ABR
		{
			get
			{
				return this._ABR;
			}
			set
			{
				if ((this._ABR != value))
				{
					this.OnABRChanging(value);
					this.SendPropertyChanging();
					this._ABR = value;
					this.SendPropertyChanged("ABR");
					this.OnABRChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class derives Amount from DebitAmount or CreditAmount; each of them is
		/// set on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.OnErrorNoChanging(value);
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
					this.OnErrorNoChanged();
				}
			}
		}
		
		/// <summary>
		/// As with the other strings, the 255-character limit in DbType is not checked by the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.OnErrorMsgChanging(value);
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
					this.OnErrorMsgChanged();
				}
			}
		}

		/// <summary>
		/// Raised by SendPropertyChanging before each real change, always with the shared
		/// empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property name written as a literal in the setter.
		/// Renaming a property therefore also means updating that literal.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can intercept the notification. The null check avoids
		/// invoking an event that has no subscribers.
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
				// A new arguments object is created for each change because it carries the
				// property name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ABRBankReconcileRule")]
	public partial class ABRBankReconcileRule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same empty-name shared arguments as in ABRImportData, held separately for this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key, filled after insert in the same way as RecordId.
		/// </summary>
		private int _ABRBankReconcileRuleId;
		
		private System.Nullable<int> _BankId;
		
		private System.Nullable<int> _CompId;
		
		/// <summary>
		/// Required column. The mapping marks it NOT NULL with CanBeNull=false, but the setter
		/// itself does not reject null.
		/// </summary>
		private string _TextFilter;
		
		/// <summary>
		/// A non-nullable int, so a new rule has AccId 0 until it is set.
		/// </summary>
		private int _AccId;
		
		/// <summary>
		/// Optional limit stored as Decimal(18,2); null stores a database NULL. Nothing in this
		/// class compares it with any transaction amount.
		/// </summary>
		private System.Nullable<decimal> _MaxAmount;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnABRBankReconcileRuleIdChanging(int value);
    partial void OnABRBankReconcileRuleIdChanged();
    partial void OnBankIdChanging(System.Nullable<int> value);
    partial void OnBankIdChanged();
    partial void OnCompIdChanging(System.Nullable<int> value);
    partial void OnCompIdChanged();
    partial void OnTextFilterChanging(string value);
    partial void OnTextFilterChanged();
    partial void OnAccIdChanging(int value);
    partial void OnAccIdChanged();
    partial void OnMaxAmountChanging(System.Nullable<decimal> value);
    partial void OnMaxAmountChanged();
    #endregion

		/// <summary>
		/// Only runs OnCreated. TextFilter therefore starts null even though its column is NOT
		/// NULL.
		/// </summary>
		public ABRBankReconcileRule()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRBankReconcileRuleId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ABRBankReconcileRuleId
		{
			get
			{
				return this._ABRBankReconcileRuleId;
			}
			set
			{
				if ((this._ABRBankReconcileRuleId != value))
				{
					this.OnABRBankReconcileRuleIdChanging(value);
					this.SendPropertyChanging();
					this._ABRBankReconcileRuleId = value;
					this.SendPropertyChanged("ABRBankReconcileRuleId");
					this.OnABRBankReconcileRuleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextFilter", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string TextFilter
		{
			get
			{
				return this._TextFilter;
			}
			set
			{
				if ((this._TextFilter != value))
				{
					this.OnTextFilterChanging(value);
					this.SendPropertyChanging();
					this._TextFilter = value;
					this.SendPropertyChanged("TextFilter");
					this.OnTextFilterChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL column maps to a plain int, so the comparison needs no lifting, and assigning
		/// 0 over 0 raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MaxAmount
		{
			get
			{
				return this._MaxAmount;
			}
			set
			{
				if ((this._MaxAmount != value))
				{
					this.OnMaxAmountChanging(value);
					this.SendPropertyChanging();
					this._MaxAmount = value;
					this.SendPropertyChanged("MaxAmount");
					this.OnMaxAmountChanged();
				}
			}
		}

		/// <summary>
		/// Raised before each real change of any rule property, without a property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as in ABRImportData: virtual, and guarded against an event with no
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Passes the literal property name from the setter inside a new arguments object each
		/// time.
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
#pragma warning restore 1591
