namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ABRGLConsolidatedTransaction")]
	public partial class ABRGLConsolidatedTransaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs("");
		
		private int _ConsolidatedTransactionId;

		private int _CompId;

		private int _ReconciliationBankAccountId;

		private string _DocumentReference;

		private bool _IsMarkedForConsolidation;

		private bool _IsMarkedForMatching;

		private System.Nullable<int> _MatchNumber;

		private System.Nullable<System.DateTime> _TransactionDate;

		private System.Nullable<int> _TransactionTypeId;

		private System.Nullable<decimal> _TransactionAmount;

		private System.Nullable<int> _ReconciliationId;

		private System.Nullable<System.DateTime> _ReconciliationDate;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnConsolidatedTransactionIdChanging(int value);
		partial void OnConsolidatedTransactionIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnReconciliationBankAccountIdChanging(int value);
		partial void OnReconciliationBankAccountIdChanged();
		partial void OnDocumentReferenceChanging(string value);
		partial void OnDocumentReferenceChanged();
		partial void OnIsMarkedForConsolidationChanging(bool value);
		partial void OnIsMarkedForConsolidationChanged();
		partial void OnIsMarkedForMatchingChanging(bool value);
		partial void OnIsMarkedForMatchingChanged();
		partial void OnMatchNumberChanging(System.Nullable<int> value);
		partial void OnMatchNumberChanged();
		partial void OnTransactionDateChanging(System.Nullable<System.DateTime> value);
		partial void OnTransactionDateChanged();
		partial void OnTransactionTypeIdChanging(System.Nullable<int> value);
		partial void OnTransactionTypeIdChanged();
		partial void OnTransactionAmountChanging(System.Nullable<decimal> value);
		partial void OnTransactionAmountChanged();
		partial void OnReconciliationIdChanging(System.Nullable<int> value);
		partial void OnReconciliationIdChanged();
		partial void OnReconciliationDateChanging(System.Nullable<System.DateTime> value);
		partial void OnReconciliationDateChanged();
		#endregion

		public ABRGLConsolidatedTransaction()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidatedTransactionId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConsolidatedTransactionId
		{
			get
			{
				return this._ConsolidatedTransactionId;
			}
			set
			{
				if ((this._ConsolidatedTransactionId != value))
				{
					this.OnConsolidatedTransactionIdChanging(value);
					this.SendPropertyChanging();
					this._ConsolidatedTransactionId = value;
					this.SendPropertyChanged("ConsolidatedTransactionId");
					this.OnConsolidatedTransactionIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationBankAccountId", DbType="Int NOT NULL")]
		public int ReconciliationBankAccountId
		{
			get
			{
				return this._ReconciliationBankAccountId;
			}
			set
			{
				if ((this._ReconciliationBankAccountId != value))
				{
					this.OnReconciliationBankAccountIdChanging(value);
					this.SendPropertyChanging();
					this._ReconciliationBankAccountId = value;
					this.SendPropertyChanged("ReconciliationBankAccountId");
					this.OnReconciliationBankAccountIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentReference", DbType="NVarChar(MAX)")]
		public string DocumentReference
		{
			get
			{
				return this._DocumentReference;
			}
			set
			{
				if ((this._DocumentReference != value))
				{
					this.OnDocumentReferenceChanging(value);
					this.SendPropertyChanging();
					this._DocumentReference = value;
					this.SendPropertyChanged("DocumentReference");
					this.OnDocumentReferenceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMarkedForConsolidation", DbType="Bit NOT NULL")]
		public bool IsMarkedForConsolidation
		{
			get
			{
				return this._IsMarkedForConsolidation;
			}
			set
			{
				if ((this._IsMarkedForConsolidation != value))
				{
					this.OnIsMarkedForConsolidationChanging(value);
					this.SendPropertyChanging();
					this._IsMarkedForConsolidation = value;
					this.SendPropertyChanged("IsMarkedForConsolidation");
					this.OnIsMarkedForConsolidationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMarkedForMatching", DbType="Bit NOT NULL")]
		public bool IsMarkedForMatching
		{
			get
			{
				return this._IsMarkedForMatching;
			}
			set
			{
				if ((this._IsMarkedForMatching != value))
				{
					this.OnIsMarkedForMatchingChanging(value);
					this.SendPropertyChanging();
					this._IsMarkedForMatching = value;
					this.SendPropertyChanged("IsMarkedForMatching");
					this.OnIsMarkedForMatchingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatchNumber", DbType="Int")]
		public System.Nullable<int> MatchNumber
		{
			get
			{
				return this._MatchNumber;
			}
			set
			{
				if ((this._MatchNumber != value))
				{
					this.OnMatchNumberChanging(value);
					this.SendPropertyChanging();
					this._MatchNumber = value;
					this.SendPropertyChanged("MatchNumber");
					this.OnMatchNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TransactionDate
		{
			get
			{
				return this._TransactionDate;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionTypeId", DbType="Int")]
		public System.Nullable<int> TransactionTypeId
		{
			get
			{
				return this._TransactionTypeId;
			}
			set
			{
				if ((this._TransactionTypeId != value))
				{
					this.OnTransactionTypeIdChanging(value);
					this.SendPropertyChanging();
					this._TransactionTypeId = value;
					this.SendPropertyChanged("TransactionTypeId");
					this.OnTransactionTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TransactionAmount
		{
			get
			{
				return this._TransactionAmount;
			}
			set
			{
				if ((this._TransactionAmount != value))
				{
					this.OnTransactionAmountChanging(value);
					this.SendPropertyChanging();
					this._TransactionAmount = value;
					this.SendPropertyChanged("TransactionAmount");
					this.OnTransactionAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationId", DbType="Int")]
		public System.Nullable<int> ReconciliationId
		{
			get
			{
				return this._ReconciliationId;
			}
			set
			{
				if ((this._ReconciliationId != value))
				{
					this.OnReconciliationIdChanging(value);
					this.SendPropertyChanging();
					this._ReconciliationId = value;
					this.SendPropertyChanged("ReconciliationId");
					this.OnReconciliationIdChanged();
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
