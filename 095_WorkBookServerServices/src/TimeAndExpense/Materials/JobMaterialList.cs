/*
 * Maps one row of the dbo.JobMaterialList table to an object that LINQ to SQL can query and track.
 * Each row carries a material entry's job, material, quantity, date and approval fields, plus
 * display values such as job, customer and resource names. Every mapped property uses the same
 * setter sequence: skip if the value is unchanged, run the OnXChanging hook, raise
 * PropertyChanging, store the field, raise PropertyChanged with the property name, then run the
 * OnXChanged hook. A tracking DataContext relies on PropertyChanging to record original values, so
 * a field written without going through its property escapes change tracking. The class declares
 * no associations; related rows appear only as plain ID and name columns.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
	/// <summary>
	/// List for material list in Time Entry
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMaterialList")]
	public partial class JobMaterialList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no event args are allocated per set. Listeners learn that something on this
		/// object is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Backing field for the only key column. It stays 0 until set, because the mapping does
		/// not mark the column as produced by the database.
		/// </summary>
		private int _ID;
		private System.Nullable<int> _JobID;
		private System.Nullable<int> _MatID;
		private string _MatDescription;
		private System.Nullable<System.DateTime> _MatDate;
		private System.Nullable<int> _RessID;
		private System.Nullable<decimal> _Qty;
		private string _MatSuppText;
		/// <summary>
		/// Non-nullable, so a new instance starts with ApprovalStatus 0 and JournNo 0 unless a
		/// caller sets them. Both columns are NOT NULL in the mapping.
		/// </summary>
		private int _ApprovalStatus;
		private int _JournNo;
		private System.Nullable<int> _RejectResourceId;
		private string _RejectComment;
		private System.Nullable<System.DateTime> _RejectDate;
		private string _JobNavn;
		private System.Nullable<int> _ProjektID;
		private System.Nullable<int> _CustId;
		private string _CustName;
		private System.Nullable<int> _RecordID;
		private System.Nullable<int> _JobMatExpId;
		private System.Nullable<System.DateTime> _ApproveDate;
		private string _RessNavn;
		private string _MissingApprovers;
		/// <summary>
		/// MaterialsDomainService compares _EmployeeId with the signed-in user's ID in SQL, so a
		/// row with a null EmployeeId matches none of its user queries.
		/// </summary>
		private System.Nullable<int> _EmployeeId;
    #region Extensibility Method Definitions
    /// <summary>
    /// These partial methods have no body here. Under C# partial-method rules, a call to a hook
    /// with no implementing declaration is dropped, so each hook costs nothing until another part
    /// of the class implements it.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// The ChangeAction argument lets an implementation apply different checks to an insert, an
    /// update or a delete.
    /// </summary>
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each property has two hooks. The Changing hook gets the incoming value before the field is
    /// written; the Changed hook runs after the PropertyChanged event.
    /// </summary>
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnJobIDChanging(System.Nullable<int> value);
    partial void OnJobIDChanged();
    partial void OnMatIDChanging(System.Nullable<int> value);
    partial void OnMatIDChanged();
    partial void OnMatDescriptionChanging(string value);
    partial void OnMatDescriptionChanged();
    partial void OnMatDateChanging(System.Nullable<System.DateTime> value);
    partial void OnMatDateChanged();
    partial void OnRessIDChanging(System.Nullable<int> value);
    partial void OnRessIDChanged();
    partial void OnQtyChanging(System.Nullable<decimal> value);
    partial void OnQtyChanged();
    partial void OnMatSuppTextChanging(string value);
    partial void OnMatSuppTextChanged();
    partial void OnApprovalStatusChanging(int value);
    partial void OnApprovalStatusChanged();
    partial void OnJournNoChanging(int value);
    partial void OnJournNoChanged();
    partial void OnRejectResourceIdChanging(System.Nullable<int> value);
    partial void OnRejectResourceIdChanged();
    partial void OnRejectCommentChanging(string value);
    partial void OnRejectCommentChanged();
    partial void OnRejectDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRejectDateChanged();
    partial void OnJobNavnChanging(string value);
    partial void OnJobNavnChanged();
    partial void OnProjektIDChanging(System.Nullable<int> value);
    partial void OnProjektIDChanged();
    partial void OnCustIdChanging(System.Nullable<int> value);
    partial void OnCustIdChanged();
    partial void OnCustNameChanging(string value);
    partial void OnCustNameChanged();
    partial void OnRecordIDChanging(System.Nullable<int> value);
    partial void OnRecordIDChanged();
    partial void OnJobMatExpIdChanging(System.Nullable<int> value);
    partial void OnJobMatExpIdChanged();
    partial void OnApproveDateChanging(System.Nullable<System.DateTime> value);
    partial void OnApproveDateChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    partial void OnMissingApproversChanging(string value);
    partial void OnMissingApproversChanged();
    partial void OnEmployeeIdChanging(System.Nullable<int> value);
    partial void OnEmployeeIdChanged();
    #endregion
		
		/// <summary>
		/// All fields keep their type defaults (0 or null) apart from whatever an OnCreated
		/// implementation assigns.
		/// </summary>
		public JobMaterialList()
		{
			OnCreated();
		}
		
		/// <summary>
		/// ID is the only key column, so LINQ to SQL identifies rows and targets UPDATE and DELETE
		/// statements by it. No UpdateCheck is given anywhere in this class, so every column takes
		/// part in the optimistic concurrency check by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the current value raises no events and calls no hooks. For example,
				// setting ID to 5 when it is already 5 does nothing.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging must fire before the field is overwritten. A tracking
					// DataContext copies the entity's current values when it first sees this
					// event; raising it afterwards would record the new value as the original.
					this.SendPropertyChanging();
					this._ID = value;
					// Raised after the store, so handlers that read ID see the new value.
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and does nothing,
				// while null against 7, or 7 against 8, counts as a change.
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int")]
		public System.Nullable<int> MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					this.OnMatIDChanging(value);
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
					this.OnMatIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="NVarChar(MAX)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				// String != compares contents ordinally. An equal but distinct string instance is
				// not a change, while a change of case alone, such as "Box" to "box", is.
				if ((this._MatDescription != value))
				{
					this.OnMatDescriptionChanging(value);
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
					this.OnMatDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MatDate
		{
			get
			{
				return this._MatDate;
			}
			set
			{
				if ((this._MatDate != value))
				{
					this.OnMatDateChanging(value);
					this.SendPropertyChanging();
					this._MatDate = value;
					this.SendPropertyChanged("MatDate");
					this.OnMatDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int")]
		public System.Nullable<int> RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Qty is stored in a SQL Server money column, which keeps four decimal places, so a value
		/// such as 1.23456 is held as 1.2346.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.OnQtyChanging(value);
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
					this.OnQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSuppText", DbType="NVarChar(MAX)")]
		public string MatSuppText
		{
			get
			{
				return this._MatSuppText;
			}
			set
			{
				if ((this._MatSuppText != value))
				{
					this.OnMatSuppTextChanging(value);
					this.SendPropertyChanging();
					this._MatSuppText = value;
					this.SendPropertyChanged("MatSuppText");
					this.OnMatSuppTextChanged();
				}
			}
		}
		
		/// <summary>
		/// GetJobMatExpForUser filters on ApprovalStatus and treats a requested status of 100 as no
		/// filter, so 100 cannot be selected there as a status of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int NOT NULL")]
		public int ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.OnApprovalStatusChanging(value);
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
					this.OnApprovalStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectResourceId", DbType="Int")]
		public System.Nullable<int> RejectResourceId
		{
			get
			{
				return this._RejectResourceId;
			}
			set
			{
				if ((this._RejectResourceId != value))
				{
					this.OnRejectResourceIdChanging(value);
					this.SendPropertyChanging();
					this._RejectResourceId = value;
					this.SendPropertyChanged("RejectResourceId");
					this.OnRejectResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectComment", DbType="NVarChar(MAX)")]
		public string RejectComment
		{
			get
			{
				return this._RejectComment;
			}
			set
			{
				if ((this._RejectComment != value))
				{
					this.OnRejectCommentChanging(value);
					this.SendPropertyChanging();
					this._RejectComment = value;
					this.SendPropertyChanged("RejectComment");
					this.OnRejectCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RejectDate
		{
			get
			{
				return this._RejectDate;
			}
			set
			{
				if ((this._RejectDate != value))
				{
					this.OnRejectDateChanging(value);
					this.SendPropertyChanging();
					this._RejectDate = value;
					this.SendPropertyChanged("RejectDate");
					this.OnRejectDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping records NVarChar(255), but the setter does not check length, so any limit is
		/// left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255)")]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int")]
		public System.Nullable<int> ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="Int")]
		public System.Nullable<int> RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMatExpId", DbType="Int")]
		public System.Nullable<int> JobMatExpId
		{
			get
			{
				return this._JobMatExpId;
			}
			set
			{
				if ((this._JobMatExpId != value))
				{
					this.OnJobMatExpIdChanging(value);
					this.SendPropertyChanging();
					this._JobMatExpId = value;
					this.SendPropertyChanged("JobMatExpId");
					this.OnJobMatExpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				if ((this._ApproveDate != value))
				{
					this.OnApproveDateChanging(value);
					this.SendPropertyChanging();
					this._ApproveDate = value;
					this.SendPropertyChanged("ApproveDate");
					this.OnApproveDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255)")]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// Held as one text value of up to 2000 characters in the mapping; this class does no
		/// splitting or parsing of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MissingApprovers", DbType="NVarChar(2000)")]
		public string MissingApprovers
		{
			get
			{
				return this._MissingApprovers;
			}
			set
			{
				if ((this._MissingApprovers != value))
				{
					this.OnMissingApproversChanging(value);
					this.SendPropertyChanging();
					this._MissingApprovers = value;
					this.SendPropertyChanged("MissingApprovers");
					this.OnMissingApproversChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int")]
		public System.Nullable<int> EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					this.OnEmployeeIdChanging(value);
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
					this.OnEmployeeIdChanged();
				}
			}
		}

        /// <summary>
        /// Only the property setters raise these two events; the constructor and field initialisers
        /// raise neither.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for a subscriber first, because invoking a null event delegate would throw
        /// NullReferenceException. The method is virtual so a subclass can intercept notifications.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Always passes the shared empty-name args, never the property name.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, a new args object is created on each call because it
                // carries the property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
