/*
 * Maps a row of dbo.PayModeCrComp to a LINQ to SQL entity that links to related rows: a set of
 * PayModeCrMethod and a set of Bank in EntitySet fields, and one PayModeCrType in an EntityRef.
 * Scalar setters skip equal values, then call the Changing hook, PropertyChanging, the store,
 * PropertyChanged and the Changed hook. Adding an item to or removing one from either set runs an
 * attach or detach callback that sets or clears that item's PayModeCrComp back-reference. The
 * PayModeCrType setter keeps the same back-reference in step. The nested metadata class marks the
 * three associations with Include.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// There are no comments for PayModeCrComp in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrComp")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PayModeCrComp.PayModeCrCompMetadata))]
    public partial class PayModeCrComp : INotifyPropertyChanging, INotifyPropertyChanged
    {

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks, each a no-op without a body. LINQ to SQL calls OnLoaded after
        /// materializing a row and OnValidate while submitting. Each Changing hook sees the
        /// proposed value before the field changes, and each Changed hook runs after
        /// PropertyChanged.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnPayModeIdChanging(int value);
        partial void OnPayModeIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnPayModeNameChanging(string value);
        partial void OnPayModeNameChanged();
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
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnChequeSeqChanging(System.Nullable<int> value);
        partial void OnChequeSeqChanged();
        partial void OnChequeBookNameChanging(string value);
        partial void OnChequeBookNameChanged();
        partial void OnChequeBookLayoutIdChanging(System.Nullable<int> value);
        partial void OnChequeBookLayoutIdChanged();
        partial void OnTitelChanging(string value);
        partial void OnTitelChanged();
        partial void OnMiscCheckPostingAccidChanging(System.Nullable<int> value);
        partial void OnMiscCheckPostingAccidChanged();
        partial void OnMiscCreditorArpAccIdChanging(System.Nullable<int> value);
        partial void OnMiscCreditorArpAccIdChanged();
        partial void OnChequeTransitNumberChanging(string value);
        partial void OnChequeTransitNumberChanged();
        partial void OnChequeInstitutionNumberChanging(string value);
        partial void OnChequeInstitutionNumberChanged();
        partial void OnChequeRoutingNumberChanging(string value);
        partial void OnChequeRoutingNumberChanged();
        partial void OnPayModeTypeIdChanging(System.Nullable<int> value);
        partial void OnPayModeTypeIdChanged();
        #endregion


        /// <summary>
        /// There are no comments for PayModeCrComp metadata in the schema.
        /// </summary>
        internal sealed class PayModeCrCompMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private PayModeCrCompMetadata()
            {
            }
            
            /// <summary>
            /// The metadata properties mirror same-named entity members only so that attributes can
            /// be placed on them. MetadataTypeAttribute applies those attributes to the matching
            /// members of PayModeCrComp, and plain entries here add no behaviour.
            /// </summary>
            public bool AllowCombinedPayment { get; set; }

            public Nullable<int> BankId { get; set; }

            /// <summary>
            /// Include tells RIA Services to serialize the Bank entities in this association
            /// together with the PayModeCrComp when the query has loaded them. Without it, the
            /// client would get the row without its banks.
            /// </summary>
            [Include]
            public EntitySet<Bank> Banks { get; set; }

            public Nullable<int> ChequeBookLayoutId { get; set; }

            public string ChequeBookName { get; set; }

            public Nullable<int> ChequeSeq { get; set; }

            public int CompId { get; set; }

            public Nullable<int> DefaultPayMethodId { get; set; }

            public string DefinitionFileName { get; set; }

            public string EntryFileName { get; set; }

            public string FilePath { get; set; }

            public bool IsActive { get; set; }

            public bool IsDefault { get; set; }

            /// <summary>
            /// Same treatment for the single related PayModeCrType: it is sent along with the
            /// entity when loaded.
            /// </summary>
            [Include]
            public PayModeCrType PayModeCrType { get; set; }
            
            /// <summary>
            /// Same treatment for the PayModeCrMethod set, which is matched on PayModeTypeId.
            /// </summary>
            [Include]
            public EntitySet<PayModeCrMethod> PayModeCrMethods { get; set; }

            public int PayModeId { get; set; }

            public int RecId { get; set; }
        }

        /// <summary>
        /// PayModeId is an ordinary NOT NULL int column in this mapping. RecId is the primary key.
        /// </summary>
        private int _PayModeId;
        
        private int _CompId;
        
        private string _PayModeName;
        
        private Nullable<int> _DefaultPayMethodId;
        
        private bool _AllowCombinedPayment;
        
        private bool _IsActive;
        
        private bool _IsDefault;
        
        private Nullable<int> _BankId;
        
        private string _FilePath;
        
        private string _EntryFileName;
        
        private string _DefinitionFileName;
        
        private int _RecId;
        
        private Nullable<int> _ChequeSeq;
        
        private string _ChequeBookName;
        
        private Nullable<int> _ChequeBookLayoutId;
        
        private string _Titel;
        
        private Nullable<int> _MiscCheckPostingAccid;
        
        private Nullable<int> _MiscCreditorArpAccId;
        
        private string _ChequeTransitNumber;
        
        private string _ChequeInstitutionNumber;
        
        private string _ChequeRoutingNumber;
        
        private Nullable<int> _PayModeTypeId;
        
        /// <summary>
        /// Storage for the associations; the AssociationAttribute Storage names point at these
        /// three fields. The constructor must create both sets with their callbacks before any item
        /// is added.
        /// </summary>
        private EntitySet<PayModeCrMethod> _PayModeCrMethods;

        private EntitySet<Bank> _Banks;
        
        /// <summary>
        /// Holds at most one PayModeCrType. A default EntityRef has neither a loaded nor an
        /// assigned value until LINQ to SQL or the PayModeCrType setter fills it.
        /// </summary>
        private EntityRef<PayModeCrType> _PayModeCrTypes;
        
        #region Constructor
        public PayModeCrComp()
        {
            // Each EntitySet receives attach and detach callbacks, which run whenever an item is
            // added to or removed from that set. The callbacks are what maintain each item's
            // PayModeCrComp back-reference.
            this._PayModeCrMethods = new EntitySet<PayModeCrMethod>(new Action<PayModeCrMethod>(this.attach_PayModeCrMethods), new Action<PayModeCrMethod>(this.detach_PayModeCrMethods));
            this._Banks = new EntitySet<Bank>(new Action<Bank>(this.attach_Banks), new Action<Bank>(this.detach_Banks));
            // An explicit empty reference. The PayModeCrType setter recognises this state through
            // HasLoadedOrAssignedValue being false.
            this._PayModeCrTypes = default(EntityRef<PayModeCrType>);
            // OnCreated runs last, so an implementation already finds both sets created.
            OnCreated();
        }
        #endregion
        #region Simple Properties

        /// <summary>
        /// There are no comments for Property PayModeId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL")]
        public int PayModeId
        {
            get
            {
                return this._PayModeId;
            }
            set
            {
                // Without IsPrimaryKey, changing PayModeId on a tracked object becomes a plain
                // column update. Assigning the same value is ignored, like every setter here.
                if ((this._PayModeId != value))
                {
                    this.OnPayModeIdChanging(value);
                    this.SendPropertyChanging();
                    this._PayModeId = value;
                    this.SendPropertyChanged("PayModeId");
                    this.OnPayModeIdChanged();
                }
            }
        }

        /// <summary>
        /// There are no comments for Property CompId in the schema.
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
                // CompId also keys the Banks association. Changing it changes which Bank rows the
                // association matches, not just this column.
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
        /// There are no comments for Property PayModeName in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeName", DbType="nvarchar(255)")]
        public string PayModeName
        {
            get
            {
                return this._PayModeName;
            }
            set
            {
                // PayModeName is nvarchar(255) without NOT NULL, so null is a valid value. String
                // != compares contents, so null to null or "A" to "A" raises no events.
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

        /// <summary>
        /// There are no comments for Property DefaultPayMethodId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPayMethodId", DbType="Int")]
        public Nullable<int> DefaultPayMethodId
        {
            get
            {
                return this._DefaultPayMethodId;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null against a
                // number as different. Setting null when already null raises nothing, while going
                // from 5 to null raises both events.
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
        
        /// <summary>
        /// There are no comments for Property AllowCombinedPayment in the schema.
        /// </summary>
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
        
        /// <summary>
        /// There are no comments for Property IsActive in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // Bool comparison means setting true on an already active row is ignored; only a
                // real flip reaches the hooks and events.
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
        
        /// <summary>
        /// There are no comments for Property IsDefault in the schema.
        /// </summary>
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

        /// <summary>
        /// There are no comments for Property BankId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
        public Nullable<int> BankId
        {
            get
            {
                return this._BankId;
            }
            set
            {
                // BankId is a nullable column that none of the shown associations use as a key.
                // Banks are matched on CompId instead.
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
        /// There are no comments for Property FilePath in the schema.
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
        
        /// <summary>
        /// There are no comments for Property EntryFileName in the schema.
        /// </summary>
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
        
        /// <summary>
        /// There are no comments for Property DefinitionFileName in the schema.
        /// </summary>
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
        
        /// <summary>
        /// There are no comments for Property RecId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // RecId is the IDENTITY primary key. The database generates it and
                // AutoSync.OnInsert copies it back after insert, so a new object holds 0 until it
                // has been submitted.
                if ((this._RecId != value))
                {
                    this.OnRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }

        /// <summary>
        /// There are no comments for Property ChequeSeq in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeSeq", DbType="Int")]
        public Nullable<int> ChequeSeq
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
        
        /// <summary>
        /// There are no comments for Property ChequeBookName in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeBookName", DbType="NVarChar(50)")]
        public string ChequeBookName
        {
            get
            {
                return this._ChequeBookName;
            }
            set
            {
                // The mapping limits ChequeBookName to NVarChar(50), as it does the three cheque
                // number columns below. The setters do not check length.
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
        
        /// <summary>
        /// There are no comments for Property ChequeBookLayoutId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeBookLayoutId", DbType="Int")]
        public Nullable<int> ChequeBookLayoutId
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
        
        /// <summary>
        /// There are no comments for Property Titel in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titel", DbType="NVarChar(255)")]
        public string Titel
        {
            get
            {
                return this._Titel;
            }
            set
            {
                if ((this._Titel != value))
                {
                    this.OnTitelChanging(value);
                    this.SendPropertyChanging();
                    this._Titel = value;
                    this.SendPropertyChanged("Titel");
                    this.OnTitelChanged();
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Property MiscCheckPostingAccid in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscCheckPostingAccid", DbType="Int")]
        public Nullable<int> MiscCheckPostingAccid
        {
            get
            {
                return this._MiscCheckPostingAccid;
            }
            set
            {
                if ((this._MiscCheckPostingAccid != value))
                {
                    this.OnMiscCheckPostingAccidChanging(value);
                    this.SendPropertyChanging();
                    this._MiscCheckPostingAccid = value;
                    this.SendPropertyChanged("MiscCheckPostingAccid");
                    this.OnMiscCheckPostingAccidChanged();
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Property MiscCreditorArpAccId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscCreditorArpAccId", DbType="Int")]
        public Nullable<int> MiscCreditorArpAccId
        {
            get
            {
                return this._MiscCreditorArpAccId;
            }
            set
            {
                if ((this._MiscCreditorArpAccId != value))
                {
                    this.OnMiscCreditorArpAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._MiscCreditorArpAccId = value;
                    this.SendPropertyChanged("MiscCreditorArpAccId");
                    this.OnMiscCreditorArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Property ChequeTransitNumber in the schema.
        /// </summary>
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
        /// There are no comments for Property ChequeInstitutionNumber in the schema.
        /// </summary>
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
        
        /// <summary>
        /// There are no comments for Property ChequeRoutingNumber in the schema.
        /// </summary>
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

        /// <summary>
        /// There are no comments for Property PayModeTypeId in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeTypeId", DbType="Int")]
        public Nullable<int> PayModeTypeId
        {
            get
            {
                return this._PayModeTypeId;
            }
            set
            {
                // PayModeTypeId keys both PayModeCrMethods and PayModeCrType. This setter changes
                // only the column value and leaves the _PayModeCrTypes reference and the method
                // set as they are.
                if ((this._PayModeTypeId != value))
                {
                    this.OnPayModeTypeIdChanging(value);
                    this.SendPropertyChanging();
                    this._PayModeTypeId = value;
                    this.SendPropertyChanged("PayModeTypeId");
                    this.OnPayModeTypeIdChanged();
                }
            }
        }
        #endregion
        #region Child Properties
        
        /// <summary>
        /// Matches PayModeCrMethod rows whose PayModeTypeId equals this row's PayModeTypeId. For
        /// example, a PayModeCrComp with PayModeTypeId 3 relates to every method row with
        /// PayModeTypeId 3.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrComp_PayModeCrMethod", Storage="_PayModeCrMethods", ThisKey="PayModeTypeId", OtherKey="PayModeTypeId")]
        public EntitySet<PayModeCrMethod> PayModeCrMethods
        {
            get
            {
                return this._PayModeCrMethods;
            }
            set
            {
                // Assign replaces the contents of the existing set rather than the set object
                // itself. The attach and detach callbacks wired in the constructor therefore keep
                // running for items that come and go.
                this._PayModeCrMethods.Assign(value);
            }
        }

        /// <summary>
        /// There are no comments for Banks in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrComp_Bank", Storage="_Banks", ThisKey="CompId", OtherKey="CompId")]
        public EntitySet<Bank> Banks
        {
            // Matched on CompId in both tables, so every Bank row of the same company falls in
            // this set. For example, CompId 7 selects all Bank rows with CompId 7.
            get
            {
                return this._Banks;
            }
            set
            {
                this._Banks.Assign(value);
            }
        }
        
        /// <summary>
        /// There are no comments for PayModeCrType in the schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrComp_PayModeCrType", Storage="_PayModeCrTypes", ThisKey="PayModeTypeId", OtherKey="PayModeTypeId", IsUnique=true, IsForeignKey=false)]
        public PayModeCrType PayModeCrType
        {
            // Reading Entity returns whatever the EntityRef holds. Under deferred loading, LINQ to
            // SQL may fetch the related row on first access.
            get
            {
                return this._PayModeCrTypes.Entity;
            }
            set
            {
                PayModeCrType previousValue = this._PayModeCrTypes.Entity;
                // Proceeds when the value differs, or when the reference has never been loaded or
                // assigned. The second case lets a first assignment, even of null or of the value
                // already returned, take effect and mark the reference as assigned.
                if (((previousValue != value) 
                            || (this._PayModeCrTypes.HasLoadedOrAssignedValue == false)))
                {
                    // Raised once before either end of the link changes, so the tracker records
                    // this entity as modified.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Unlinks the previous PayModeCrType on both ends first, so it is not left
                        // pointing at this object after the switch.
                        this._PayModeCrTypes.Entity = null;
                        previousValue.PayModeCrComp = null;
                    }
                    // Stores the new value, then sets its back-reference so navigation works from
                    // either side. Assigning null leaves the old link cleared and no new one made.
                    this._PayModeCrTypes.Entity = value;
                    if ((value != null))
                    {
                        value.PayModeCrComp = this;
                    }
                    this.SendPropertyChanged("PayModeCrType");
                }
            }
        }
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Also called by the association callbacks and the PayModeCrType setter, so edits to
        /// related entities mark this entity as changing too. One shared static args object serves
        /// every call.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new args each time because they carry the changed property's name, for example
        /// "PayModeCrType" after the reference setter runs.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Runs when a PayModeCrMethod is added to PayModeCrMethods, directly or through Assign. It
        /// marks this entity as changing, then points the method's PayModeCrComp at this object.
        /// </summary>
        private void attach_PayModeCrMethods(PayModeCrMethod entity)
        {
            this.SendPropertyChanging();
            entity.PayModeCrComp = this;
        }
        
        /// <summary>
        /// Runs when a PayModeCrMethod leaves the set. It clears the method's back-reference so it
        /// no longer refers to this PayModeCrComp.
        /// </summary>
        private void detach_PayModeCrMethods(PayModeCrMethod entity)
        {
            this.SendPropertyChanging();
            entity.PayModeCrComp = null;
        }

        /// <summary>
        /// Same pattern for Bank: adding to Banks makes the bank's PayModeCrComp point here.
        /// </summary>
        private void attach_Banks(Bank entity)
        {
            this.SendPropertyChanging();
            entity.PayModeCrComp = this;
        }

        /// <summary>
        /// Removing a Bank from Banks clears its PayModeCrComp back-reference.
        /// </summary>
        private void detach_Banks(Bank entity)
        {
            this.SendPropertyChanging();
            entity.PayModeCrComp = null;
        }
    }
}
