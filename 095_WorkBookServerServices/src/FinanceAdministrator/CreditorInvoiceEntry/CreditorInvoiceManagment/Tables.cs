/*
 * Maps SQL Server tables and result rows to C# classes for LINQ to SQL. VendInvApprover and
 * ExpenseEntry carry TableAttribute and implement INotifyPropertyChanging and
 * INotifyPropertyChanged, so a DataContext can track edits to them and write them back, and the
 * database fills in their identity keys on insert. The three Result classes map columns but no
 * table, so they only hold values and raise no change events. Each setter skips equal values;
 * otherwise it calls the partial Changing hook, stores the field and calls the partial Changed
 * hook, and the two entities also raise PropertyChanging before the store and PropertyChanged
 * after it.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInvApprover")]
    public partial class VendInvApprover : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is shared by every VendInvApprover and reused for each PropertyChanging
        /// event, so setters allocate nothing for it. Its property name is the empty string, so a
        /// PropertyChanging listener learns that this object is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// The column attribute on RecordID names this field as Storage, so LINQ to SQL reads and
        /// writes it directly when loading rows or syncing the identity value, bypassing the setter
        /// and its events.
        /// </summary>
        private int _RecordID;
        
        private bool _IsDeleted;
        
        private int _CompId;
        
        /// <summary>
        /// Backs VouchNo, which the mapping declares as a non-null NVarChar(50); the field is null
        /// on a new instance until something assigns it.
        /// </summary>
        private string _VouchNo;
        
        private int _RoleId;
        
        private int _ResourceID;
        
        /// <summary>
        /// The System.Nullable fields from here on map columns that allow NULL; null is their
        /// default on a new instance and is a distinct value in setter comparisons.
        /// </summary>
        private System.Nullable<int> _Priority;
        
        private System.Nullable<int> _JobID;
        
        private System.Nullable<int> _AccId;
        
        private System.Nullable<int> _ArpAccId;
        
        /// <summary>
        /// The three amount fields map Decimal(18,2) columns, which hold at most 18 digits with 2
        /// after the decimal point.
        /// </summary>
        private System.Nullable<decimal> _CheckAmount;
        
        private System.Nullable<decimal> _TriggerByAmount;
        
        private System.Nullable<decimal> _ResourceAuthorityAmount;
        
        /// <summary>
        /// Typed as a nullable int to match its Int column, not as a bool, so any integer value or
        /// null can appear here.
        /// </summary>
        private System.Nullable<int> _IsDuplet;
        
        private System.Nullable<int> _AuthorityForeResourceId;
        
        private bool _IsApproved;
        
        private System.Nullable<System.DateTime> _ApproveDate;
        
        private System.Nullable<int> _ApproveResourceId;
        
        private System.Nullable<int> _UpdateResourceId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        private bool _AllowMove;
        
        private System.Nullable<int> _TmpId;
        
        /// <summary>
        /// Maps an NVarChar(MAX) column with no CanBeNull setting, so null is accepted both here
        /// and in the table.
        /// </summary>
        private string _Comment;
        
        private bool _IsNotified;
        
        private System.Nullable<int> _SubstituteOriginalRoleId;
        
        private System.Nullable<int> _SubstituteOriginalResourceId;

        #region Extensibility Method Declarations
        /// <summary>
        /// Partial methods without a body in another part of this class are dropped by the language
        /// together with the calls to them and the evaluation of their arguments, so these hooks
        /// cost nothing unless implemented. OnCreated runs from the constructor.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a pair of hooks: the Changing hook gets the proposed value while the
        /// field still holds the old one, the Changed hook runs after the field and the
        /// PropertyChanged event are updated. An exception thrown from a Changing hook stops the
        /// setter before anything is stored or raised.
        /// </summary>
        partial void OnRecordIDChanging(int value);
        partial void OnRecordIDChanged();
        partial void OnIsDeletedChanging(bool value);
        partial void OnIsDeletedChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();
        partial void OnRoleIdChanging(int value);
        partial void OnRoleIdChanged();
        partial void OnResourceIDChanging(int value);
        partial void OnResourceIDChanged();
        partial void OnPriorityChanging(System.Nullable<int> value);
        partial void OnPriorityChanged();
        partial void OnJobIDChanging(System.Nullable<int> value);
        partial void OnJobIDChanged();
        partial void OnAccIdChanging(System.Nullable<int> value);
        partial void OnAccIdChanged();
        partial void OnArpAccIdChanging(System.Nullable<int> value);
        partial void OnArpAccIdChanged();
        partial void OnCheckAmountChanging(System.Nullable<decimal> value);
        partial void OnCheckAmountChanged();
        partial void OnTriggerByAmountChanging(System.Nullable<decimal> value);
        partial void OnTriggerByAmountChanged();
        partial void OnResourceAuthorityAmountChanging(System.Nullable<decimal> value);
        partial void OnResourceAuthorityAmountChanged();
        partial void OnIsDupletChanging(System.Nullable<int> value);
        partial void OnIsDupletChanged();
        partial void OnAuthorityForeResourceIdChanging(System.Nullable<int> value);
        partial void OnAuthorityForeResourceIdChanged();
        partial void OnIsApprovedChanging(bool value);
        partial void OnIsApprovedChanged();
        partial void OnApproveDateChanging(System.Nullable<System.DateTime> value);
        partial void OnApproveDateChanged();
        partial void OnApproveResourceIdChanging(System.Nullable<int> value);
        partial void OnApproveResourceIdChanged();
        partial void OnUpdateResourceIdChanging(System.Nullable<int> value);
        partial void OnUpdateResourceIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnAllowMoveChanging(bool value);
        partial void OnAllowMoveChanged();
        partial void OnTmpIdChanging(System.Nullable<int> value);
        partial void OnTmpIdChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnIsNotifiedChanging(bool value);
        partial void OnIsNotifiedChanged();
        partial void OnSubstituteOriginalRoleIdChanging(System.Nullable<int> value);
        partial void OnSubstituteOriginalRoleIdChanged();
        partial void OnSubstituteOriginalResourceIdChanging(System.Nullable<int> value);
        partial void OnSubstituteOriginalResourceIdChanged();
        #endregion

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to materialize rows, so this also
        /// runs for each loaded row, before the column fields are set directly through Storage.
        /// </summary>
        public VendInvApprover()
        {
            OnCreated();
        }

        /// <summary>
        /// RecordID is the primary key and an IDENTITY column: IsDbGenerated keeps it out of INSERT
        /// statements and AutoSync.OnInsert reads the new value back into _RecordID after the
        /// insert. Before submission a new instance holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // The change guard: assigning the same value returns at once, so no hooks run, no
                // events fire and a tracking DataContext sees no edit. For example, setting
                // RecordID to 7 when it is already 7 does nothing.
                if ((this._RecordID != value))
                {
                    // The order matters: the hook may reject the value first, then
                    // PropertyChanging lets a tracking DataContext record the original state
                    // before the field is overwritten.
                    this.OnRecordIDChanging(value);
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    // The name passed here must match the property name exactly, since
                    // PropertyChanged listeners use it to decide what to refresh.
                    this.SendPropertyChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new instance starts as false until set or
        /// loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit NOT NULL")]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if ((this._IsDeleted != value))
                {
                    this.OnIsDeletedChanging(value);
                    this.SendPropertyChanging();
                    this._IsDeleted = value;
                    this.SendPropertyChanged("IsDeleted");
                    this.OnIsDeletedChanged();
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL maps to a plain int that starts at 0 on a new instance; 0 is then what an
        /// insert writes unless the property is set.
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
        /// <summary>
        /// CanBeNull=false marks VouchNo as required for LINQ to SQL, matching the NOT NULL
        /// NVarChar(50) column; values longer than 50 characters do not fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string held in a
                // different object is skipped, while null and the empty string count as different
                // and trigger a change.
                if ((this._VouchNo != value))
                {
                    this.OnVouchNoChanging(value);
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Int NOT NULL")]
        public int RoleId
        {
            get
            {
                return this._RoleId;
            }
            set
            {
                if ((this._RoleId != value))
                {
                    this.OnRoleIdChanging(value);
                    this.SendPropertyChanging();
                    this._RoleId = value;
                    this.SendPropertyChanged("RoleId");
                    this.OnRoleIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int NOT NULL")]
        public int ResourceID
        {
            get
            {
                return this._ResourceID;
            }
            set
            {
                if ((this._ResourceID != value))
                {
                    this.OnResourceIDChanging(value);
                    this.SendPropertyChanging();
                    this._ResourceID = value;
                    this.SendPropertyChanged("ResourceID");
                    this.OnResourceIDChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable Int column, so the property accepts null as well as any int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="Int")]
        public System.Nullable<int> Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                // Lifted comparison on int?: null versus 3 differs and raises a change, null
                // versus null is equal and is skipped, 3 versus 3 is skipped.
                if ((this._Priority != value))
                {
                    this.OnPriorityChanging(value);
                    this.SendPropertyChanging();
                    this._Priority = value;
                    this.SendPropertyChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        /// <summary>
        /// JobID, AccId and ArpAccId below follow the same nullable-int pattern as Priority.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int")]
        public System.Nullable<int> ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Mapped to Decimal(18,2): a value such as 12.345 has more fractional digits than the
        /// column stores, so the value read back later can differ from the one assigned here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CheckAmount
        {
            get
            {
                return this._CheckAmount;
            }
            set
            {
                // Decimal equality compares numeric value and ignores trailing zeros, so changing
                // 10.0 to 10.00 is skipped by this guard and raises no change.
                if ((this._CheckAmount != value))
                {
                    this.OnCheckAmountChanging(value);
                    this.SendPropertyChanging();
                    this._CheckAmount = value;
                    this.SendPropertyChanged("CheckAmount");
                    this.OnCheckAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(18,2) mapping and nullable comparison rules as CheckAmount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TriggerByAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> TriggerByAmount
        {
            get
            {
                return this._TriggerByAmount;
            }
            set
            {
                if ((this._TriggerByAmount != value))
                {
                    this.OnTriggerByAmountChanging(value);
                    this.SendPropertyChanging();
                    this._TriggerByAmount = value;
                    this.SendPropertyChanged("TriggerByAmount");
                    this.OnTriggerByAmountChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceAuthorityAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ResourceAuthorityAmount
        {
            get
            {
                return this._ResourceAuthorityAmount;
            }
            set
            {
                if ((this._ResourceAuthorityAmount != value))
                {
                    this.OnResourceAuthorityAmountChanging(value);
                    this.SendPropertyChanging();
                    this._ResourceAuthorityAmount = value;
                    this.SendPropertyChanged("ResourceAuthorityAmount");
                    this.OnResourceAuthorityAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as a nullable int, so a change from null to 0 counts as a change and is tracked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDuplet", DbType="Int")]
        public System.Nullable<int> IsDuplet
        {
            get
            {
                return this._IsDuplet;
            }
            set
            {
                if ((this._IsDuplet != value))
                {
                    this.OnIsDupletChanging(value);
                    this.SendPropertyChanging();
                    this._IsDuplet = value;
                    this.SendPropertyChanged("IsDuplet");
                    this.OnIsDupletChanged();
                }
            }
        }
        
        /// <summary>
        /// Another nullable-int column; its setter follows the same guard and event order as the
        /// rest.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorityForeResourceId", DbType="Int")]
        public System.Nullable<int> AuthorityForeResourceId
        {
            get
            {
                return this._AuthorityForeResourceId;
            }
            set
            {
                if ((this._AuthorityForeResourceId != value))
                {
                    this.OnAuthorityForeResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._AuthorityForeResourceId = value;
                    this.SendPropertyChanged("AuthorityForeResourceId");
                    this.OnAuthorityForeResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL mapped to bool, defaulting to false on a new instance; changing it raises
        /// the usual event pair for the DataContext.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Bit NOT NULL")]
        public bool IsApproved
        {
            get
            {
                return this._IsApproved;
            }
            set
            {
                if ((this._IsApproved != value))
                {
                    this.OnIsApprovedChanging(value);
                    this.SendPropertyChanging();
                    this._IsApproved = value;
                    this.SendPropertyChanged("IsApproved");
                    this.OnIsApprovedChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable DateTime column; the guard compares ticks, so two values that differ only
        /// below a second still count as different.
        /// </summary>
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
        
        /// <summary>
        /// Nullable-int column like the other resource ids; null is kept and written as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveResourceId", DbType="Int")]
        public System.Nullable<int> ApproveResourceId
        {
            get
            {
                return this._ApproveResourceId;
            }
            set
            {
                if ((this._ApproveResourceId != value))
                {
                    this.OnApproveResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._ApproveResourceId = value;
                    this.SendPropertyChanged("ApproveResourceId");
                    this.OnApproveResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// UpdateResourceId and UpdateDate are plain mapped columns; nothing in this class sets
        /// them automatically when other properties change.
        /// </summary>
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
        
        /// <summary>
        /// Nullable DateTime, compared by ticks and null like ApproveDate.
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
        
        /// <summary>
        /// Bit NOT NULL mapped to bool, starting as false on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMove", DbType="Bit NOT NULL")]
        public bool AllowMove
        {
            get
            {
                return this._AllowMove;
            }
            set
            {
                if ((this._AllowMove != value))
                {
                    this.OnAllowMoveChanging(value);
                    this.SendPropertyChanging();
                    this._AllowMove = value;
                    this.SendPropertyChanged("AllowMove");
                    this.OnAllowMoveChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable-int column; null and every int value are accepted without checks here.
        /// </summary>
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
        /// Unlike VouchNo this string has no length limit in the mapping and may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.OnCommentChanging(value);
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to bool; false by default, and a change from false to true raises
        /// the usual events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNotified", DbType="Bit NOT NULL")]
        public bool IsNotified
        {
            get
            {
                return this._IsNotified;
            }
            set
            {
                if ((this._IsNotified != value))
                {
                    this.OnIsNotifiedChanging(value);
                    this.SendPropertyChanging();
                    this._IsNotified = value;
                    this.SendPropertyChanged("IsNotified");
                    this.OnIsNotifiedChanged();
                }
            }
        }
        
        /// <summary>
        /// This and SubstituteOriginalResourceId are nullable ints that stay null unless assigned
        /// or loaded with a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubstituteOriginalRoleId", DbType="Int")]
        public System.Nullable<int> SubstituteOriginalRoleId
        {
            get
            {
                return this._SubstituteOriginalRoleId;
            }
            set
            {
                if ((this._SubstituteOriginalRoleId != value))
                {
                    this.OnSubstituteOriginalRoleIdChanging(value);
                    this.SendPropertyChanging();
                    this._SubstituteOriginalRoleId = value;
                    this.SendPropertyChanged("SubstituteOriginalRoleId");
                    this.OnSubstituteOriginalRoleIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubstituteOriginalResourceId", DbType="Int")]
        public System.Nullable<int> SubstituteOriginalResourceId
        {
            get
            {
                return this._SubstituteOriginalResourceId;
            }
            set
            {
                if ((this._SubstituteOriginalResourceId != value))
                {
                    this.OnSubstituteOriginalResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._SubstituteOriginalResourceId = value;
                    this.SendPropertyChanged("SubstituteOriginalResourceId");
                    this.OnSubstituteOriginalResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// A DataContext that tracks this entity subscribes here to be told before a property
        /// changes, so it can keep the original values only for objects that actually change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the new value is stored, carrying the property name, for bindings or other
        /// listeners.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived class can change or extend how the before-change notification is
        /// sent; every setter calls it after its Changing hook.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared empty-name argument rather than the property name, so handlers
                // must not rely on PropertyName here.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called by every setter after the field has been updated, with the property's own name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new argument object is created for each call because it carries the property
                // name, unlike the shared one used for PropertyChanging.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
  
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpenseEntry")]
    public partial class ExpenseEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// ExpenseEntry has its own static instance, separate from the one in VendInvApprover, with
        /// the same empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Accessed directly by LINQ to SQL through Storage, so loads and the post-insert identity
        /// sync do not run the RecID setter.
        /// </summary>
        private int _RecID;
        
        private System.Nullable<int> _JobID;
        
        private string _VoucherNumber;
        
        private System.Nullable<int> _VoucherCompanyId;
        
        /// <summary>
        /// A non-nullable int, so a new ExpenseEntry starts with ApprovalStatus 0 and an insert
        /// writes 0 unless it is set.
        /// </summary>
        private int _ApprovalStatus;
        
        /// <summary>
        /// Holds a string of up to 250 characters in the column; null is allowed.
        /// </summary>
        private string _ReceiptFile;

        #region Extensibility Method Declarations
        /// <summary>
        /// Same hook scheme as VendInvApprover: each Changing hook sees the proposed value first
        /// and each Changed hook runs after the events.
        /// </summary>
        partial void OnCreated();
        partial void OnRecIDChanging(int value);
        partial void OnRecIDChanged();
        partial void OnJobIDChanging(System.Nullable<int> value);
        partial void OnJobIDChanged();
        partial void OnVoucherNumberChanging(string value);
        partial void OnVoucherNumberChanged();
        partial void OnVoucherCompanyIdChanging(System.Nullable<int> value);
        partial void OnVoucherCompanyIdChanged();
        partial void OnApprovalStatusChanging(int value);
        partial void OnApprovalStatusChanged();
        partial void OnReceiptFileChanging(string value);
        partial void OnReceiptFileChanged();
        #endregion
        
        /// <summary>
        /// Called by LINQ to SQL for every loaded row as well as by user code; the only work is the
        /// OnCreated hook.
        /// </summary>
        public ExpenseEntry()
        {
            OnCreated();
        }
        
        /// <summary>
        /// RecID is the IDENTITY primary key: omitted from INSERT and copied back into _RecID after
        /// the row is inserted, so it reads 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecID
        {
            get
            {
                return this._RecID;
            }
            set
            {
                if ((this._RecID != value))
                {
                    this.OnRecIDChanging(value);
                    this.SendPropertyChanging();
                    this._RecID = value;
                    this.SendPropertyChanged("RecID");
                    this.OnRecIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int, so null and any job value are both valid; the guard skips null-to-null
        /// assignments.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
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
        
        /// <summary>
        /// Unlike VouchNo in VendInvApprover, this NVarChar(50) column has no CanBeNull=false, so
        /// null is allowed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(50)")]
        public string VoucherNumber
        {
            get
            {
                return this._VoucherNumber;
            }
            set
            {
                if ((this._VoucherNumber != value))
                {
                    this.OnVoucherNumberChanging(value);
                    this.SendPropertyChanging();
                    this._VoucherNumber = value;
                    this.SendPropertyChanged("VoucherNumber");
                    this.OnVoucherNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable-int column following the same nullable comparison in its setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherCompanyId", DbType="Int")]
        public System.Nullable<int> VoucherCompanyId
        {
            get
            {
                return this._VoucherCompanyId;
            }
            set
            {
                if ((this._VoucherCompanyId != value))
                {
                    this.OnVoucherCompanyIdChanging(value);
                    this.SendPropertyChanging();
                    this._VoucherCompanyId = value;
                    this.SendPropertyChanged("VoucherCompanyId");
                    this.OnVoucherCompanyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL mapped to int; any integer is accepted here, as the setter does no range
        /// check.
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
        
        /// <summary>
        /// NVarChar(250); a longer path or name string does not fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptFile", DbType="NVarChar(250)")]
        public string ReceiptFile
        {
            get
            {
                return this._ReceiptFile;
            }
            set
            {
                // Same guard and ordering as the other setters: Changing hook, PropertyChanging,
                // store, PropertyChanged, Changed hook.
                if ((this._ReceiptFile != value))
                {
                    this.OnReceiptFileChanging(value);
                    this.SendPropertyChanging();
                    this._ReceiptFile = value;
                    this.SendPropertyChanged("ReceiptFile");
                    this.OnReceiptFileChanged();
                }
            }
        }
 
        /// <summary>
        /// Subscribed by a tracking DataContext like the events on VendInvApprover; with no
        /// subscribers the Send methods do nothing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Uses this class's shared empty-name argument, so the changing notification does not
        /// identify the property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates a named argument per call so listeners can tell which ExpenseEntry property
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    public partial class VendInvRegFolderListResult
    {
        
        /// <summary>
        /// This class has no TableAttribute and implements no notification interfaces: LINQ to SQL
        /// can fill it from a result whose columns match by name, but it is never a tracked,
        /// updatable entity.
        /// </summary>
        private string _VouchNo;
        #region Extensibility Method Declarations
        /// <summary>
        /// Only hooks are offered; with no events, code outside the class cannot observe changes to
        /// VouchNo.
        /// </summary>
        partial void OnCreated();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();
        #endregion
        
        /// <summary>
        /// Runs OnCreated when LINQ to SQL builds each result row and when user code creates one
        /// directly.
        /// </summary>
        public VendInvRegFolderListResult()
        {
            OnCreated();
        }
        
        /// <summary>
        /// The result column is declared nvarchar(4) and non-null, so values read from it are at
        /// most four characters and not null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(4) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // With no event calls between the hooks, a setter here only runs the two partial
                // hooks around the store, and nothing is notified unless they are implemented.
                if ((this._VouchNo != value))
                {
                    this.OnVouchNoChanging(value);
                    this._VouchNo = value;
                    this.OnVouchNoChanged();
                }
            }
        }
    }
    
    public partial class VendInvNotificationListResult
    {
        
        /// <summary>
        /// A read-only style result row like VendInvRegFolderListResult: column mappings without a
        /// table or change notification.
        /// </summary>
        private int _CompId;
        
        private int _ResourceID;
        
        private string _EmpName;
        
        /// <summary>
        /// Email is the only column in this row allowed to be null, so code reading it should
        /// expect null.
        /// </summary>
        private string _Email;
        
        /// <summary>
        /// Typed as int rather than bool, matching its Int NOT NULL column, so any integer can
        /// arrive here.
        /// </summary>
        private int _DoSendMail;
        #region Extensibility Method Declarations
        /// <summary>
        /// Hooks for each of the five columns; unimplemented ones are dropped with their calls.
        /// </summary>
        partial void OnCreated();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnResourceIDChanging(int value);
        partial void OnResourceIDChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnDoSendMailChanging(int value);
        partial void OnDoSendMailChanged();
        #endregion
        
        /// <summary>
        /// Invoked for each materialized row before the fields are filled, so OnCreated sees
        /// default values only.
        /// </summary>
        public VendInvNotificationListResult()
        {
            OnCreated();
        }
        
        /// <summary>
        /// Int NOT NULL mapped to int; 0 until a row value is stored.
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
                // Equal values skip the hooks; otherwise only the Changing and Changed hooks run
                // around the store.
                if ((this._CompId != value))
                {
                    this.OnCompIdChanging(value);
                    this._CompId = value;
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int NOT NULL")]
        public int ResourceID
        {
            get
            {
                return this._ResourceID;
            }
            set
            {
                if ((this._ResourceID != value))
                {
                    this.OnResourceIDChanging(value);
                    this._ResourceID = value;
                    this.OnResourceIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Declared non-null, so a result row always carries a name, up to 255 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.OnEmpNameChanging(value);
                    this._EmpName = value;
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255) with NULL allowed, unlike EmpName above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.OnEmailChanging(value);
                    this._Email = value;
                    this.OnEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int; 0 on a new instance until filled from a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoSendMail", DbType="Int NOT NULL")]
        public int DoSendMail
        {
            get
            {
                return this._DoSendMail;
            }
            set
            {
                if ((this._DoSendMail != value))
                {
                    this.OnDoSendMailChanging(value);
                    this._DoSendMail = value;
                    this.OnDoSendMailChanged();
                }
            }
        }
    }
    
    public partial class GetSalesTaxLinesAdvanceDataResult
    {
        /// <summary>
        /// A result row with no table mapping and no events; every column is nullable, so any of
        /// these fields can be null even on a filled row.
        /// </summary>
        private System.Nullable<int> _SaleTaxCountryID;
        private System.Nullable<int> _LevelNumber;
        private System.Nullable<int> _JurisdictionId;
        private System.Nullable<int> _TaxCodeId;
        private string _TaxCode;
        private string _TaxName;
        private System.Nullable<int> _DebtorAccountId;
        private System.Nullable<int> _CreditorAccountId;
        private System.Nullable<decimal> _TaxRate;
        private System.Nullable<decimal> _Deductable;
        private System.Nullable<decimal> _TaxAmount;

        #region Extensibility Method Declarations
        /// <summary>
        /// Hooks for all eleven columns, each pair behaving as in the other result classes.
        /// </summary>
        partial void OnCreated();
        partial void OnSaleTaxCountryIDChanging(System.Nullable<int> value);
        partial void OnSaleTaxCountryIDChanged();
        partial void OnLevelNumberChanging(System.Nullable<int> value);
        partial void OnLevelNumberChanged();
        partial void OnJurisdictionIdChanging(System.Nullable<int> value);
        partial void OnJurisdictionIdChanged();
        partial void OnTaxCodeIdChanging(System.Nullable<int> value);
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

        /// <summary>
        /// The only constructor; it leaves every field null and runs OnCreated.
        /// </summary>
        public GetSalesTaxLinesAdvanceDataResult()
        {
            OnCreated();
        }

        /// <summary>
        /// Same mapping style as the other result classes, with spaces around the equals signs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleTaxCountryID", DbType = "Int")]
        public System.Nullable<int> SaleTaxCountryID
        {
            get
            {
                return this._SaleTaxCountryID;
            }
            set
            {
                // Nullable comparison: a change from null to a value, or the reverse, runs both
                // hooks; null to null runs none.
                if ((this._SaleTaxCountryID != value))
                {
                    this.OnSaleTaxCountryIDChanging(value);
                    this._SaleTaxCountryID = value;
                    this.OnSaleTaxCountryIDChanged();
                }
            }
        }

        /// <summary>
        /// Nullable Int; null stays null and is compared as a distinct value in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LevelNumber", DbType = "Int")]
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
                    this._LevelNumber = value;
                    this.OnLevelNumberChanged();
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionId", DbType = "Int")]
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
                    this._JurisdictionId = value;
                    this.OnJurisdictionIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeId", DbType = "Int")]
        public System.Nullable<int> TaxCodeId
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
                    this._TaxCodeId = value;
                    this.OnTaxCodeIdChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(50) string that may be null; ordinal comparison decides whether the hooks run.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCode", DbType = "NVarChar(50)")]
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
                    this._TaxCode = value;
                    this.OnTaxCodeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxName", DbType = "NVarChar(50)")]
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
                    this._TaxName = value;
                    this.OnTaxNameChanged();
                }
            }
        }

        /// <summary>
        /// DebtorAccountId and CreditorAccountId below are separate nullable ints; nothing here
        /// links or checks them against each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorAccountId", DbType = "Int")]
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
                    this._DebtorAccountId = value;
                    this.OnDebtorAccountIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorAccountId", DbType = "Int")]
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
                    this._CreditorAccountId = value;
                    this.OnCreditorAccountIdChanged();
                }
            }
        }

        /// <summary>
        /// Decimal(18,4) keeps four fractional digits, two more than TaxAmount, so a rate such as
        /// 12.5 travels as 12.5000 without loss while 0.12345 does not fit exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxRate", DbType = "Decimal(18,4)")]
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
                    this._TaxRate = value;
                    this.OnTaxRateChanged();
                }
            }
        }

        /// <summary>
        /// Also Decimal(18,4), allowing values with up to four fractional digits, for example
        /// 0.2500.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deductable", DbType = "Decimal(18,4)")]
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
                    this._Deductable = value;
                    this.OnDeductableChanged();
                }
            }
        }

        /// <summary>
        /// Decimal(18,2), the same scale as the amounts in VendInvApprover; a value such as 3.125
        /// carries more digits than this column holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxAmount", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> TaxAmount
        {
            get
            {
                return this._TaxAmount;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 5.00 over 5.0 is skipped
                // and neither hook runs.
                if ((this._TaxAmount != value))
                {
                    this.OnTaxAmountChanging(value);
                    this._TaxAmount = value;
                    this.OnTaxAmountChanged();
                }
            }
        }
    }
  }
