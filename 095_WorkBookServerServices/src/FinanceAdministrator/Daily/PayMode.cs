/*
 * Maps one row of the dbo.PayMode table to an object that LINQ to SQL can load, track and write
 * back. The row holds a pay mode's number, name, company, bank, file output settings and cheque
 * details. Every mapped property uses the same setter path: compare with the stored field, run the
 * optional Changing hook, raise PropertyChanging, store the value, raise PropertyChanged with the
 * property name, then run the optional Changed hook. The two events are how a DataContext and any
 * bound listener learn of edits, so writing a backing field directly inside the class skips that
 * notice.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayMode")]
	public partial class PayMode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared argument object serves every PropertyChanging event. Its empty property name
		/// means the row as a whole is about to change, which is enough for LINQ to SQL's change
		/// tracker to copy the original values before the first edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL reads and writes these backing fields through the Storage names in the
		/// Column attributes. A materialised row therefore fills them without running the setters
		/// or raising events.
		/// </summary>
		private int _PayModeId;
		
		private string _PayModeNo;
		
		private string _PayModeName;
		
		private string _PayFileProcedure;
		
		private bool _DefinitionFileCreate;
		
		private int _CompId;
		
		/// <summary>
		/// Nullable fields match columns declared without NOT NULL, so a database NULL arrives here
		/// as null rather than as zero.
		/// </summary>
		private System.Nullable<int> _DefaultPayMethodId;
		
		private bool _AllowCombinedPayment;
		
		private bool _IsActive;
		
		private bool _IsDefault;
		
		private System.Nullable<int> _BankId;
		
		private string _FilePath;
		
		private string _EntryFileName;
		
		private string _DefinitionFileName;
		
		private System.Nullable<int> _ChequeSeq;
		
		private string _ChequeBookName;
		
		private System.Nullable<int> _ChequeBookLayoutId;
		
		private System.Nullable<int> _CheckType;
		
		private string _ChequeInstitutionNumber;
		
		private string _ChequeRoutingNumber;
		
		private string _ChequeTransitNumber;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Another part of this partial class may give these hooks a body. A call to a partial method
    /// that has no body anywhere is dropped, so each setter costs nothing for the hooks it does not
    /// use. Each Changing hook receives the incoming value while the field still holds the old one.
    /// </summary>
    partial void OnCreated();
    partial void OnPayModeIdChanging(int value);
    partial void OnPayModeIdChanged();
    partial void OnPayModeNoChanging(string value);
    partial void OnPayModeNoChanged();
    partial void OnPayModeNameChanging(string value);
    partial void OnPayModeNameChanged();
    partial void OnPayFileProcedureChanging(string value);
    partial void OnPayFileProcedureChanged();
    partial void OnDefinitionFileCreateChanging(bool value);
    partial void OnDefinitionFileCreateChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnDefaultPayMethodIdChanging(System.Nullable<int> value);
    partial void OnDefaultPayMethodIdChanged();
    partial void OnAllowCombinedPaymentChanging(bool value);
    partial void OnAllowCombinedPaymentChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnIsDefaultChanging(bool value);
    partial void OnIsDefaultChanged();
    partial void OnBankIdChanging(System.Nullable<int> value);
    partial void OnBankIdChanged();
    partial void OnFilePathChanging(string value);
    partial void OnFilePathChanged();
    partial void OnEntryFileNameChanging(string value);
    partial void OnEntryFileNameChanged();
    partial void OnDefinitionFileNameChanging(string value);
    partial void OnDefinitionFileNameChanged();
    partial void OnChequeSeqChanging(System.Nullable<int> value);
    partial void OnChequeSeqChanged();
    partial void OnChequeBookNameChanging(string value);
    partial void OnChequeBookNameChanged();
    partial void OnChequeBookLayoutIdChanging(System.Nullable<int> value);
    partial void OnChequeBookLayoutIdChanged();
    partial void OnCheckTypeChanging(System.Nullable<int> value);
    partial void OnCheckTypeChanged();
    partial void OnChequeInstitutionNumberChanging(string value);
    partial void OnChequeInstitutionNumberChanged();
    partial void OnChequeRoutingNumberChanging(string value);
    partial void OnChequeRoutingNumberChanged();
    partial void OnChequeTransitNumberChanging(string value);
    partial void OnChequeTransitNumberChanged();
    #endregion
		
		/// <summary>
		/// Returns the display name, and turns a null PayModeName into an empty string so callers
		/// never get null back.
		/// </summary>
		public override string ToString()
		{
			return (PayModeName ?? string.Empty);
		}
		
    /// <summary>
    /// Runs the OnCreated hook so another partial part can set defaults. Fields not set there keep
    /// their CLR defaults, so ids start at 0 and bools start false.
    /// </summary>
    public PayMode()
    {
      OnCreated();
    }
		
		/// <summary>
		/// This is the primary key. LINQ to SQL uses it to tell rows apart and to target UPDATE and
		/// DELETE statements. Two PayMode rows with the same id, loaded through one DataContext,
		/// resolve to one instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				// Equal values return early, so assigning the current value raises no events and
				// does not mark the row as changed. Strings compare by content: setting "CHQ" over
				// "CHQ" does nothing, while "chq" counts as a change.
				if ((this._PayModeId != value))
				{
					// The hook runs before the field is written, so it can still compare the old
					// value with the new one. PropertyChanging must also come before the write, so
					// that the tracker captures the old state.
					this.OnPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeId = value;
					// The name passed must match the property name exactly, because listeners use
					// it to decide which value to read again.
					this.SendPropertyChanged("PayModeId");
					this.OnPayModeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, yet the setter itself lets null through, so PayModeNo must be
		/// filled before changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeNo", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string PayModeNo
		{
			get
			{
				return this._PayModeNo;
			}
			set
			{
				if ((this._PayModeNo != value))
				{
					this.OnPayModeNoChanging(value);
					this.SendPropertyChanging();
					this._PayModeNo = value;
					this.SendPropertyChanged("PayModeNo");
					this.OnPayModeNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeName", DbType="nvarchar(255)")]
		public string PayModeName
		{
			get
			{
				return this._PayModeName;
			}
			set
			{
				if ((this._PayModeName != value))
				{
					this.OnPayModeNameChanging(value);
					this.SendPropertyChanging();
					this._PayModeName = value;
					this.SendPropertyChanged("PayModeName");
					this.OnPayModeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayFileProcedure", DbType="nvarchar(255)")]
		public string PayFileProcedure
		{
			get
			{
				return this._PayFileProcedure;
			}
			set
			{
				if ((this._PayFileProcedure != value))
				{
					this.OnPayFileProcedureChanging(value);
					this.SendPropertyChanging();
					this._PayFileProcedure = value;
					this.SendPropertyChanged("PayFileProcedure");
					this.OnPayFileProcedureChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so there is no unset state. A new PayMode starts
		/// with DefinitionFileCreate, AllowCombinedPayment, IsActive and IsDefault all false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileCreate", DbType="Bit NOT NULL")]
		public bool DefinitionFileCreate
		{
			get
			{
				return this._DefinitionFileCreate;
			}
			set
			{
				if ((this._DefinitionFileCreate != value))
				{
					this.OnDefinitionFileCreateChanging(value);
					this.SendPropertyChanging();
					this._DefinitionFileCreate = value;
					this.SendPropertyChanged("DefinitionFileCreate");
					this.OnDefinitionFileCreateChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to plain int, so a new row carries CompId 0 unless it is set before
		/// insertion.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPayMethodId", DbType="Int")]
		public System.Nullable<int> DefaultPayMethodId
		{
			get
			{
				return this._DefaultPayMethodId;
			}
			set
			{
				// The nullable comparison is lifted. Null against null is equal and returns early.
				// Null against 5, or 5 against null, counts as a change. 5 against 5 does not.
				if ((this._DefaultPayMethodId != value))
				{
					this.OnDefaultPayMethodIdChanging(value);
					this.SendPropertyChanging();
					this._DefaultPayMethodId = value;
					this.SendPropertyChanged("DefaultPayMethodId");
					this.OnDefaultPayMethodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCombinedPayment", DbType="Bit NOT NULL")]
		public bool AllowCombinedPayment
		{
			get
			{
				return this._AllowCombinedPayment;
			}
			set
			{
				if ((this._AllowCombinedPayment != value))
				{
					this.OnAllowCombinedPaymentChanging(value);
					this.SendPropertyChanging();
					this._AllowCombinedPayment = value;
					this.SendPropertyChanged("AllowCombinedPayment");
					this.OnAllowCombinedPaymentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.OnIsDefaultChanging(value);
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
					this.OnIsDefaultChanged();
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
		
		/// <summary>
		/// The setter keeps whatever string it is given. The nvarchar widths in these attributes
		/// (500 here, 255 or 50 on others) are limits that only the database applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="nvarchar(500)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this.OnFilePathChanging(value);
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
					this.OnFilePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryFileName", DbType="nvarchar(255)")]
		public string EntryFileName
		{
			get
			{
				return this._EntryFileName;
			}
			set
			{
				if ((this._EntryFileName != value))
				{
					this.OnEntryFileNameChanging(value);
					this.SendPropertyChanging();
					this._EntryFileName = value;
					this.SendPropertyChanged("EntryFileName");
					this.OnEntryFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileName", DbType="nvarchar(255)")]
		public string DefinitionFileName
		{
			get
			{
				return this._DefinitionFileName;
			}
			set
			{
				if ((this._DefinitionFileName != value))
				{
					this.OnDefinitionFileNameChanging(value);
					this.SendPropertyChanging();
					this._DefinitionFileName = value;
					this.SendPropertyChanged("DefinitionFileName");
					this.OnDefinitionFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeSeq", DbType="Int")]
		public System.Nullable<int> ChequeSeq
		{
			get
			{
				return this._ChequeSeq;
			}
			set
			{
				if ((this._ChequeSeq != value))
				{
					this.OnChequeSeqChanging(value);
					this.SendPropertyChanging();
					this._ChequeSeq = value;
					this.SendPropertyChanged("ChequeSeq");
					this.OnChequeSeqChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeBookName", DbType="NVarChar(50)")]
		public string ChequeBookName
		{
			get
			{
				return this._ChequeBookName;
			}
			set
			{
				if ((this._ChequeBookName != value))
				{
					this.OnChequeBookNameChanging(value);
					this.SendPropertyChanging();
					this._ChequeBookName = value;
					this.SendPropertyChanged("ChequeBookName");
					this.OnChequeBookNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeBookLayoutId", DbType="Int")]
		public System.Nullable<int> ChequeBookLayoutId
		{
			get
			{
				return this._ChequeBookLayoutId;
			}
			set
			{
				if ((this._ChequeBookLayoutId != value))
				{
					this.OnChequeBookLayoutIdChanging(value);
					this.SendPropertyChanging();
					this._ChequeBookLayoutId = value;
					this.SendPropertyChanged("ChequeBookLayoutId");
					this.OnChequeBookLayoutIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckType", DbType="Int")]
		public System.Nullable<int> CheckType
		{
			get
			{
				return this._CheckType;
			}
			set
			{
				if ((this._CheckType != value))
				{
					this.OnCheckTypeChanging(value);
					this.SendPropertyChanging();
					this._CheckType = value;
					this.SendPropertyChanged("CheckType");
					this.OnCheckTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeInstitutionNumber", DbType="NVarChar(50)")]
		public string ChequeInstitutionNumber
		{
			get
			{
				return this._ChequeInstitutionNumber;
			}
			set
			{
				if ((this._ChequeInstitutionNumber != value))
				{
					this.OnChequeInstitutionNumberChanging(value);
					this.SendPropertyChanging();
					this._ChequeInstitutionNumber = value;
					this.SendPropertyChanged("ChequeInstitutionNumber");
					this.OnChequeInstitutionNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeRoutingNumber", DbType="NVarChar(50)")]
		public string ChequeRoutingNumber
		{
			get
			{
				return this._ChequeRoutingNumber;
			}
			set
			{
				if ((this._ChequeRoutingNumber != value))
				{
					this.OnChequeRoutingNumberChanging(value);
					this.SendPropertyChanging();
					this._ChequeRoutingNumber = value;
					this.SendPropertyChanged("ChequeRoutingNumber");
					this.OnChequeRoutingNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeTransitNumber", DbType="NVarChar(50)")]
		public string ChequeTransitNumber
		{
			get
			{
				return this._ChequeTransitNumber;
			}
			set
			{
				if ((this._ChequeTransitNumber != value))
				{
					this.OnChequeTransitNumberChanging(value);
					this.SendPropertyChanging();
					this._ChequeTransitNumber = value;
					this.SendPropertyChanged("ChequeTransitNumber");
					this.OnChequeTransitNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name argument before any mapped value changes. A
		/// DataContext subscribes here while it tracks the object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a mapped value has changed, carrying that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when nobody has subscribed, for example on an object not attached to any
		/// DataContext. It is virtual, so a derived class's override runs on every setter.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a fresh argument on each call because each one carries a different property
		/// name, unlike the shared changing argument.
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
