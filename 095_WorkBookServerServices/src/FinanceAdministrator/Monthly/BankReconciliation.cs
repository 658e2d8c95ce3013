/*
 * Maps each row of the dbo.BankReconciliation table to one object for LINQ to SQL, with one
 * property per column, backed by a private field named in its Column attribute. Every setter
 * follows the same sequence: skip if the value is unchanged, call the partial Changing hook with
 * the new value, raise PropertyChanging, store the field, raise PropertyChanged with the property
 * name, then call the partial Changed hook. Because the class implements INotifyPropertyChanging,
 * a DataContext can learn of edits from the PropertyChanging event and mark the entity as modified
 * before the field changes. Partial hooks let another part of the class add validation or side
 * effects without editing these properties.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BankReconciliation")]
	public partial class BankReconciliation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging call, so no allocation is needed per
		/// set; its empty property name means the event does not say which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity key; a new object keeps 0 here until an insert is submitted and the
		/// database value is read back.
		/// </summary>
		private int _BankReconcileID;
		
		/// <summary>
		/// Every column except the key is nullable, so null on these fields stands for SQL NULL
		/// rather than zero, false or an empty date.
		/// </summary>
		private System.Nullable<int> _FinPostingId;
		
		private System.Nullable<int> _BankId;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<System.DateTime> _VouchDate;
		
		private string _Txt;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<decimal> _AmountCurr;
		
		private System.Nullable<int> _CurrencyId;
		
		private System.Nullable<int> _FinjournalEntryId;
		
		private System.Nullable<int> _JournNo;
		
		private System.Nullable<bool> _Reconciled;
		
		private System.Nullable<int> _BankReconcileHdrId;
		
		private System.Nullable<int> _AccId;
		
		private System.Nullable<bool> _ReconcileSubTotal;
		
		private System.Nullable<System.DateTime> _BankDate;

		#region Extensibility Method Declarations
		/// <summary>
		/// Other parts of this partial class may implement these hooks; when none implements one,
		/// the language drops its calls, so unimplemented hooks cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnBankReconcileIDChanging(int value);
		partial void OnBankReconcileIDChanged();
		partial void OnFinPostingIdChanging(System.Nullable<int> value);
		partial void OnFinPostingIdChanged();
		partial void OnBankIdChanging(System.Nullable<int> value);
		partial void OnBankIdChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnVouchDateChanging(System.Nullable<System.DateTime> value);
		partial void OnVouchDateChanged();
		partial void OnTxtChanging(string value);
		partial void OnTxtChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnAmountCurrChanging(System.Nullable<decimal> value);
		partial void OnAmountCurrChanged();
		partial void OnCurrencyIdChanging(System.Nullable<int> value);
		partial void OnCurrencyIdChanged();
		partial void OnFinjournalEntryIdChanging(System.Nullable<int> value);
		partial void OnFinjournalEntryIdChanged();
		partial void OnJournNoChanging(System.Nullable<int> value);
		partial void OnJournNoChanged();
		partial void OnReconciledChanging(System.Nullable<bool> value);
		partial void OnReconciledChanged();
		partial void OnBankReconcileHdrIdChanging(System.Nullable<int> value);
		partial void OnBankReconcileHdrIdChanged();
		partial void OnAccIdChanging(System.Nullable<int> value);
		partial void OnAccIdChanged();
		partial void OnReconcileSubTotalChanging(System.Nullable<bool> value);
		partial void OnReconcileSubTotalChanged();
		partial void OnBankDateChanging(System.Nullable<System.DateTime> value);
		partial void OnBankDateChanged();
		#endregion



		/// <summary>
		/// The only constructor does no field setup, so all fields start at their defaults (0 for
		/// the key, null for the rest) unless an OnCreated implementation sets them.
		/// </summary>
		public BankReconciliation()
		{
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database supplies this value on insert
		/// and it is copied back into the field afterwards, so callers should not rely on setting
		/// it for new rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankReconcileID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BankReconcileID
		{
			get
			{
				return this._BankReconcileID;
			}
			set
			{
				// Assigning the current value again raises no events and calls no hooks, so the
				// entity is not reported as changed.
				if ((this._BankReconcileID != value))
				{
					// The Changing hook runs while the field still holds the old value, so it can
					// compare old against new or throw to stop the change before anything is
					// raised.
					this.OnBankReconcileIDChanging(value);
					// PropertyChanging must fire before the assignment so a change tracker
					// listening to it sees the entity before the field is overwritten.
					this.SendPropertyChanging();
					this._BankReconcileID = value;
					// The string passed here must match the property name exactly, because
					// listeners to PropertyChanged identify the property by it.
					this.SendPropertyChanged("BankReconcileID");
					this.OnBankReconcileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPostingId", DbType="Int")]
		public System.Nullable<int> FinPostingId
		{
			get
			{
				return this._FinPostingId;
			}
			set
			{
				// The comparison on nullable ints is lifted: null against null counts as equal,
				// and null against 5 counts as different, so clearing a value to null still raises
				// the events.
				if ((this._FinPostingId != value))
				{
					this.OnFinPostingIdChanging(value);
					this.SendPropertyChanging();
					this._FinPostingId = value;
					this.SendPropertyChanged("FinPostingId");
					this.OnFinPostingIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VouchDate
		{
			get
			{
				return this._VouchDate;
			}
			set
			{
				if ((this._VouchDate != value))
				{
					this.OnVouchDateChanging(value);
					this.SendPropertyChanging();
					this._VouchDate = value;
					this.SendPropertyChanged("VouchDate");
					this.OnVouchDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 255-character limit of the column; a longer string is
		/// stored in the field as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="NVarChar(255)")]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				// String inequality here compares contents, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._Txt != value))
				{
					this.OnTxtChanging(value);
					this.SendPropertyChanging();
					this._Txt = value;
					this.SendPropertyChanged("Txt");
					this.OnTxtChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds two decimal places, but the setter keeps whatever precision it
		/// receives, so 10.005 sits in the field unchanged until it reaches the database.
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
		
		/// <summary>
		/// Kept as a separate column from Amount, with its own nullable field, so one can be null
		/// while the other holds a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmountCurr
		{
			get
			{
				return this._AmountCurr;
			}
			set
			{
				if ((this._AmountCurr != value))
				{
					this.OnAmountCurrChanging(value);
					this.SendPropertyChanging();
					this._AmountCurr = value;
					this.SendPropertyChanged("AmountCurr");
					this.OnAmountCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinjournalEntryId", DbType="Int")]
		public System.Nullable<int> FinjournalEntryId
		{
			get
			{
				return this._FinjournalEntryId;
			}
			set
			{
				if ((this._FinjournalEntryId != value))
				{
					this.OnFinjournalEntryIdChanging(value);
					this.SendPropertyChanging();
					this._FinjournalEntryId = value;
					this.SendPropertyChanged("FinjournalEntryId");
					this.OnFinjournalEntryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
		public System.Nullable<int> JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.OnJournNoChanging(value);
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
					this.OnJournNoChanged();
				}
			}
		}
		
		/// <summary>
		/// As a nullable bool this column has three states, true, false and null, so code testing
		/// it must treat null apart from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reconciled", DbType="Bit")]
		public System.Nullable<bool> Reconciled
		{
			get
			{
				return this._Reconciled;
			}
			set
			{
				if ((this._Reconciled != value))
				{
					this.OnReconciledChanging(value);
					this.SendPropertyChanging();
					this._Reconciled = value;
					this.SendPropertyChanged("Reconciled");
					this.OnReconciledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankReconcileHdrId", DbType="Int")]
		public System.Nullable<int> BankReconcileHdrId
		{
			get
			{
				return this._BankReconcileHdrId;
			}
			set
			{
				if ((this._BankReconcileHdrId != value))
				{
					this.OnBankReconcileHdrIdChanging(value);
					this.SendPropertyChanging();
					this._BankReconcileHdrId = value;
					this.SendPropertyChanged("BankReconcileHdrId");
					this.OnBankReconcileHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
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
		
		/// <summary>
		/// Like Reconciled, this flag can be true, false or null, and the setter does not tie its
		/// value to any other property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconcileSubTotal", DbType="Bit")]
		public System.Nullable<bool> ReconcileSubTotal
		{
			get
			{
				return this._ReconcileSubTotal;
			}
			set
			{
				if ((this._ReconcileSubTotal != value))
				{
					this.OnReconcileSubTotalChanging(value);
					this.SendPropertyChanging();
					this._ReconcileSubTotal = value;
					this.SendPropertyChanged("ReconcileSubTotal");
					this.OnReconcileSubTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BankDate
		{
			get
			{
				return this._BankDate;
			}
			set
			{
				if ((this._BankDate != value))
				{
					this.OnBankDateChanging(value);
					this.SendPropertyChanging();
					this._BankDate = value;
					this.SendPropertyChanged("BankDate");
					this.OnBankDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Listeners get the shared argument with an empty name, so they are told only that some
		/// property of this object is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field is stored, so a handler reading the property sees the new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notification is raised; when nothing is
		/// subscribed the call does nothing, and setters still update their fields.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, each call builds new arguments carrying the property name,
		/// for example "Amount" when the Amount setter stores a different value.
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
