/*
 * Client-side RIA Services entity for one vendor invoice voucher, keyed by company id plus voucher
 * number, carrying amounts, bank details, dates, payment-hold state and voucher bookkeeping
 * values. Every non-key, non-association setter works the same way: it returns early on an equal
 * value, raises the data-member changing notification, validates, stores, then raises the changed
 * notification, so change tracking only sees real edits. Three one-to-one links to transaction,
 * open-transaction and settlement entities are resolved lazily through EntityRef fields. Their
 * filters match loaded entities on the same CompId and VouchNo pair that GetIdentity packs into
 * the entity key, and GetIdentity returns null until VouchNo is set.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The 'VendorInvoice' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'VendorInvoice' entity type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.C" +
        "reditor")]
    public sealed class VendorInvoice : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Nullable, so "no amount" (null) is distinct from a zero amount; the setter's lifted
        /// comparison treats null to 0m as a change.
        /// </summary>
        private decimal? _amtNet;
        
        private decimal? _amtTot;
        
        private decimal? _amtVat;
        
        /// <summary>
        /// Stays null until ArpCrOpenTrans is first read; the getter creates it on demand, which is
        /// why the setter reads the property before touching this field.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpCrOpenTran> _arpCrOpenTrans;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Creditor.ArpPaySettle> _arpPaySettle;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpTran> _arpTrans;
        
        private string _bankAccNo;
        
        private string _bankRegNo;
        
        private string _comment;
        
        /// <summary>
        /// First half of the composite key used by GetIdentity and by all three association
        /// filters.
        /// </summary>
        private int _compId;
        
        private string _ibanNo;
        
        private System.DateTime? _invDate;
        
        private System.DateTime? _invDueDate;
        
        private string _invNo;
        
        private int _journNo;
        
        private string _payIdentifyingNum;
        
        /// <summary>
        /// A new instance starts as false, i.e. not on hold.
        /// </summary>
        private bool _paymentOnHold;
        
        private string _paymentOnHoldComment;
        
        private int? _paymentOnHoldUserId;
        
        /// <summary>
        /// Not nullable, so a new instance holds default(DateTime) until a value is assigned.
        /// </summary>
        private System.DateTime _postdate;
        
        /// <summary>
        /// Filled by the database (Computed) and not part of the identity, which comes from CompId
        /// and VouchNo.
        /// </summary>
        private int _recId;
        
        private string _swiftNo;
        
        private int? _vendId;
        
        private string _voucherFileName;
        
        /// <summary>
        /// Second half of the composite key; while it is null GetIdentity returns null.
        /// </summary>
        private string _vouchNo;
        
        private int _vouchStat;
        
        private int _vouchType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VendorInvoice"/> class.
        /// </summary>
        public VendorInvoice()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck and RoundtripOriginal make the value loaded from the server travel back
        /// as the original with updates, so the server can compare it against the stored row.
        /// Setting null to null raises nothing, while null to 0m raises both notifications.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                if ((this._amtNet != value))
                {
                    // The changing notification comes before validation and the write, letting the
                    // entity note its state before the first modification; it and
                    // RaiseDataMemberChanged must bracket the assignment.
                    this.RaiseDataMemberChanging("AmtNet");
                    // Validation receives the incoming value, not the stored one, so the
                    // property's annotations are checked before the field is overwritten.
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        /// <summary>
        /// Same change pattern as AmtNet; nothing here derives AmtTot from AmtNet and AmtVat, so
        /// each amount must be kept consistent by whoever sets them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AmtTot
        {
            get
            {
                return this._amtTot;
            }
            set
            {
                if ((this._amtTot != value))
                {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        /// <summary>
        /// Independent of the other two amounts; no calculation links them in this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? AmtVat
        {
            get
            {
                return this._amtVat;
            }
            set
            {
                if ((this._amtVat != value))
                {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }

        /// <summary>
        /// One-to-one link matched on CompId and VouchNo on both sides. It is not marked as a
        /// foreign key and the setter never copies keys, so assigning an entity with other keys
        /// leaves this invoice's keys unchanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("VendorInvoice_ArpCrOpenTran", "CompId,VouchNo", "CompId,VouchNo")]
        public ArpCrOpenTran ArpCrOpenTrans
        {
            get
            {
                // Lazy creation: the EntityRef is built on first access and reused afterwards.
                if ((this._arpCrOpenTrans == null))
                {
                    // The filter lets the EntityRef pick the matching ArpCrOpenTran among loaded
                    // entities by comparing the composite key.
                    this._arpCrOpenTrans = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpCrOpenTran>(this, "ArpCrOpenTrans", this.FilterArpCrOpenTrans);
                }
                return this._arpCrOpenTrans.Entity;
            }
            set
            {
                // Reading through the getter guarantees _arpCrOpenTrans exists, so the Entity
                // assignments below cannot hit a null field.
                ArpCrOpenTran previousValue = this.ArpCrOpenTrans;
                // Reference comparison; assigning the entity already linked does nothing and
                // raises no notification.
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpCrOpenTrans", value);
                    // An old partner is detached on both sides: this side's reference is emptied
                    // first, then the partner's back-reference is cleared.
                    if ((previousValue != null))
                    {
                        this._arpCrOpenTrans.Entity = null;
                        previousValue.VendorInvoice = null;
                    }
                    // The new entity is stored here before its back-reference is set, so this side
                    // already holds it when the other side is updated.
                    this._arpCrOpenTrans.Entity = value;
                    if ((value != null))
                    {
                        value.VendorInvoice = this;
                    }
                    // Only a property-changed notification is raised: the association has no
                    // DataMember attribute and is not a serialized field of this entity.
                    this.RaisePropertyChanged("ArpCrOpenTrans");
                }
            }
        }

        /// <summary>
        /// Same shape and key matching as ArpCrOpenTrans, for the settlement entity; the setter
        /// likewise leaves CompId and VouchNo alone.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("VendorInvoice_ArpPaySettle", "CompId,VouchNo", "CompId,VouchNo")]
        public ArpPaySettle ArpPaySettle
        {
            get
            {
                if ((this._arpPaySettle == null))
                {
                    // Built lazily like the other EntityRef fields; the filter compares CompId and
                    // VouchNo.
                    this._arpPaySettle = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpPaySettle>(this, "ArpPaySettle", this.FilterArpPaySettle);
                }
                return this._arpPaySettle.Entity;
            }
            set
            {
                // Forces creation of _arpPaySettle before the Entity writes below.
                ArpPaySettle previousValue = this.ArpPaySettle;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpPaySettle", value);
                    if ((previousValue != null))
                    {
                        // Clears both directions of the old link before the new one is made.
                        this._arpPaySettle.Entity = null;
                        previousValue.VendorInvoice = null;
                    }
                    this._arpPaySettle.Entity = value;
                    if ((value != null))
                    {
                        value.VendorInvoice = this;
                    }
                    this.RaisePropertyChanged("ArpPaySettle");
                }
            }
        }

        /// <summary>
        /// Third one-to-one link on the same CompId and VouchNo pair, following the same
        /// detach-then-attach order as the other two.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("VendorInvoice_ArpTran", "CompId,VouchNo", "CompId,VouchNo")]
        public ArpTran ArpTrans
        {
            get
            {
                if ((this._arpTrans == null))
                {
                    // Lazily created on first access, using FilterArpTrans to choose the matching
                    // entity.
                    this._arpTrans = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpTran>(this, "ArpTrans", this.FilterArpTrans);
                }
                return this._arpTrans.Entity;
            }
            set
            {
                // Reading the property here ensures _arpTrans is non-null before the Entity
                // writes.
                ArpTran previousValue = this.ArpTrans;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpTrans", value);
                    if ((previousValue != null))
                    {
                        this._arpTrans.Entity = null;
                        previousValue.VendorInvoice = null;
                    }
                    // The new value is stored before the back-reference is set, matching the order
                    // used by the other associations.
                    this._arpTrans.Entity = value;
                    if ((value != null))
                    {
                        value.VendorInvoice = this;
                    }
                    this.RaisePropertyChanged("ArpTrans");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50): a 51-character value fails the check in ValidateProperty before it can
        /// be stored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                if ((this._bankAccNo != value))
                {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 characters, shorter than the other bank fields.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
                if ((this._bankRegNo != value))
                {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 400 characters, the longest string limit in this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Key field. Editable(false, AllowInitialValue=true) allows the value to be set while the
        /// entity is new and rejects later edits. The setter raises only PropertyChanged, with no
        /// changing/changed pair, unlike the non-key setters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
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
                    // Validation runs first, so the Editable rule can stop a later edit before the
                    // field changes.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters, checked in the setter's validation step.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            set
            {
                if ((this._ibanNo != value))
                {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable; nothing in this class checks InvDate against InvDueDate.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? InvDate
        {
            get
            {
                return this._invDate;
            }
            set
            {
                if ((this._invDate != value))
                {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable; can be set or cleared independently of InvDate.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime? InvDueDate
        {
            get
            {
                return this._invDueDate;
            }
            set
            {
                if ((this._invDueDate != value))
                {
                    this.RaiseDataMemberChanging("InvDueDate");
                    this.ValidateProperty("InvDueDate", value);
                    this._invDueDate = value;
                    this.RaiseDataMemberChanged("InvDueDate");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters and not Required, so null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string InvNo
        {
            get
            {
                return this._invNo;
            }
            set
            {
                if ((this._invNo != value))
                {
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable integer; starts at 0 on a new instance and has no range check here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters, validated before storage.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayIdentifyingNum
        {
            get
            {
                return this._payIdentifyingNum;
            }
            set
            {
                if ((this._payIdentifyingNum != value))
                {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                }
            }
        }
        
        /// <summary>
        /// Setting the flag does not fill or clear PaymentOnHoldComment or PaymentOnHoldUserId; the
        /// three fields are set independently.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PaymentOnHold
        {
            get
            {
                return this._paymentOnHold;
            }
            set
            {
                if ((this._paymentOnHold != value))
                {
                    this.RaiseDataMemberChanging("PaymentOnHold");
                    this.ValidateProperty("PaymentOnHold", value);
                    this._paymentOnHold = value;
                    this.RaiseDataMemberChanged("PaymentOnHold");
                }
            }
        }
        
        /// <summary>
        /// Carries no StringLength attribute, so no length limit is applied by this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentOnHoldComment
        {
            get
            {
                return this._paymentOnHoldComment;
            }
            set
            {
                if ((this._paymentOnHoldComment != value))
                {
                    this.RaiseDataMemberChanging("PaymentOnHoldComment");
                    this.ValidateProperty("PaymentOnHoldComment", value);
                    this._paymentOnHoldComment = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldComment");
                }
            }
        }
        
        /// <summary>
        /// Nullable; null and a user id are distinct states for the setter's comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PaymentOnHoldUserId
        {
            get
            {
                return this._paymentOnHoldUserId;
            }
            set
            {
                if ((this._paymentOnHoldUserId != value))
                {
                    this.RaiseDataMemberChanging("PaymentOnHoldUserId");
                    this.ValidateProperty("PaymentOnHoldUserId", value);
                    this._paymentOnHoldUserId = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldUserId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike InvDate and InvDueDate, so it always holds some date value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime Postdate
        {
            get
            {
                return this._postdate;
            }
            set
            {
                if ((this._postdate != value))
                {
                    this.RaiseDataMemberChanging("Postdate");
                    this.ValidateProperty("Postdate", value);
                    this._postdate = value;
                    this.RaiseDataMemberChanged("Postdate");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Computed): the value comes from the store. It is concurrency-checked
        /// and round-tripped like the other members but plays no part in GetIdentity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Up to 50 characters, checked before the field is written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            set
            {
                if ((this._swiftNo != value))
                {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable vendor reference stored as a plain value; no association property resolves it
        /// in this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? VendId
        {
            get
            {
                return this._vendId;
            }
            set
            {
                if ((this._vendId != value))
                {
                    this.RaiseDataMemberChanging("VendId");
                    this.ValidateProperty("VendId", value);
                    this._vendId = value;
                    this.RaiseDataMemberChanged("VendId");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string VoucherFileName
        {
            get
            {
                return this._voucherFileName;
            }
            set
            {
                if ((this._voucherFileName != value))
                {
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                }
            }
        }
        
        /// <summary>
        /// Second key field: Required, at most 50 characters, and editable only while the entity is
        /// new. Its value feeds GetIdentity and all three association filters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    // As with CompId, no changing notification is raised; validation, including
                    // Required and the edit rule, runs before the write.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaisePropertyChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Plain integer with no range check in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int VouchStat
        {
            get
            {
                return this._vouchStat;
            }
            set
            {
                if ((this._vouchStat != value))
                {
                    this.RaiseDataMemberChanging("VouchStat");
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                }
            }
        }
        
        /// <summary>
        /// Plain integer, validated only against its attributes, which declare no range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int VouchType
        {
            get
            {
                return this._vouchType;
            }
            set
            {
                if ((this._vouchType != value))
                {
                    this.RaiseDataMemberChanging("VouchType");
                    this.ValidateProperty("VouchType", value);
                    this._vouchType = value;
                    this.RaiseDataMemberChanged("VouchType");
                }
            }
        }
        #region Private methods

        /// <summary>
        /// Example: with CompId 1 and VouchNo "A-1", only an entity having both values matches.
        /// String == is ordinal, so "a-1" would not match.
        /// </summary>
        private bool FilterArpCrOpenTrans(ArpCrOpenTran entity)
        {
            return ((entity.CompId == this.CompId) 
                        && (entity.VouchNo == this.VouchNo));
        }

        /// <summary>
        /// Same two-part match as FilterArpCrOpenTrans, used by the ArpPaySettle EntityRef.
        /// </summary>
        private bool FilterArpPaySettle(ArpPaySettle entity)
        {
            return ((entity.CompId == this.CompId) 
                        && (entity.VouchNo == this.VouchNo));
        }

        /// <summary>
        /// Same two-part match, used by the ArpTrans EntityRef.
        /// </summary>
        private bool FilterArpTrans(ArpTran entity)
        {
            return ((entity.CompId == this.CompId) 
                        && (entity.VouchNo == this.VouchNo));
        }


        #endregion

        /// <summary>
        /// Builds the container key from the two key fields. Example: CompId 3 and VouchNo "V100"
        /// give a key made of (3, "V100").
        /// </summary>
        public override object GetIdentity()
        {
            // A null VouchNo means the entity has no identity yet, so null is returned instead of
            // a partial key.
            if ((this.VouchNo == null))
            {
                return null;
            }
            // Reads the backing fields directly; the order (int, string) must match how the keys
            // are declared.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create<int, string>(this._compId, this._vouchNo);
        }
    }
}
