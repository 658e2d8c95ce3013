/*
 * Defines two client-side entities built on the RIA Services Entity base class, PayTerm and
 * VendorInvoice, whose properties share one setter pattern. A non-key setter returns at once when
 * the value is unchanged. Otherwise it raises the changing notification, validates the value
 * against the property's attributes, stores it and raises the changed notification. Key setters
 * validate, store and call RaisePropertyChanged only. PayTerm also builds, on first read, a
 * collection of ArpAccount entities whose CrPayTermId equals its PayTermId; the collection's
 * callbacks set or clear each account's PayTerm. GetIdentity supplies the key that identifies each
 * instance.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'PayTerm' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PayTerm", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceA" +
        "dministrator")]
    public sealed class PayTerm : Entity {
        
        /// <summary>
        /// Created on the first read of ArpAccounts and reused after that, so every caller sees the
        /// same collection instance, with its filter and callbacks bound to this PayTerm.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// Backing field for Descr; its property requires a value and caps it at 255 characters.
        /// </summary>
        private string _descr;
        
        /// <summary>
        /// Backing field for PayTermCd, which its property requires and limits to 20 characters.
        /// </summary>
        private string _payTermCd;
        
        /// <summary>
        /// Primary key. FilterArpAccounts compares each account's CrPayTermId with it, and
        /// GetIdentity returns it. It holds 0 until it is set.
        /// </summary>
        private int _payTermId;

        /// <summary>
        /// Decides whether a loaded ArpAccount belongs in ArpAccounts, following the association's
        /// PayTermId to CrPayTermId key pair.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            int? a = entity.CrPayTermId;
            int b = this.PayTermId;
            // Both conditions are needed because GetValueOrDefault turns null into 0. With
            // CrPayTermId null and PayTermId 0 the equality alone is true, but HasValue is false,
            // so the account is left out. With CrPayTermId 7 and PayTermId 7 both hold, so the
            // account is included.
            return ((a.GetValueOrDefault() == b) 
                        && a.HasValue);
        }
        
        /// <summary>
        /// Called by the collection when an account is added to ArpAccounts, so the account's
        /// PayTerm reference points back to this instance.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity) {
            entity.PayTerm = this;
        }
        
        /// <summary>
        /// Called when an account is removed from ArpAccounts; it clears the account's PayTerm
        /// reference and does not point it anywhere else.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity) {
            entity.PayTerm = null;
        }
        
        /// <summary>
        /// Initializes the PayTerm entity.
        /// </summary>
        public PayTerm() {
        }
        
        /// <summary>
        /// Gets the set of all &apos;ArpAccount&apos; entities related to this &apos;PayTerm&apos;.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1002:DoNotExposeGenericLists", Justification="Generated code.")]
        [Association("PayTerm_ArpAccount", "PayTermId", "CrPayTermId")]
        public EntityCollection<ArpAccount> ArpAccounts {
            get {
                // No collection exists until the first read, and this null check keeps later reads
                // from replacing the one already built.
                if ((this._arpAccounts == null)) {
                    // The name string matches the property name. The three delegates give the
                    // collection its membership test and what to do to an account on add and on
                    // remove.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;Descr&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                // Strings compare by value, so assigning equal text, or null when the field is
                // already null, does nothing and raises no notification.
                if ((this._descr != value)) {
                    // Raised while the field still holds the old value, so listeners can see the
                    // value from before the change.
                    this.RaiseDataMemberChanging("Descr");
                    // Checks the incoming value against Required and StringLength(255). Required
                    // treats null, empty and whitespace-only strings as missing.
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    // Raised only after the assignment, so handlers that read Descr see the new
                    // value.
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;PayTermCd&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(20)]
        [ConcurrencyCheck()]
        public string PayTermCd {
            get {
                return this._payTermCd;
            }
            set {
                if ((this._payTermCd != value)) {
                    this.RaiseDataMemberChanging("PayTermCd");
                    // Same rules as Descr except for the length limit, which is 20 here: a
                    // 21-character code fails validation.
                    this.ValidateProperty("PayTermCd", value);
                    this._payTermCd = value;
                    this.RaiseDataMemberChanged("PayTermCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;PayTermId&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PayTermId {
            get {
                return this._payTermId;
            }
            set {
                // Key setter: unlike the data setters it raises no changing and changed pair, only
                // a plain property-changed notification after the value is stored.
                if ((this._payTermId != value)) {
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    // Only property-change listeners are told; this setter does not go through the
                    // data-member notifications that the other setters use.
                    this.RaisePropertyChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>
        /// Entity primary key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the int boxed as object, so two PayTerm instances with the same PayTermId
            // have equal identities.
            return this._payTermId;
        }
    }
    
    /// <summary>
    /// The 'VendorInvoice' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VendorInvoice", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceA" +
        "dministrator")]
    public sealed class VendorInvoice : Entity {
        
        /// <summary>
        /// The three amount fields are nullable, so an unset amount (null) stays distinct from an
        /// amount of zero.
        /// </summary>
        private decimal? _amtNet;
        
        private decimal? _amtTot;
        
        private decimal? _amtVat;
        
        private string _bankAccNo;
        
        private string _bankRegNo;
        
        private string _comment;
        
        /// <summary>
        /// First component of the composite key that GetIdentity builds.
        /// </summary>
        private int _compId;
        
        private string _ibanNo;
        
        private DateTime? _invDate;
        
        private DateTime? _invDueDate;
        
        private string _invNo;
        
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned and cannot represent a missing value.
        /// </summary>
        private int _journNo;
        
        private string _payIdentifyingNum;
        
        /// <summary>
        /// Plain data field; it takes no part in GetIdentity.
        /// </summary>
        private int _recId;
        
        private string _swiftNo;
        
        /// <summary>
        /// Nullable raw id; no association on this class uses it.
        /// </summary>
        private int? _vendId;
        
        /// <summary>
        /// Second component of the composite key; its property requires it and limits it to 50
        /// characters.
        /// </summary>
        private string _vouchNo;
        
        private int _vouchStat;
        
        private int _vouchType;

        /// <summary>
        /// Gets or sets the &apos;AmtNet&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // Lifted comparison on decimal?: null against null counts as equal and does
                // nothing, while null against 0m counts as different, so setting 0 on an unset
                // amount raises both notifications. 1.0m against 1.00m also counts as equal, so a
                // change of scale alone is not stored.
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;AmtTot&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtTot {
            get {
                return this._amtTot;
            }
            set {
                if ((this._amtTot != value)) {
                    // Same null-versus-zero rule as AmtNet; nothing in this class derives any one
                    // of the three amounts from the others.
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;AmtVat&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtVat {
            get {
                return this._amtVat;
            }
            set {
                if ((this._amtVat != value)) {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    // Once stored, the value keeps the scale it was assigned with, because the
                    // decimal is stored as given.
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;BankAccNo&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string BankAccNo {
            get {
                return this._bankAccNo;
            }
            set {
                if ((this._bankAccNo != value)) {
                    this.RaiseDataMemberChanging("BankAccNo");
                    // No Required attribute here, so null passes validation and only strings over
                    // 50 characters fail.
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;BankRegNo&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(20)]
        [ConcurrencyCheck()]
        public string BankRegNo {
            get {
                return this._bankRegNo;
            }
            set {
                if ((this._bankRegNo != value)) {
                    this.RaiseDataMemberChanging("BankRegNo");
                    // Limited to 20 characters, while BankAccNo and IbanNo allow 50.
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;Comment&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(400)]
        [ConcurrencyCheck()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    // The longest text field in this class, at up to 400 characters; null is
                    // accepted.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;CompId&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Key setter: it stores the value and raises a plain property-changed
                // notification, without the changing and changed pair the data setters use.
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;IbanNo&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string IbanNo {
            get {
                return this._ibanNo;
            }
            set {
                if ((this._ibanNo != value)) {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;InvDate&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? InvDate {
            get {
                return this._invDate;
            }
            set {
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // count as unchanged and the new value is not stored.
                if ((this._invDate != value)) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;InvDueDate&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? InvDueDate {
            get {
                return this._invDueDate;
            }
            set {
                // Nullable like InvDate; clearing a set date to null counts as a change and raises
                // both notifications.
                if ((this._invDueDate != value)) {
                    this.RaiseDataMemberChanging("InvDueDate");
                    this.ValidateProperty("InvDueDate", value);
                    this._invDueDate = value;
                    this.RaiseDataMemberChanged("InvDueDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;InvNo&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string InvNo {
            get {
                return this._invNo;
            }
            set {
                if ((this._invNo != value)) {
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;JournNo&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                // Assigning 0 on a fresh instance does nothing, because the field already holds 0
                // and the guard sees no change.
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;PayIdentifyingNum&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string PayIdentifyingNum {
            get {
                return this._payIdentifyingNum;
            }
            set {
                if ((this._payIdentifyingNum != value)) {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;RecId&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Same pattern as JournNo; changing RecId does not alter what GetIdentity returns.
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;SwiftNo&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string SwiftNo {
            get {
                return this._swiftNo;
            }
            set {
                if ((this._swiftNo != value)) {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;VendId&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VendId {
            get {
                return this._vendId;
            }
            set {
                // Lifted int? comparison: null and 0 differ, so assigning 0 to an unset VendId
                // counts as a change.
                if ((this._vendId != value)) {
                    this.RaiseDataMemberChanging("VendId");
                    this.ValidateProperty("VendId", value);
                    this._vendId = value;
                    this.RaiseDataMemberChanged("VendId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;VouchNo&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    // Required and StringLength(50) apply, so null, empty or whitespace-only text
                    // and anything over 50 characters fail validation.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    // Plain property-changed notification only, as for the other key members.
                    this.RaisePropertyChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;VouchStat&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VouchStat {
            get {
                return this._vouchStat;
            }
            set {
                if ((this._vouchStat != value)) {
                    this.RaiseDataMemberChanging("VouchStat");
                    // No range attribute is present, so validation on these attributes does not
                    // limit which int is accepted; the same holds for VouchType.
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;VouchType&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VouchType {
            get {
                return this._vouchType;
            }
            set {
                if ((this._vouchType != value)) {
                    this.RaiseDataMemberChanging("VouchType");
                    this.ValidateProperty("VouchType", value);
                    this._vouchType = value;
                    this.RaiseDataMemberChanged("VouchType");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>
        /// Entity primary key.
        /// </returns>
        public override object GetIdentity() {
            // Builds a composite key from CompId and then VouchNo. VouchNo "A1" under CompId 1 and
            // under CompId 2 gives two different identities, while the same pair always gives an
            // equal key.
            return EntityKey.Create(this._compId, this._vouchNo);
        }
    }
}
