/*
 * Defines two client-side RIA Services entities. CreditorApproval ties an ARP account (id, number,
 * name) to an optional resource, with a priority, a trigger amount and active and move flags.
 * CreditorApprovalNewList is a plain account key-and-name pair. Each scalar setter skips equal
 * values, validates through the data-annotation attributes, writes the field and raises change
 * notifications, so the base Entity tracks edits. The two types share no state and hold no
 * associations, and each reports its integer key from GetIdentity.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'CreditorApproval' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApp" +
        "roval")]
    public sealed class CreditorApproval : Entity {
        /// <summary>
        /// These fields are meant to be written only through the setters, because a direct write
        /// skips validation and change tracking.
        /// </summary>
        private bool _allowMove;
        private int _arpAccId;
        private string _arpAccName;
        private string _arpAccNo;
        private string _empName;
        private bool _isActive;
        private int? _priority;
        private int _recordId;
        private int? _resourceId;
        private decimal? _triggerAmount;
        public CreditorApproval() {
        }
        /// <summary>
        /// Every CreditorApproval data member carries ConcurrencyCheck and RoundtripOriginal, so
        /// all loaded values, the flags included, go back with an update for comparison on the
        /// server.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool AllowMove {
            get {
                return this._allowMove;
            }
            set {
                // An unchanged value exits without validation or events, so for the bool flags
                // only a real toggle marks the entity modified.
                if ((this._allowMove != value)) {
                    this.RaiseDataMemberChanging("AllowMove");
                    this.ValidateProperty("AllowMove", value);
                    this._allowMove = value;
                    this.RaiseDataMemberChanged("AllowMove");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        /// <summary>
        /// Required makes ValidateProperty reject a null or empty name at assignment; ArpAccNo
        /// below has the same rule, while EmpName may be null.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        /// <summary>
        /// Priority and TriggerAmount are nullable. The lifted != in their setters treats null to
        /// null as no change, but null to 0 counts as a change and raises events.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? Priority {
            get {
                return this._priority;
            }
            set {
                if ((this._priority != value)) {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        /// <summary>
        /// RecordId is the key and identity and can be set only as an initial value; its setter
        /// raises just PropertyChanged, not the data-member pair.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// Being nullable, ResourceId lets a record carry no resource at all.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? TriggerAmount {
            get {
                return this._triggerAmount;
            }
            set {
                if ((this._triggerAmount != value)) {
                    this.RaiseDataMemberChanging("TriggerAmount");
                    this.ValidateProperty("TriggerAmount", value);
                    this._triggerAmount = value;
                    this.RaiseDataMemberChanged("TriggerAmount");
                }
            }
        }
        /// <summary>
        /// Returns the RecordId key boxed as the entity's identity.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
    
    /// <summary>
    /// The 'CreditorApprovalNewList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApp" +
        "roval")]
    public sealed class CreditorApprovalNewList : Entity {
        private int _accountId;
        private string _accountName;
        public CreditorApprovalNewList() {
        }
        /// <summary>
        /// AccountId is both key and identity and can be given only an initial value; like the
        /// other keys, its setter raises only PropertyChanged.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int AccountId {
            get {
                return this._accountId;
            }
            set {
                if ((this._accountId != value)) {
                    this.ValidateProperty("AccountId", value);
                    this._accountId = value;
                    this.RaisePropertyChanged("AccountId");
                }
            }
        }
        /// <summary>
        /// AccountName has no RoundtripOriginal or ConcurrencyCheck, so, unlike the
        /// CreditorApproval members, its loaded value is not sent back for comparison. It also has
        /// no Required rule, so null is accepted.
        /// </summary>
        [DataMember()]
        public string AccountName {
            get {
                return this._accountName;
            }
            set {
                if ((this._accountName != value)) {
                    this.RaiseDataMemberChanging("AccountName");
                    this.ValidateProperty("AccountName", value);
                    this._accountName = value;
                    this.RaiseDataMemberChanged("AccountName");
                }
            }
        }
        public override object GetIdentity() {
            return this._accountId;
        }
        /// <summary>
        /// Returns an empty string when AccountName is null.
        /// </summary>
        public override string ToString () {
            return this.AccountName ?? string.Empty;
        }
    }
}
