/*
 * Maps each row of dbo.JobInvExpenditurRef to an object whose setters report edits through
 * INotifyPropertyChanging and INotifyPropertyChanged, so a DataContext can track changes and send
 * updates. JobInvExpId is the database-assigned identity key. The other columns carry DbType
 * strings giving their SQL type, nullability and length; NOT NULL columns map to plain int or
 * bool, and the rest to nullable types or strings. Each setter skips equal values, then calls
 * OnXChanging, raises PropertyChanging, stores the field, raises PropertyChanged and calls
 * OnXChanged. Loads and the identity read-back write the Storage fields directly, bypassing the
 * setters.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;


namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvExpenditurRef")]
	public partial class JobInvExpenditurRef : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name argument object is shared by all instances and reused on every
		/// PropertyChanging raise. Listeners therefore cannot tell from it which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new object until SubmitChanges inserts the row. The database then assigns
		/// the identity and AutoSync.OnInsert reads it back into this field, so 0 becomes the new
		/// key, for example 1042.
		/// </summary>
		private int _JobInvExpId;
		
		private int _InvId;
		
		private int _JobId;
		
		private int _ExpType;
		
		private string _ExpTypeText;
		
		private int _RefId;
		
		private string _RefSourceName;
		
		private System.Nullable<System.DateTime> _RefRegDate;
		
		private System.Nullable<int> _RefJournNo;
		
		private string _RefJournNoText;
		
		private string _ExpDescr;
		
		private System.Nullable<decimal> _Amount;
		
		private bool _IsSelected;
		
		private bool _IsLocked;
		
		private System.Nullable<int> _ReguId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _AID;
		
		private bool _DoInvoice;
		
		private System.Nullable<decimal> _Quantity;
		
		private bool _IsBillable;
		
		private System.Nullable<int> _ActivityId;
		
		private System.Nullable<int> _TaskId;
		
		private string _TaskDescription;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Runs at the end of the constructor. As with every hook declared here, there is no body, so
    /// the call costs nothing unless an implementation is supplied.
    /// </summary>
    partial void OnCreated();
    partial void OnJobInvExpIdChanging(int value);
    partial void OnJobInvExpIdChanged();
    partial void OnInvIdChanging(int value);
    partial void OnInvIdChanged();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnExpTypeChanging(int value);
    partial void OnExpTypeChanged();
    partial void OnExpTypeTextChanging(string value);
    partial void OnExpTypeTextChanged();
    partial void OnRefIdChanging(int value);
    partial void OnRefIdChanged();
    partial void OnRefSourceNameChanging(string value);
    partial void OnRefSourceNameChanged();
    partial void OnRefRegDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRefRegDateChanged();
    partial void OnRefJournNoChanging(System.Nullable<int> value);
    partial void OnRefJournNoChanged();
    partial void OnRefJournNoTextChanging(string value);
    partial void OnRefJournNoTextChanged();
    partial void OnExpDescrChanging(string value);
    partial void OnExpDescrChanged();
    partial void OnAmountChanging(System.Nullable<decimal> value);
    partial void OnAmountChanged();
    partial void OnIsSelectedChanging(bool value);
    partial void OnIsSelectedChanged();
    partial void OnIsLockedChanging(bool value);
    partial void OnIsLockedChanged();
    partial void OnReguIdChanging(System.Nullable<int> value);
    partial void OnReguIdChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnUpdateResIdChanging(System.Nullable<int> value);
    partial void OnUpdateResIdChanged();
    partial void OnUpdateTypeChanging(System.Nullable<int> value);
    partial void OnUpdateTypeChanged();
    partial void OnAIDChanging(System.Nullable<int> value);
    partial void OnAIDChanged();
    partial void OnDoInvoiceChanging(bool value);
    partial void OnDoInvoiceChanged();
    partial void OnQuantityChanging(System.Nullable<decimal> value);
    partial void OnQuantityChanged();
    partial void OnIsBillableChanging(bool value);
    partial void OnIsBillableChanged();
    partial void OnActivityIdChanging(System.Nullable<int> value);
    partial void OnActivityIdChanged();
    partial void OnTaskIdChanging(System.Nullable<int> value);
    partial void OnTaskIdChanged();
    partial void OnTaskDescriptionChanging(string value);
    partial void OnTaskDescriptionChanged();
    #endregion
		
		/// <summary>
		/// A new object starts with 0 in every int column, false in the four bit columns and null
		/// everywhere else, and those defaults are what an insert sends for any column the caller
		/// did not set.
		/// </summary>
		public JobInvExpenditurRef()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Because the column is IsDbGenerated, LINQ to SQL leaves it out of the INSERT, so a value
		/// assigned before the insert is not stored. With no version column, updates check the
		/// original value of every mapped column, so a concurrent change to any column makes
		/// SubmitChanges report a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvExpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobInvExpId
		{
			get
			{
				return this._JobInvExpId;
			}
			set
			{
				// Equal values return early with no hooks and no events, which also keeps
				// unchanged assignments from reaching change tracking.
				if ((this._JobInvExpId != value))
				{
					this.OnJobInvExpIdChanging(value);
					// Raised before the field changes so that change tracking can record the old
					// value as the original. Moving it after the assignment would make the edit
					// invisible to SubmitChanges.
					this.SendPropertyChanging();
					this._JobInvExpId = value;
					this.SendPropertyChanged("JobInvExpId");
					this.OnJobInvExpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL")]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.OnInvIdChanging(value);
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
					this.OnInvIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpType", DbType="Int NOT NULL")]
		public int ExpType
		{
			get
			{
				return this._ExpType;
			}
			set
			{
				if ((this._ExpType != value))
				{
					this.OnExpTypeChanging(value);
					this.SendPropertyChanging();
					this._ExpType = value;
					this.SendPropertyChanged("ExpType");
					this.OnExpTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// The DbType limits the column to 128 characters, but the setter does not check length, so
		/// the limit is enforced only by the database when the row is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpTypeText", DbType="NVarChar(128)")]
		public string ExpTypeText
		{
			get
			{
				return this._ExpTypeText;
			}
			set
			{
				if ((this._ExpTypeText != value))
				{
					this.OnExpTypeTextChanging(value);
					this.SendPropertyChanging();
					this._ExpTypeText = value;
					this.SendPropertyChanged("ExpTypeText");
					this.OnExpTypeTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.OnRefIdChanging(value);
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
					this.OnRefIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefSourceName", DbType="NVarChar(255)")]
		public string RefSourceName
		{
			get
			{
				return this._RefSourceName;
			}
			set
			{
				if ((this._RefSourceName != value))
				{
					this.OnRefSourceNameChanging(value);
					this.SendPropertyChanging();
					this._RefSourceName = value;
					this.SendPropertyChanged("RefSourceName");
					this.OnRefSourceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRegDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RefRegDate
		{
			get
			{
				return this._RefRegDate;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so a value that differs only
				// in Kind is treated as unchanged and skipped; null versus any date counts as a
				// change.
				if ((this._RefRegDate != value))
				{
					this.OnRefRegDateChanging(value);
					this.SendPropertyChanging();
					this._RefRegDate = value;
					this.SendPropertyChanged("RefRegDate");
					this.OnRefRegDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefJournNo", DbType="Int")]
		public System.Nullable<int> RefJournNo
		{
			get
			{
				return this._RefJournNo;
			}
			set
			{
				if ((this._RefJournNo != value))
				{
					this.OnRefJournNoChanging(value);
					this.SendPropertyChanging();
					this._RefJournNo = value;
					this.SendPropertyChanged("RefJournNo");
					this.OnRefJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefJournNoText", DbType="NVarChar(50)")]
		public string RefJournNoText
		{
			get
			{
				return this._RefJournNoText;
			}
			set
			{
				if ((this._RefJournNoText != value))
				{
					this.OnRefJournNoTextChanging(value);
					this.SendPropertyChanging();
					this._RefJournNoText = value;
					this.SendPropertyChanged("RefJournNoText");
					this.OnRefJournNoTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpDescr", DbType="NVarChar(255)")]
		public string ExpDescr
		{
			get
			{
				return this._ExpDescr;
			}
			set
			{
				if ((this._ExpDescr != value))
				{
					this.OnExpDescrChanging(value);
					this.SendPropertyChanging();
					this._ExpDescr = value;
					this.SendPropertyChanged("ExpDescr");
					this.OnExpDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// The column keeps two decimal places, but the setter stores any scale. 12.50 and 12.5
		/// compare equal and are skipped, while 12.345 is accepted here even though the column
		/// cannot hold its third place.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(20,2)")]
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
		/// This NOT NULL bit maps to a plain bool, so it can never be null. A new object holds
		/// false, and it is inserted that way unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSelected", DbType="Bit NOT NULL")]
		public bool IsSelected
		{
			get
			{
				return this._IsSelected;
			}
			set
			{
				if ((this._IsSelected != value))
				{
					this.OnIsSelectedChanging(value);
					this.SendPropertyChanging();
					this._IsSelected = value;
					this.SendPropertyChanged("IsSelected");
					this.OnIsSelectedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit NOT NULL")]
		public bool IsLocked
		{
			get
			{
				return this._IsLocked;
			}
			set
			{
				if ((this._IsLocked != value))
				{
					this.OnIsLockedChanging(value);
					this.SendPropertyChanging();
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
					this.OnIsLockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguId", DbType="Int")]
		public System.Nullable<int> ReguId
		{
			get
			{
				return this._ReguId;
			}
			set
			{
				if ((this._ReguId != value))
				{
					this.OnReguIdChanging(value);
					this.SendPropertyChanging();
					this._ReguId = value;
					this.SendPropertyChanged("ReguId");
					this.OnReguIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class fills UpdateDate, UpdateResId or UpdateType; they change only when
		/// a caller sets them or a load writes them.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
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
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoInvoice", DbType="Bit NOT NULL")]
		public bool DoInvoice
		{
			get
			{
				return this._DoInvoice;
			}
			set
			{
				if ((this._DoInvoice != value))
				{
					this.OnDoInvoiceChanging(value);
					this.SendPropertyChanging();
					this._DoInvoice = value;
					this.SendPropertyChanged("DoInvoice");
					this.OnDoInvoiceChanged();
				}
			}
		}
		
		/// <summary>
		/// The column keeps four decimal places, so a value such as 2.12345 set here has more
		/// precision than the column stores. Equality ignores trailing zeros, so 2.5 to 2.5000 is
		/// skipped.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
		public bool IsBillable
		{
			get
			{
				return this._IsBillable;
			}
			set
			{
				if ((this._IsBillable != value))
				{
					this.OnIsBillableChanging(value);
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
					this.OnIsBillableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int")]
		public System.Nullable<int> ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this.OnActivityIdChanging(value);
					this.SendPropertyChanging();
					this._ActivityId = value;
					this.SendPropertyChanged("ActivityId");
					this.OnActivityIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescription", DbType="nvarchar(255)")]
		public string TaskDescription
		{
			get
			{
				return this._TaskDescription;
			}
			set
			{
				if ((this._TaskDescription != value))
				{
					this.OnTaskDescriptionChanging(value);
					this.SendPropertyChanging();
					this._TaskDescription = value;
					this.SendPropertyChanged("TaskDescription");
					this.OnTaskDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Fired with the shared empty-name arguments before each real change. LINQ to SQL listens
		/// to it while tracking this entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Fired after the field is stored, with the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can alter notification. Skipping this raise in an override can
		/// leave change tracking without the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments per call because each carries a property name; nothing is
		/// built when no handler is attached.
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
