/*
 * Defines client-side RIA Services entity types for pay-mode settings in finance administration.
 * PayMode holds one pay mode's cheque, bank and file settings, PayModeCrComp and PayModeCrMethod
 * are rows identified by composite keys, PayModeList pairs a pay method with a description, and
 * Ressource links to a FinAccountApprover. Data-member setters share one sequence: skip when
 * unchanged, raise changing, validate, store, raise changed, so the Entity base sees each change
 * while the old value is still stored. Keys marked non-editable with an allowed initial value skip
 * that pair and raise only PropertyChanged. Each GetIdentity returns the key value, or an
 * EntityKey built from the key fields in a fixed order.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PayMode' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Daily")]
    public sealed class PayMode : Entity
    {
        /// <summary>
        /// Backing fields hold the current values. Change tracking and validation happen only in
        /// the property setters, so assigning these fields directly skips both.
        /// </summary>
        private bool _allowCombinedPayment;
        private System.Nullable<int> _bankId;
        private System.Nullable<int> _checkType;
        private System.Nullable<int> _chequeBookLayoutId;
        private string _chequeBookName;
        private string _chequeInstitutionNumber;
        private string _chequeRoutingNumber;
        private System.Nullable<int> _chequeSeq;
        private string _chequeTransitNumber;
        /// <summary>
        /// _compId is a plain int, so a new PayMode starts with 0 here, while the
        /// System.Nullable&lt;int&gt; fields start as null and the bools as false.
        /// </summary>
        private int _compId;
        private System.Nullable<int> _defaultPayMethodId;
        private bool _definitionFileCreate;
        private string _definitionFileName;
        private string _entryFileName;
        private string _filePath;
        private bool _isActive;
        private bool _isDefault;
        private string _payFileProcedure;
        /// <summary>
        /// _payModeId backs the key property and is also the value GetIdentity returns.
        /// </summary>
        private int _payModeId;
        private string _payModeName;
        private string _payModeNo;
        
        /// <summary>
        /// The parameterless constructor leaves every field at its default; values arrive through
        /// the property setters.
        /// </summary>
        public PayMode()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal marks the value for optimistic
        /// concurrency, so its original value is sent back with an update for comparison. The same
        /// attribute trio appears on most properties in these classes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowCombinedPayment
        {
            get
            {
                return this._allowCombinedPayment;
            }
            set
            {
                // The inequality guard makes a same-value assignment a no-op: no events fire, no
                // validation runs and the entity is not marked changed, so setting true when the
                // field is already true does nothing.
                if ((this._allowCombinedPayment != value))
                {
                    // Changing is raised before validation and the store, so the base is told
                    // about the change while the old value is still in the field; moving it after
                    // the assignment would hand the base the new value instead.
                    this.RaiseDataMemberChanging("AllowCombinedPayment");
                    // Validation runs on the incoming value against this property's attributes
                    // before the field is overwritten.
                    this.ValidateProperty("AllowCombinedPayment", value);
                    this._allowCombinedPayment = value;
                    // Changed is raised after the store, so listeners that read the property see
                    // the new value.
                    this.RaiseDataMemberChanged("AllowCombinedPayment");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                // The nullable comparison is lifted: null against null counts as equal and is
                // skipped, while null to 5 or 5 to null counts as a change.
                if ((this._bankId != value))
                {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CheckType
        {
            get
            {
                return this._checkType;
            }
            set
            {
                if ((this._checkType != value))
                {
                    this.RaiseDataMemberChanging("CheckType");
                    this.ValidateProperty("CheckType", value);
                    this._checkType = value;
                    this.RaiseDataMemberChanged("CheckType");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ChequeBookLayoutId
        {
            get
            {
                return this._chequeBookLayoutId;
            }
            set
            {
                if ((this._chequeBookLayoutId != value))
                {
                    this.RaiseDataMemberChanging("ChequeBookLayoutId");
                    this.ValidateProperty("ChequeBookLayoutId", value);
                    this._chequeBookLayoutId = value;
                    this.RaiseDataMemberChanged("ChequeBookLayoutId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) is checked by ValidateProperty on each real change, so a 51-character
        /// name is reported as invalid. String inequality compares contents, so an equal string in
        /// a different instance is skipped.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ChequeBookName
        {
            get
            {
                return this._chequeBookName;
            }
            set
            {
                if ((this._chequeBookName != value))
                {
                    this.RaiseDataMemberChanging("ChequeBookName");
                    this.ValidateProperty("ChequeBookName", value);
                    this._chequeBookName = value;
                    this.RaiseDataMemberChanged("ChequeBookName");
                }
            }
        }
        
        /// <summary>
        /// Institution, routing and transit numbers are stored as strings of at most 50 characters
        /// rather than numbers, so leading zeros are kept exactly as entered.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ChequeInstitutionNumber
        {
            get
            {
                return this._chequeInstitutionNumber;
            }
            set
            {
                if ((this._chequeInstitutionNumber != value))
                {
                    this.RaiseDataMemberChanging("ChequeInstitutionNumber");
                    this.ValidateProperty("ChequeInstitutionNumber", value);
                    this._chequeInstitutionNumber = value;
                    this.RaiseDataMemberChanged("ChequeInstitutionNumber");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ChequeRoutingNumber
        {
            get
            {
                return this._chequeRoutingNumber;
            }
            set
            {
                if ((this._chequeRoutingNumber != value))
                {
                    this.RaiseDataMemberChanging("ChequeRoutingNumber");
                    this.ValidateProperty("ChequeRoutingNumber", value);
                    this._chequeRoutingNumber = value;
                    this.RaiseDataMemberChanged("ChequeRoutingNumber");
                }
            }
        }
        
        /// <summary>
        /// The sequence is nullable, so a pay mode may carry no cheque sequence value at all.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ChequeSeq
        {
            get
            {
                return this._chequeSeq;
            }
            set
            {
                if ((this._chequeSeq != value))
                {
                    this.RaiseDataMemberChanging("ChequeSeq");
                    this.ValidateProperty("ChequeSeq", value);
                    this._chequeSeq = value;
                    this.RaiseDataMemberChanged("ChequeSeq");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ChequeTransitNumber
        {
            get
            {
                return this._chequeTransitNumber;
            }
            set
            {
                if ((this._chequeTransitNumber != value))
                {
                    this.RaiseDataMemberChanging("ChequeTransitNumber");
                    this.ValidateProperty("ChequeTransitNumber", value);
                    this._chequeTransitNumber = value;
                    this.RaiseDataMemberChanged("ChequeTransitNumber");
                }
            }
        }
        
        /// <summary>
        /// CompId is ordinary data in this class, not part of the key, so it follows the full
        /// changing, validate, changed sequence.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> DefaultPayMethodId
        {
            get
            {
                return this._defaultPayMethodId;
            }
            set
            {
                if ((this._defaultPayMethodId != value))
                {
                    this.RaiseDataMemberChanging("DefaultPayMethodId");
                    this.ValidateProperty("DefaultPayMethodId", value);
                    this._defaultPayMethodId = value;
                    this.RaiseDataMemberChanged("DefaultPayMethodId");
                }
            }
        }
        
        /// <summary>
        /// A plain bool flag; false by default on a new instance.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool DefinitionFileCreate
        {
            get
            {
                return this._definitionFileCreate;
            }
            set
            {
                if ((this._definitionFileCreate != value))
                {
                    this.RaiseDataMemberChanging("DefinitionFileCreate");
                    this.ValidateProperty("DefinitionFileCreate", value);
                    this._definitionFileCreate = value;
                    this.RaiseDataMemberChanged("DefinitionFileCreate");
                }
            }
        }
        
        /// <summary>
        /// The definition and entry file names share a 255-character limit.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string DefinitionFileName
        {
            get
            {
                return this._definitionFileName;
            }
            set
            {
                if ((this._definitionFileName != value))
                {
                    this.RaiseDataMemberChanging("DefinitionFileName");
                    this.ValidateProperty("DefinitionFileName", value);
                    this._definitionFileName = value;
                    this.RaiseDataMemberChanged("DefinitionFileName");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string EntryFileName
        {
            get
            {
                return this._entryFileName;
            }
            set
            {
                if ((this._entryFileName != value))
                {
                    this.RaiseDataMemberChanging("EntryFileName");
                    this.ValidateProperty("EntryFileName", value);
                    this._entryFileName = value;
                    this.RaiseDataMemberChanged("EntryFileName");
                }
            }
        }
        
        /// <summary>
        /// FilePath allows up to 500 characters, the longest limit declared in PayMode.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                if ((this._filePath != value))
                {
                    this.RaiseDataMemberChanging("FilePath");
                    this.ValidateProperty("FilePath", value);
                    this._filePath = value;
                    this.RaiseDataMemberChanged("FilePath");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsDefault
        {
            get
            {
                return this._isDefault;
            }
            set
            {
                if ((this._isDefault != value))
                {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }
        
        /// <summary>
        /// PayFileProcedure is a string of at most 255 characters and follows the same tracked
        /// setter sequence.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string PayFileProcedure
        {
            get
            {
                return this._payFileProcedure;
            }
            set
            {
                if ((this._payFileProcedure != value))
                {
                    this.RaiseDataMemberChanging("PayFileProcedure");
                    this.ValidateProperty("PayFileProcedure", value);
                    this._payFileProcedure = value;
                    this.RaiseDataMemberChanged("PayFileProcedure");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key take a value when the entity is
        /// first populated but not be edited afterwards; with Key it defines this entity's
        /// identity.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                // A key setter raises only PropertyChanged, without the changing and changed pair,
                // so a key assignment notifies bindings without going through the data-member
                // change path used by the other properties.
                if ((this._payModeId != value))
                {
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaisePropertyChanged("PayModeId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string PayModeName
        {
            get
            {
                return this._payModeName;
            }
            set
            {
                if ((this._payModeName != value))
                {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        
        /// <summary>
        /// PayModeNo is the only Required member of PayMode: null or an empty string fails
        /// validation, as does anything longer than 20 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(20)]
        public string PayModeNo
        {
            get
            {
                return this._payModeNo;
            }
            set
            {
                if ((this._payModeNo != value))
                {
                    this.RaiseDataMemberChanging("PayModeNo");
                    this.ValidateProperty("PayModeNo", value);
                    this._payModeNo = value;
                    this.RaiseDataMemberChanged("PayModeNo");
                }
            }
        }
        
        /// <summary>
        /// The identity is the boxed key, so two PayMode instances with PayModeId 12 yield the same
        /// identity value.
        /// </summary>
        public override object GetIdentity()
        {
            return this._payModeId;
        }
        
        /// <summary>
        /// Returns the default text value.
        /// </summary>
        public override string ToString()
        {
            // Falls back to an empty string, so callers never get null when PayModeName is unset.
            return this.PayModeName ?? string.Empty;
        }
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PayModeCrComp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Daily")]
    public sealed class PayModeCrComp : Entity
    {
        /// <summary>
        /// All three int key fields default to 0, so a fresh PayModeCrComp has identity (0, 0, 0)
        /// until they are assigned.
        /// </summary>
        private int _compId;
        /// <summary>
        /// The two nullable account ids are the only non-key members and may each be absent.
        /// </summary>
        private System.Nullable<int> _miscCheckPostingAccid;
        private System.Nullable<int> _miscCreditorArpAccId;
        private int _payModeId;
        private int _recId;
        
        public PayModeCrComp()
        {
        }
        
        /// <summary>
        /// CompId is part of a three-part key here, unlike in PayMode where it is ordinary data, so
        /// its setter raises only PropertyChanged.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// An optional account id; changes follow the full tracked sequence, and null to null is
        /// skipped.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> MiscCheckPostingAccid
        {
            get
            {
                return this._miscCheckPostingAccid;
            }
            set
            {
                if ((this._miscCheckPostingAccid != value))
                {
                    this.RaiseDataMemberChanging("MiscCheckPostingAccid");
                    this.ValidateProperty("MiscCheckPostingAccid", value);
                    this._miscCheckPostingAccid = value;
                    this.RaiseDataMemberChanged("MiscCheckPostingAccid");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> MiscCreditorArpAccId
        {
            get
            {
                return this._miscCreditorArpAccId;
            }
            set
            {
                if ((this._miscCreditorArpAccId != value))
                {
                    this.RaiseDataMemberChanging("MiscCreditorArpAccId");
                    this.ValidateProperty("MiscCreditorArpAccId", value);
                    this._miscCreditorArpAccId = value;
                    this.RaiseDataMemberChanged("MiscCreditorArpAccId");
                }
            }
        }
        
        /// <summary>
        /// PayModeId is the second part of the composite key and also raises only PropertyChanged.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaisePropertyChanged("PayModeId");
                }
            }
        }
        
        /// <summary>
        /// RecId is both a key part and marked DatabaseGenerated Identity, so its value is meant to
        /// come from the database on insert; until assigned it stays 0.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // The argument order fixes the key's component order: CompId 1, PayModeId 3 and RecId
            // 9 give EntityKey.Create(1, 3, 9), and swapping arguments would produce a different
            // key.
            return EntityKey.Create(this._compId, this._payModeId, this._recId);
        }
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PayModeCrMethod' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Daily")]
    public sealed class PayModeCrMethod : Entity
    {
        /// <summary>
        /// _buildNo is the only nullable field; _recId is computed by the database and is not part
        /// of the key.
        /// </summary>
        private System.Nullable<int> _buildNo;
        private int _payMethodId;
        private int _payModeTypeId;
        private int _recId;
        
        public PayModeCrMethod()
        {
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                if ((this._buildNo != value))
                {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        /// <summary>
        /// PayMethodId is the first part of the two-part key and raises only PropertyChanged on
        /// change.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                if ((this._payMethodId != value))
                {
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaisePropertyChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// PayModeTypeId is the second key part, with the same restricted setter.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PayModeTypeId
        {
            get
            {
                return this._payModeTypeId;
            }
            set
            {
                if ((this._payModeTypeId != value))
                {
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaisePropertyChanged("PayModeTypeId");
                }
            }
        }
        
        /// <summary>
        /// RecId is marked DatabaseGenerated Computed but is not a key, so unlike the key members
        /// it follows the full changing, validate, changed sequence.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // Identity combines PayMethodId and then PayModeTypeId; RecId is left out, so two rows
            // that differ only in RecId share one identity.
            return EntityKey.Create(this._payMethodId, this._payModeTypeId);
        }
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PayModeList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Daily")]
    public sealed class PayModeList : Entity
    {
        /// <summary>
        /// _payMethodId alone is the key; _compId and _payModeId are ordinary data.
        /// </summary>
        private int _compId;
        private string _methodDescr;
        private int _payMethodId;
        private int _payModeId;
        
        public PayModeList()
        {
        }
        
        /// <summary>
        /// CompId is ordinary data here and uses the full tracked setter sequence.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null or empty description; no length limit is declared for it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        public string MethodDescr
        {
            get
            {
                return this._methodDescr;
            }
            set
            {
                if ((this._methodDescr != value))
                {
                    this.RaiseDataMemberChanging("MethodDescr");
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        
        /// <summary>
        /// PayMethodId is the sole key of PayModeList and raises only PropertyChanged.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                if ((this._payMethodId != value))
                {
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaisePropertyChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// PayModeId is ordinary data, so identity depends only on PayMethodId: two rows with the
        /// same PayMethodId but different PayModeId values share one identity.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // Returns the single key as the identity, for example 4 for PayMethodId 4.
            return this._payMethodId;
        }
        
        /// <summary>
        /// Returns the default text value.
        /// </summary>
        public override string ToString()
        {
            // Returns MethodDescr as stored with no fallback, so an instance whose description was
            // never set gives null, unlike PayMode.ToString.
            return this.MethodDescr;
        }
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Ressource' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Daily")]
    public sealed class Ressource : Entity
    {
        /// <summary>
        /// The EntityRef wraps the associated FinAccountApprover. The property getter creates it on
        /// first access, so it is null until then.
        /// </summary>
        private EntityRef<FinAccountApprover> _finAccountApprover;
        /// <summary>
        /// _ressID is this entity's key and also the foreign key value matched against a
        /// FinAccountApprover's ResourceId.
        /// </summary>
        private int _ressID;
        private string _ressNavn;
        
        public Ressource()
        {
        }
        
        /// <summary>
        /// The association links RessID on this side to ResourceId on FinAccountApprover, and
        /// IsForeignKey=true marks this side as holding the foreign key. The property has no
        /// DataMember, so it is not serialized with the data members.
        /// </summary>
        [Association("FinAccountApprover_Ressource", "RessID", "ResourceId", IsForeignKey=true)]
        public FinAccountApprover FinAccountApprover
        {
            get
            {
                if ((this._finAccountApprover == null))
                {
                    // The reference is created with the filter, so it resolves to the approver
                    // whose ResourceId equals the current RessID.
                    this._finAccountApprover = new EntityRef<FinAccountApprover>(this, "FinAccountApprover", this.FilterFinAccountApprover);
                }
                return this._finAccountApprover.Entity;
            }
            set
            {
                // Reading through the property rather than the field makes sure
                // _finAccountApprover exists before the steps below use it.
                FinAccountApprover previous = this.FinAccountApprover;
                if ((previous != value))
                {
                    // Validation runs before either side of the link is touched.
                    this.ValidateProperty("FinAccountApprover", value);
                    // The old approver is detached first: the reference is cleared and its RessFin
                    // back-pointer is set to null, so it no longer points at this resource.
                    if ((previous != null))
                    {
                        this._finAccountApprover.Entity = null;
                        previous.RessFin = null;
                    }
                    // The foreign key follows the new value: an approver with ResourceId 7 sets
                    // RessID to 7, and null resets it to 0. Because RessID is also the key, this
                    // changes the value GetIdentity returns.
                    if ((value != null))
                    {
                        this.RessID = value.ResourceId;
                    }
                    else
                    {
                        this.RessID = default(int);
                    }
                    // The reference is stored only after RessID is updated, so the stored entity
                    // and the filter agree.
                    this._finAccountApprover.Entity = value;
                    if ((value != null))
                    {
                        // The back-pointer is set last, so the new approver's RessFin refers to
                        // this resource.
                        value.RessFin = this;
                    }
                    // Only PropertyChanged is raised for the association itself; the data-member
                    // change for RessID was already raised through its own setter.
                    this.RaisePropertyChanged("FinAccountApprover");
                }
            }
        }
        
        /// <summary>
        /// RessID has no ConcurrencyCheck and no Editable restriction, unlike the keys in the other
        /// classes. It follows the full changing and changed sequence and can be reassigned, as the
        /// FinAccountApprover setter does.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn is required and limited to 255 characters; it has no ConcurrencyCheck, and
        /// RoundtripOriginal sends its original value back with updates.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// The filter for the EntityRef: with RessID 7, only an approver whose ResourceId is 7
        /// qualifies, and with RessID 0 only one whose ResourceId is 0.
        /// </summary>
        private bool FilterFinAccountApprover(FinAccountApprover entity)
        {
            return (entity.ResourceId == this.RessID);
        }
        
        /// <summary>
        /// Identity is the single int key RessID, so it shifts whenever the FinAccountApprover
        /// setter rewrites RessID.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }
    }
}
