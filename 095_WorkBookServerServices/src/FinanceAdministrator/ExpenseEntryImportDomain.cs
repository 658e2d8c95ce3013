/*
 * Maps two database tables to change-tracked objects: one import header (file name, status, record
 * and error counts) and its detail rows (card, creditor, payment, date, currency and amount data
 * plus a per-row error number and message). Each detail keeps raw key fields next to single
 * references to the header, Currency and Act, and the header holds the set of its details. Setting
 * a reference on either side updates the other side and copies the key, so the object graph and
 * the key columns stay in step. Every mapped setter raises changing and changed events, which the
 * LINQ to SQL DataContext uses to track edits. The nested metadata classes mark which associations
 * RIA Services sends along with the entities.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpenseEntryImportDtl")]
  [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ExpenseEntryImportDtl.ExpenseEntryImportDtlMetaData))]
	public partial class ExpenseEntryImportDtl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single instance is shared by every PropertyChanging event of this type, so a listener
		/// cannot tell from the arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ExpenseEntryImportDtlId;
		
		private System.Nullable<int> _ExpenseEntryImportId;
		
		private string _CreditCardNo;
		
		private string _CreditorInfo;
		
		private string _PaymentInfo;
		
		private System.Nullable<int> _EmpId;
		
		private System.Nullable<System.DateTime> _ExpenseDate;
		
		private string _ExpenseDescription;
		
		private string _CurrencyCode;
		
		private System.Nullable<int> _CurrencyId;
		
		private System.Nullable<decimal> _CurrencyAmount;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<int> _AID;
		
		private string _UniqueTransId;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
		private System.Nullable<int> _TmpId;
		
		/// <summary>
		/// Each EntityRef holds one related entity, loaded on demand or assigned in code; its
		/// HasLoadedOrAssignedValue flag is what the AID and ExpenseEntryImportId setters check
		/// before allowing a raw key change.
		/// </summary>
		private EntityRef<Currency> _Currency;
		
		private EntityRef<Act> _Act;
		
		private EntityRef<ExpenseEntryImport> _ExpenseEntryImport;
		#region Extensibility Method Definitions
    /// <summary>
    /// These partial methods have no body here; under C# rules, calls to any of them that no other
    /// part of the class implements are dropped, so each setter's hooks cost nothing unless
    /// implemented.
    /// </summary>
    partial void OnLoaded();
    partial void OnExpenseEntryImportDtlIdChanging(int value);
    partial void OnExpenseEntryImportDtlIdChanged();
    partial void OnExpenseEntryImportIdChanging(global::System.Nullable<int> value);
    partial void OnExpenseEntryImportIdChanged();
    partial void OnCreditCardNoChanging(string value);
    partial void OnCreditCardNoChanged();
    partial void OnCreditorInfoChanging(string value);
    partial void OnCreditorInfoChanged();
    partial void OnPaymentInfoChanging(string value);
    partial void OnPaymentInfoChanged();
    partial void OnEmpIdChanging(global::System.Nullable<int> value);
    partial void OnEmpIdChanged();
    partial void OnExpenseDateChanging(global::System.Nullable<System.DateTime> value);
    partial void OnExpenseDateChanged();
    partial void OnExpenseDescriptionChanging(string value);
    partial void OnExpenseDescriptionChanged();
    partial void OnCurrencyCodeChanging(string value);
    partial void OnCurrencyCodeChanged();
    partial void OnCurrencyIdChanging(global::System.Nullable<int> value);
    partial void OnCurrencyIdChanged();
    partial void OnCurrencyAmountChanging(global::System.Nullable<decimal> value);
    partial void OnCurrencyAmountChanged();
    partial void OnAmountChanging(global::System.Nullable<decimal> value);
    partial void OnAmountChanged();
    partial void OnAIDChanging(global::System.Nullable<int> value);
    partial void OnAIDChanged();
    partial void OnUniqueTransIdChanging(string value);
    partial void OnUniqueTransIdChanged();
    partial void OnErrorNoChanging(global::System.Nullable<int> value);
    partial void OnErrorNoChanged();
    partial void OnErrorMsgChanging(string value);
    partial void OnErrorMsgChanged();
    partial void OnTmpIdChanging(global::System.Nullable<int> value);
    partial void OnTmpIdChanged();
    #endregion
		
		/// <summary>
		/// Starting every reference empty leaves HasLoadedOrAssignedValue false, so the raw key
		/// setters accept values until a reference is loaded or assigned.
		/// </summary>
		public ExpenseEntryImportDtl()
		{
			this._Currency = default(EntityRef<Currency>);
			this._Act = default(EntityRef<Act>);
			this._ExpenseEntryImport = default(EntityRef<ExpenseEntryImport>);
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back into the
		/// object after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryImportDtlId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ExpenseEntryImportDtlId
		{
			get
			{
				return this._ExpenseEntryImportDtlId;
			}
			set
			{
				// Nullable and string comparisons here are by value, so assigning an equal value,
				// including null over null, raises no events and calls no hooks.
				if ((this._ExpenseEntryImportDtlId != value))
				{
					this.OnExpenseEntryImportDtlIdChanging(value);
					// The changing event must fire before the field is written, because the
					// DataContext's tracker uses it to take a copy of the original values; writing
					// first would lose the old value used to detect the update.
					this.SendPropertyChanging();
					this._ExpenseEntryImportDtlId = value;
					this.SendPropertyChanged("ExpenseEntryImportDtlId");
					this.OnExpenseEntryImportDtlIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryImportId", DbType="Int")]
		public System.Nullable<int> ExpenseEntryImportId
		{
			get
			{
				return this._ExpenseEntryImportId;
			}
			set
			{
				if ((this._ExpenseEntryImportId != value))
				{
					// Once the ExpenseEntryImport reference is loaded or assigned, the raw key
					// cannot be changed directly (for example, from 3 to 4); this throws, and the
					// header must be changed through the ExpenseEntryImport property instead.
					if (this._ExpenseEntryImport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnExpenseEntryImportIdChanging(value);
					this.SendPropertyChanging();
					this._ExpenseEntryImportId = value;
					this.SendPropertyChanged("ExpenseEntryImportId");
					this.OnExpenseEntryImportIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; the 50-character limit belongs only to the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditCardNo", DbType="NVarChar(50)")]
		public string CreditCardNo
		{
			get
			{
				return this._CreditCardNo;
			}
			set
			{
				if ((this._CreditCardNo != value))
				{
					this.OnCreditCardNoChanging(value);
					this.SendPropertyChanging();
					this._CreditCardNo = value;
					this.SendPropertyChanged("CreditCardNo");
					this.OnCreditCardNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorInfo", DbType="NVarChar(200)")]
		public string CreditorInfo
		{
			get
			{
				return this._CreditorInfo;
			}
			set
			{
				if ((this._CreditorInfo != value))
				{
					this.OnCreditorInfoChanging(value);
					this.SendPropertyChanging();
					this._CreditorInfo = value;
					this.SendPropertyChanged("CreditorInfo");
					this.OnCreditorInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentInfo", DbType="NVarChar(200)")]
		public string PaymentInfo
		{
			get
			{
				return this._PaymentInfo;
			}
			set
			{
				if ((this._PaymentInfo != value))
				{
					this.OnPaymentInfoChanging(value);
					this.SendPropertyChanging();
					this._PaymentInfo = value;
					this.SendPropertyChanged("PaymentInfo");
					this.OnPaymentInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpenseDate
		{
			get
			{
				return this._ExpenseDate;
			}
			set
			{
				if ((this._ExpenseDate != value))
				{
					this.OnExpenseDateChanging(value);
					this.SendPropertyChanging();
					this._ExpenseDate = value;
					this.SendPropertyChanged("ExpenseDate");
					this.OnExpenseDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseDescription", DbType="NVarChar(200)")]
		public string ExpenseDescription
		{
			get
			{
				return this._ExpenseDescription;
			}
			set
			{
				if ((this._ExpenseDescription != value))
				{
					this.OnExpenseDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ExpenseDescription = value;
					this.SendPropertyChanged("ExpenseDescription");
					this.OnExpenseDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(50)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.OnCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
					this.OnCurrencyCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Because the Currency association is not marked as the foreign-key side, this setter has
		/// no reference guard, and assigning the Currency property leaves this value unchanged.
		/// </summary>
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
		
		/// <summary>
		/// SQL money stores four decimal places; both this and Amount are nullable, so a row may
		/// carry either, both or neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Money")]
		public System.Nullable<decimal> CurrencyAmount
		{
			get
			{
				return this._CurrencyAmount;
			}
			set
			{
				if ((this._CurrencyAmount != value))
				{
					this.OnCurrencyAmountChanging(value);
					this.SendPropertyChanging();
					this._CurrencyAmount = value;
					this.SendPropertyChanged("CurrencyAmount");
					this.OnCurrencyAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					// Same guard as for ExpenseEntryImportId: after the Act reference is loaded or
					// assigned, a direct change to AID throws and Act must be set instead.
					if (this._Act.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The property name differs from the column name: LINQ queries use UniqueTransId, while
		/// the SQL uses UniqueTransActionId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UniqueTransActionId", Storage="_UniqueTransId", DbType="NVarChar(20)")]
		public string UniqueTransId
		{
			get
			{
				return this._UniqueTransId;
			}
			set
			{
				if ((this._UniqueTransId != value))
				{
					this.OnUniqueTransIdChanging(value);
					this.SendPropertyChanging();
					this._UniqueTransId = value;
					this.SendPropertyChanged("UniqueTransId");
					this.OnUniqueTransIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(200)")]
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
		
		/// <summary>
		/// A one-to-one link matched on CurrencyId against the Currency's CurrencyID; Currency
		/// holds the single back reference ExpenseEntryImportDtl rather than a collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpenseEntryImportDtl_Currency", Storage="_Currency", ThisKey="CurrencyId", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				// The second condition lets the body run even when the value matches, so assigning
				// null to a never-loaded reference still marks it as assigned.
				if (((previousValue != value) 
							|| (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old Currency is detached on both sides first, so it no longer points
						// at this row once the new one is attached.
						this._Currency.Entity = null;
						previousValue.ExpenseEntryImportDtl = null;
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.ExpenseEntryImportDtl = this;
					}
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		/// <summary>
		/// This row is the foreign-key side: assigning an Act moves the row between Acts'
		/// ExpenseEntryImportDtls collections and copies the Act's AID into the key field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Act_ExpenseEntryImportDtl", Storage="_Act", ThisKey="AID", OtherKey="AID", IsForeignKey=true)]
		public Act Act
		{
			get
			{
				return this._Act.Entity;
			}
			set
			{
				Act previousValue = this._Act.Entity;
				if (((previousValue != value) 
							|| (this._Act.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before the Remove call, so if the collection's
						// callback sets this property back to null, the re-entrant call finds
						// nothing changed and stops.
						this._Act.Entity = null;
						previousValue.ExpenseEntryImportDtls.Remove(this);
					}
					this._Act.Entity = value;
					if ((value != null))
					{
						value.ExpenseEntryImportDtls.Add(this);
						// The field is written directly because the AID setter would throw now
						// that a reference is assigned; no AID change event fires. Example: moving
						// from an Act with AID 5 to one with AID 7 leaves _AID at 7.
						this._AID = value.AID;
					}
					else
					{
						// Clearing the Act also clears the key, so an unlinked row carries a null
						// AID rather than a stale one.
						this._AID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Act");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpenseEntryImport_ExpenseEntryImportDtl", Storage="_ExpenseEntryImport", ThisKey="ExpenseEntryImportId", OtherKey="ExpenseEntryImportId", IsForeignKey=true)]
		public ExpenseEntryImport ExpenseEntryImport
		{
			get
			{
				return this._ExpenseEntryImport.Entity;
			}
			set
			{
				ExpenseEntryImport previousValue = this._ExpenseEntryImport.Entity;
				if (((previousValue != value) 
							|| (this._ExpenseEntryImport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpenseEntryImport.Entity = null;
						previousValue.ExpenseEntryImportDtls.Remove(this);
					}
					// The entity is stored before Add, because Add runs the header's
					// attach_ExpenseEntryImportDtls, which sets this property again; that
					// re-entrant call sees the same value already in place and does nothing,
					// ending the loop.
					this._ExpenseEntryImport.Entity = value;
					if ((value != null))
					{
						value.ExpenseEntryImportDtls.Add(this);
						// The header's id is copied as it is at this moment; for a header not yet
						// inserted that is still 0.
						this._ExpenseEntryImportId = value.ExpenseEntryImportId;
					}
					else
					{
						this._ExpenseEntryImportId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ExpenseEntryImport");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before writing a field, and the two attach and detach callbacks
		/// call it too.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built per call, carrying the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// These two properties have no Column attribute, so LINQ to SQL neither loads nor saves
        /// them and their setters raise no change events; whatever fills them must do so after
        /// loading.
        /// </summary>
        public string CurrencyName { get; set; }
  	    public string EmployeeName { get; set; }

        internal sealed class ExpenseEntryImportDtlMetaData
        {

            /// <summary>
            /// Include makes RIA Services send the related Act and Currency with each detail when a
            /// query loads them.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public Act Act { get; set; }
            [global::System.ServiceModel.DomainServices.Server.Include()]
            public Currency Currency { get; set; }

            /// <summary>
            /// The constructor only nulls the Act placeholder; metadata properties are matched to
            /// the entity by name, and this class is never used to hold data.
            /// </summary>
            public ExpenseEntryImportDtlMetaData()
            {
                this.Act = null;
            }
        }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpenseEntryImport")]
  [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ExpenseEntryImport.ExpenseEntryImportMetaData))]
	public partial class ExpenseEntryImport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ExpenseEntryImportId;
		
		private string _FileName;
		
		private System.Nullable<int> _EmpId;
		
		private System.Nullable<int> _ImportStatus;
		
		private System.Nullable<System.DateTime> _ImportDate;
		
		private System.Nullable<int> _ErrorCount;
		
		private System.Nullable<int> _RecordCount;
		
		private System.Nullable<int> _UpdateResourceId;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _CreatedResourceId;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		/// <summary>
		/// Holds the detail rows that point at this header; the constructor wires its attach and
		/// detach callbacks.
		/// </summary>
		private EntitySet<ExpenseEntryImportDtl> _ExpenseEntryImportDtls;
		#region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnExpenseEntryImportIdChanging(int value);
    partial void OnExpenseEntryImportIdChanged();
    partial void OnFileNameChanging(string value);
    partial void OnFileNameChanged();
    partial void OnEmpIdChanging(global::System.Nullable<int> value);
    partial void OnEmpIdChanged();
    partial void OnImportStatusChanging(global::System.Nullable<int> value);
    partial void OnImportStatusChanged();
    partial void OnImportDateChanging(global::System.Nullable<System.DateTime> value);
    partial void OnImportDateChanged();
    partial void OnErrorCountChanging(global::System.Nullable<int> value);
    partial void OnErrorCountChanged();
    partial void OnRecordCountChanging(global::System.Nullable<int> value);
    partial void OnRecordCountChanged();
    partial void OnUpdateResourceIdChanging(global::System.Nullable<int> value);
    partial void OnUpdateResourceIdChanged();
    partial void OnUpdateTypeChanging(global::System.Nullable<int> value);
    partial void OnUpdateTypeChanged();
    partial void OnUpdateDateChanging(global::System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnCreatedResourceIdChanging(global::System.Nullable<int> value);
    partial void OnCreatedResourceIdChanged();
    partial void OnCreatedDateChanging(global::System.Nullable<System.DateTime> value);
    partial void OnCreatedDateChanged();
    #endregion
		
		public ExpenseEntryImport()
		{
			// The callbacks run when a detail is added to or removed from the set, and they set
			// that detail's ExpenseEntryImport so both sides stay linked.
			this._ExpenseEntryImportDtls = new EntitySet<ExpenseEntryImportDtl>(new Action<ExpenseEntryImportDtl>(this.attach_ExpenseEntryImportDtls), new Action<ExpenseEntryImportDtl>(this.detach_ExpenseEntryImportDtls));
		}
		
		/// <summary>
		/// Database identity value, read back after insert; details linked before that copy 0 as
		/// their key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryImportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ExpenseEntryImportId
		{
			get
			{
				return this._ExpenseEntryImportId;
			}
			set
			{
				if ((this._ExpenseEntryImportId != value))
				{
					this.OnExpenseEntryImportIdChanging(value);
					this.SendPropertyChanging();
					this._ExpenseEntryImportId = value;
					this.SendPropertyChanged("ExpenseEntryImportId");
					this.OnExpenseEntryImportIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(200)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.OnFileNameChanging(value);
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
					this.OnFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportStatus", DbType="Int")]
		public System.Nullable<int> ImportStatus
		{
			get
			{
				return this._ImportStatus;
			}
			set
			{
				if ((this._ImportStatus != value))
				{
					this.OnImportStatusChanging(value);
					this.SendPropertyChanging();
					this._ImportStatus = value;
					this.SendPropertyChanged("ImportStatus");
					this.OnImportStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ImportDate
		{
			get
			{
				return this._ImportDate;
			}
			set
			{
				if ((this._ImportDate != value))
				{
					this.OnImportDateChanging(value);
					this.SendPropertyChanging();
					this._ImportDate = value;
					this.SendPropertyChanged("ImportDate");
					this.OnImportDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorCount", DbType="Int")]
		public System.Nullable<int> ErrorCount
		{
			get
			{
				return this._ErrorCount;
			}
			set
			{
				if ((this._ErrorCount != value))
				{
					this.OnErrorCountChanging(value);
					this.SendPropertyChanging();
					this._ErrorCount = value;
					this.SendPropertyChanged("ErrorCount");
					this.OnErrorCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordCount", DbType="Int")]
		public System.Nullable<int> RecordCount
		{
			get
			{
				return this._RecordCount;
			}
			set
			{
				if ((this._RecordCount != value))
				{
					this.OnRecordCountChanging(value);
					this.SendPropertyChanging();
					this._RecordCount = value;
					this.SendPropertyChanged("RecordCount");
					this.OnRecordCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.OnUpdateResourceIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
					this.OnUpdateResourceIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedResourceId", DbType="Int")]
		public System.Nullable<int> CreatedResourceId
		{
			get
			{
				return this._CreatedResourceId;
			}
			set
			{
				if ((this._CreatedResourceId != value))
				{
					this.OnCreatedResourceIdChanging(value);
					this.SendPropertyChanging();
					this._CreatedResourceId = value;
					this.SendPropertyChanged("CreatedResourceId");
					this.OnCreatedResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.OnCreatedDateChanging(value);
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
					this.OnCreatedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpenseEntryImport_ExpenseEntryImportDtl", Storage="_ExpenseEntryImportDtls", ThisKey="ExpenseEntryImportId", OtherKey="ExpenseEntryImportId")]
		public EntitySet<ExpenseEntryImportDtl> ExpenseEntryImportDtls
		{
			get
			{
				return this._ExpenseEntryImportDtls;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, so the callbacks
				// from the constructor stay wired and run for each item added or removed.
				this._ExpenseEntryImportDtls.Assign(value);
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

    /// <summary>
    /// Like the display names on the detail class, these three have no column mapping and are
    /// filled outside the database round trip.
    /// </summary>
    public string EmployeeNameDlt { get; set; }
    public string CreateByName { get; set; }
    public int No { get; set; }

		private void attach_ExpenseEntryImportDtls(ExpenseEntryImportDtl entity)
		{
			this.SendPropertyChanging();
			// The assignment re-enters the detail's ExpenseEntryImport setter; if the detail
			// already points here, that setter's equality check stops it.
			entity.ExpenseEntryImport = this;
		}
		
		private void detach_ExpenseEntryImportDtls(ExpenseEntryImportDtl entity)
		{
			this.SendPropertyChanging();
			// Setting null runs the detail's setter, which also clears its ExpenseEntryImportId
			// key field.
			entity.ExpenseEntryImport = null;
		}

    internal sealed class ExpenseEntryImportMetaData
    {
        [global::System.ServiceModel.DomainServices.Server.Include()]
        public object ExpenseEntryImportDtls { get; set; }
    }
	}
}
#pragma warning restore 1591
