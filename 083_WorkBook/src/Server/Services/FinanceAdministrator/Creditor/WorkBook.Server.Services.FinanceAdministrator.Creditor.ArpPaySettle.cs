/*
 * Defines two client-side WCF RIA Services entities, ArpPaySettle and ArpTran, which hold a
 * record's key and data fields and link to related entities through lazily created EntityRef
 * associations. Each data setter skips the work when the value is unchanged; otherwise it raises
 * the changing notice, validates, stores the value and raises the changed notice. Setting a
 * VendorInvoice copies that invoice's CompId and VouchNo into the entity's own foreign key fields,
 * then sets the matching back reference on the invoice so both ends point at each other. Each
 * EntityRef's filter method compares those key fields to find the related entity. GetIdentity
 * exposes the database-generated key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ArpPaySettle' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class ArpPaySettle : Entity {
        
        /// <summary>
        /// Stays null until the ArpPayCheque getter first runs, which creates it bound to
        /// FilterArpPayCheque.
        /// </summary>
        private EntityRef<ArpPayCheque> _arpPayCheque;
        
        /// <summary>
        /// Matched against ArpPayCheque.ArpPayPaymentId by FilterArpPayCheque; the ArpPayCheque
        /// setter does not write this field, so it changes only through its own property.
        /// </summary>
        private int? _arpPayPaymentId;
        
        private int _arpPaySettleId;
        
        private int? _compId;
        
        private EntityRef<VendorInvoice> _vendorInvoice;
        
        private string _vouchNo;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ArpPaySettle() {
        }
        
        /// <summary>
        /// Gets or sets the 'ArpPayCheque' value.
        /// </summary>
        [Association("ArpPaySettle_ArpPayCheque", "ArpPayPaymentId", "ArpPayPaymentId")]
        public ArpPayCheque ArpPayCheque {
            get {
                // EntityRef is a class, so comparing with its default value is a null check that
                // makes the reference on first access.
                if ((this._arpPayCheque == default(EntityRef<ArpPayCheque>))) {
                    this._arpPayCheque = new EntityRef<ArpPayCheque>(this, "ArpPayCheque", this.FilterArpPayCheque);
                }
                // Entity resolves the related cheque by running FilterArpPayCheque against
                // candidate entities, so the result follows the current ArpPayPaymentId.
                return this._arpPayCheque.Entity;
            }
            set {
                // Reading through the getter makes sure _arpPayCheque exists before the lines
                // below assign to its Entity.
                ArpPayCheque previous = this.ArpPayCheque;
                if ((previous != value)) {
                    this.ValidateProperty("ArpPayCheque", value);
                    // This side is cleared before the old cheque's back reference, so the old link
                    // is removed at both ends before the new one is set.
                    if ((previous != null)) {
                        this._arpPayCheque.Entity = null;
                        previous.ArpPaySettle = null;
                    }
                    // Only the reference is stored here; ArpPayPaymentId keeps its current value.
                    this._arpPayCheque.Entity = value;
                    if ((value != null)) {
                        value.ArpPaySettle = this;
                    }
                    // An association is not a data member, so this raises a plain property change
                    // instead of the data-member change pair.
                    this.RaisePropertyChanged("ArpPayCheque");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpPayPaymentId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ArpPayPaymentId {
            get {
                return this._arpPayPaymentId;
            }
            set {
                // Lifted comparison on int?: null to null counts as unchanged and raises no
                // events; 5 to null counts as a change.
                if ((this._arpPayPaymentId != value)) {
                    // Changing is raised before validation and assignment and Changed after, so
                    // the notices bracket the actual update.
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpPaySettleId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ArpPaySettleId {
            get {
                return this._arpPaySettleId;
            }
            set {
                // The identity key uses only RaisePropertyChanged; Editable(false,
                // AllowInitialValue=true) allows just the first assignment, such as the value the
                // server returns after insert.
                if ((this._arpPaySettleId != value)) {
                    this.ValidateProperty("ArpPaySettleId", value);
                    this._arpPaySettleId = value;
                    this.RaisePropertyChanged("ArpPaySettleId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorInvoice' value.
        /// </summary>
        [Association("VendorInvoice_ArpPaySettle", "CompId,VouchNo", "CompId,VouchNo", IsForeignKey=true)]
        public VendorInvoice VendorInvoice {
            get {
                if ((this._vendorInvoice == default(EntityRef<VendorInvoice>))) {
                    this._vendorInvoice = new EntityRef<VendorInvoice>(this, "VendorInvoice", this.FilterVendorInvoice);
                }
                return this._vendorInvoice.Entity;
            }
            set {
                // The getter makes the reference, so previous is the invoice currently found by
                // FilterVendorInvoice.
                VendorInvoice previous = this.VendorInvoice;
                if ((previous != value)) {
                    this.ValidateProperty("VendorInvoice", value);
                    if ((previous != null)) {
                        this._vendorInvoice.Entity = null;
                        previous.ArpPaySettle = null;
                    }
                    if ((value != null)) {
                        // Copies the composite key so FilterVendorInvoice matches the new invoice;
                        // for an invoice with CompId 3 and VouchNo "V1", this entity's CompId
                        // becomes 3 and VouchNo "V1".
                        this.CompId = value.CompId;
                        this.VouchNo = value.VouchNo;
                    }
                    else {
                        // A null invoice clears both key parts, so the filter no longer selects
                        // the previous invoice.
                        this.CompId = default(int?);
                        this.VouchNo = null;
                    }
                    // Stored after the key copy so the stored reference and the key fields agree.
                    this._vendorInvoice.Entity = value;
                    if ((value != null)) {
                        // Sets the invoice's ArpPaySettle back reference, which the invoice side
                        // holds as a single entity.
                        value.ArpPaySettle = this;
                    }
                    this.RaisePropertyChanged("VendorInvoice");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                // String != compares by value, so assigning an equal string instance raises no
                // events.
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    // StringLength(50) is checked here; a value longer than 50 characters fails
                    // validation before it is stored.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Checks whether 'ArpPayCheque' value is valid.
        /// </summary>
        private bool FilterArpPayCheque(ArpPayCheque entity) {
            // Nullable.Equals counts two nulls as equal, so a settle with no ArpPayPaymentId
            // matches a cheque that also has none; with 7 on both sides it matches, and 7 against
            // null does not.
            return (Nullable.Equals(entity.ArpPayPaymentId, this.ArpPayPaymentId) == true);
        }

        /// <summary>
        /// Checks whether 'VendorInvoice' value is valid.
        /// </summary>
        private bool FilterVendorInvoice(VendorInvoice entity) {
            // Both key parts must match: int? == treats null and null as equal, and string ==
            // compares by value.
            return ((entity.CompId == this.CompId) 
                        && (entity.VouchNo == this.VouchNo));
        }

        /// <summary>
        /// Returns the key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the identity key; before the server assigns it, the field still holds int's
            // default of 0.
            return this._arpPaySettleId;
        }
    }
    
    /// <summary>
    /// The 'ArpTran' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class ArpTran : Entity {
        
        /// <summary>
        /// Plain data field with no association; changes raise the full changing, validation and
        /// changed sequence.
        /// </summary>
        private int _arpAccId;
        
        /// <summary>
        /// Database-generated identity key returned by GetIdentity.
        /// </summary>
        private int _arpTransId;
        
        /// <summary>
        /// Non-nullable, so clearing VendorInvoice sets it to 0 rather than null.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// The on-hold values are four separate data members; nothing in this class makes one
        /// depend on another.
        /// </summary>
        private bool _paymentOnHold;
        
        private string _paymentOnHoldComment;
        
        private int? _paymentOnHoldStat;
        
        private int? _paymentOnHoldUserId;
        
        /// <summary>
        /// Created lazily by the VendorInvoice getter with FilterVendorInvoice as its filter.
        /// </summary>
        private EntityRef<VendorInvoice> _vendorInvoice;
        
        private string _vouchNo;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ArpTran() {
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'ArpTransId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ArpTransId {
            get {
                return this._arpTransId;
            }
            set {
                if ((this._arpTransId != value)) {
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaisePropertyChanged("ArpTransId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHold' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PaymentOnHold {
            get {
                return this._paymentOnHold;
            }
            set {
                if ((this._paymentOnHold != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHold");
                    this.ValidateProperty("PaymentOnHold", value);
                    this._paymentOnHold = value;
                    this.RaiseDataMemberChanged("PaymentOnHold");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHoldComment' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2048)]
        public string PaymentOnHoldComment {
            get {
                return this._paymentOnHoldComment;
            }
            set {
                if ((this._paymentOnHoldComment != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldComment");
                    // StringLength(2048) is enforced here before the comment is stored.
                    this.ValidateProperty("PaymentOnHoldComment", value);
                    this._paymentOnHoldComment = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldComment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHoldStat' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? PaymentOnHoldStat {
            get {
                return this._paymentOnHoldStat;
            }
            set {
                if ((this._paymentOnHoldStat != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldStat");
                    this.ValidateProperty("PaymentOnHoldStat", value);
                    this._paymentOnHoldStat = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldStat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHoldUserId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? PaymentOnHoldUserId {
            get {
                return this._paymentOnHoldUserId;
            }
            set {
                if ((this._paymentOnHoldUserId != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldUserId");
                    this.ValidateProperty("PaymentOnHoldUserId", value);
                    this._paymentOnHoldUserId = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldUserId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorInvoice' value.
        /// </summary>
        [Association("VendorInvoice_ArpTran", "CompId,VouchNo", "CompId,VouchNo", IsForeignKey=true)]
        public VendorInvoice VendorInvoice {
            get {
                // Null check on the reference type, so the EntityRef is built once and reused
                // afterward.
                if ((this._vendorInvoice == default(EntityRef<VendorInvoice>))) {
                    this._vendorInvoice = new EntityRef<VendorInvoice>(this, "VendorInvoice", this.FilterVendorInvoice);
                }
                return this._vendorInvoice.Entity;
            }
            set {
                // Goes through the getter so _vendorInvoice is initialised before its Entity is
                // assigned below.
                VendorInvoice previous = this.VendorInvoice;
                if ((previous != value)) {
                    this.ValidateProperty("VendorInvoice", value);
                    if ((previous != null)) {
                        this._vendorInvoice.Entity = null;
                        // On the invoice the back reference is ArpTrans, a single entity, so
                        // unlinking sets it to null.
                        previous.ArpTrans = null;
                    }
                    if ((value != null)) {
                        // Copies the composite key from the invoice so FilterVendorInvoice selects
                        // it: CompId 3 with VouchNo "V1" gives this entry 3 and "V1".
                        this.CompId = value.CompId;
                        this.VouchNo = value.VouchNo;
                    }
                    else {
                        // The int key resets to 0 and VouchNo to null when the invoice is cleared.
                        this.CompId = default(int);
                        this.VouchNo = null;
                    }
                    // Assigned after the key fields so the reference and the keys describe the
                    // same invoice.
                    this._vendorInvoice.Entity = value;
                    if ((value != null)) {
                        // Points the invoice's ArpTrans at this entry so both sides stay linked.
                        value.ArpTrans = this;
                    }
                    this.RaisePropertyChanged("VendorInvoice");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    // Validation covers the Required and StringLength(50) rules on VouchNo.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Checks whether 'VendorInvoice' value is valid.
        /// </summary>
        private bool FilterVendorInvoice(VendorInvoice entity) {
            // Non-nullable CompId compares directly, and VouchNo uses string value equality; both
            // must match.
            return ((entity.CompId == this.CompId) 
                        && (entity.VouchNo == this.VouchNo));
        }

        /// <summary>
        /// Returns the key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // Gives the identity key as the entity's identity; it is 0 until the server assigns a
            // value.
            return this._arpTransId;
        }
    }
}
