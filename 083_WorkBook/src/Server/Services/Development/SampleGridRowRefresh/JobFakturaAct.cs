/*
 * Defines a client-side entity holding one record: two length-limited text fields, many nullable
 * integer and decimal figures (several paired with a Curr twin), a yes/no flag and an integer key.
 * Every property setter runs the same sequence: return early when the value is equal, raise the
 * changing notification, validate, store, then raise the changed notification, so the Entity base
 * class sees each edit in order. Every property, the key included, is marked for concurrency
 * checking and for sending its original value back on submit. The key setter skips the changing
 * step, and GetIdentity returns the key's value as the instance's identity.
 */
namespace WorkBook.Server.Services.Development.SampleGridRowRefresh {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobFakturaAct' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development.SampleGridRowRef" +
        "resh")]
    public sealed class JobFakturaAct : Entity {
        
        /// <summary>
        /// Backing fields start at their language defaults: null for the strings and nullable
        /// numbers, 0 for the two int fields and false for the flag. Outside the empty constructor,
        /// only the property setters below write them, so every change passes through notification
        /// and validation.
        /// </summary>
        private string _actGrpCd;
        
        private System.Nullable<int> _actPageBreak;
        
        private System.Nullable<int> _actVatId;
        
        private System.Nullable<int> _aid;
        
        private System.Nullable<decimal> _amtNet;
        
        private System.Nullable<decimal> _amtNetCurr;
        
        private System.Nullable<decimal> _amtTot;
        
        private System.Nullable<decimal> _amtTotCurr;
        
        private System.Nullable<decimal> _amtVat;
        
        private System.Nullable<decimal> _amtVatCurr;
        
        private string _aTxt;
        
        private System.Nullable<decimal> _extCost;
        
        private System.Nullable<decimal> _extCostCurr;
        
        private System.Nullable<decimal> _extProfit;
        
        private System.Nullable<decimal> _extraSale;
        
        private System.Nullable<decimal> _extraSaleCurr;
        
        /// <summary>
        /// Non-nullable, so an instance whose FakturaID was never assigned reads 0 rather than
        /// null.
        /// </summary>
        private int _fakturaID;
        
        /// <summary>
        /// Key field read by the ID property and returned by GetIdentity, so it fixes how the base
        /// class identifies this instance.
        /// </summary>
        private int _id;
        
        private System.Nullable<int> _lno;
        
        private System.Nullable<decimal> _matSale;
        
        private System.Nullable<decimal> _matSaleCurr;
        
        private System.Nullable<int> _phsNo;
        
        private System.Nullable<int> _taxCodeId;
        
        private System.Nullable<decimal> _tCost;
        
        private System.Nullable<decimal> _tCostCurr;
        
        private System.Nullable<decimal> _tNum;
        
        private System.Nullable<decimal> _tSale;
        
        private System.Nullable<decimal> _tSaleCurr;
        
        /// <summary>
        /// Plain bool, so the flag is false until set and can never hold a missing value, unlike
        /// the nullable figures around it.
        /// </summary>
        private bool _vat;
        
        private System.Nullable<decimal> _vatRate;
        
        /// <summary>
        /// Leaves every field at its default; callers fill the record through the property setters,
        /// which raise notifications as they go.
        /// </summary>
        public JobFakturaAct() {
        }
        
        /// <summary>
        /// StringLength(8) caps the code at 8 characters; ValidateProperty checks that limit before
        /// the new text is stored.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(8)]
        [ConcurrencyCheckAttribute()]
        public string ActGrpCd {
            get {
                return this._actGrpCd;
            }
            set {
                // String inequality compares content, so assigning an equal string of the same
                // text does nothing at all, while changing null to an empty string counts as a
                // change and runs the full sequence.
                if ((this._actGrpCd != value)) {
                    // Raised before validation and assignment, so listeners are told of a pending
                    // edit while the field still holds the old value.
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // Validation sees the proposed value before the field is written; if it
                    // throws, the field keeps its old value, though the changing notification has
                    // already gone out.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    // Raised only after the assignment, so handlers reading ActGrpCd here get the
                    // new value.
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }

        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ActPageBreak {
            get {
                return this._actPageBreak;
            }
            set {
                // Lifted nullable comparison: null and null are equal, but null and 0 differ, so
                // setting 0 on a fresh instance raises both notifications and stores 0.
                if ((this._actPageBreak != value)) {
                    this.RaiseDataMemberChanging("ActPageBreak");
                    this.ValidateProperty("ActPageBreak", value);
                    this._actPageBreak = value;
                    this.RaiseDataMemberChanged("ActPageBreak");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> AID {
            get {
                return this._aid;
            }
            set {
                // Same equality guard as the other setters; assigning the current value again,
                // including null over null, raises no notifications and skips validation.
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // Decimal equality ignores trailing zeros: with 1.0 stored, assigning 1.00
                // compares equal, so no events fire and the field keeps the scale of 1.0.
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtNetCurr {
            get {
                return this._amtNetCurr;
            }
            set {
                // The Curr twin is stored independently; nothing here keeps AmtNetCurr in step
                // with AmtNet, so each must be set on its own.
                if ((this._amtNetCurr != value)) {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> AmtTot {
            get {
                return this._amtTot;
            }
            set {
                // Like every amount here, AmtTot is stored as given; the class never derives it
                // from AmtNet and AmtVat or checks that they add up.
                if ((this._amtTot != value)) {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtTotCurr {
            get {
                return this._amtTotCurr;
            }
            set {
                if ((this._amtTotCurr != value)) {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> AmtVat {
            get {
                return this._amtVat;
            }
            set {
                if ((this._amtVat != value)) {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> AmtVatCurr {
            get {
                return this._amtVatCurr;
            }
            set {
                if ((this._amtVatCurr != value)) {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }
        
        /// <summary>
        /// StringLength(2000) allows up to 2000 characters; a 2001-character text fails the check
        /// in ValidateProperty before assignment.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(2000)]
        [ConcurrencyCheckAttribute()]
        public string ATxt {
            get {
                return this._aTxt;
            }
            set {
                // Same content comparison as ActGrpCd; a null text and an empty text are treated
                // as different values.
                if ((this._aTxt != value)) {
                    this.RaiseDataMemberChanging("ATxt");
                    this.ValidateProperty("ATxt", value);
                    this._aTxt = value;
                    this.RaiseDataMemberChanged("ATxt");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ExtCost {
            get {
                return this._extCost;
            }
            set {
                if ((this._extCost != value)) {
                    this.RaiseDataMemberChanging("ExtCost");
                    this.ValidateProperty("ExtCost", value);
                    this._extCost = value;
                    this.RaiseDataMemberChanged("ExtCost");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> ExtCostCurr {
            get {
                return this._extCostCurr;
            }
            set {
                if ((this._extCostCurr != value)) {
                    this.RaiseDataMemberChanging("ExtCostCurr");
                    this.ValidateProperty("ExtCostCurr", value);
                    this._extCostCurr = value;
                    this.RaiseDataMemberChanged("ExtCostCurr");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> ExtProfit {
            get {
                return this._extProfit;
            }
            set {
                // ExtProfit is stored as assigned and is not computed from the cost and sale
                // figures beside it.
                if ((this._extProfit != value)) {
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> ExtraSale {
            get {
                return this._extraSale;
            }
            set {
                if ((this._extraSale != value)) {
                    this.RaiseDataMemberChanging("ExtraSale");
                    this.ValidateProperty("ExtraSale", value);
                    this._extraSale = value;
                    this.RaiseDataMemberChanged("ExtraSale");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> ExtraSaleCurr {
            get {
                return this._extraSaleCurr;
            }
            set {
                if ((this._extraSaleCurr != value)) {
                    this.RaiseDataMemberChanging("ExtraSaleCurr");
                    this.ValidateProperty("ExtraSaleCurr", value);
                    this._extraSaleCurr = value;
                    this.RaiseDataMemberChanged("ExtraSaleCurr");
                }
            }
        }
        
        /// <summary>
        /// FakturaID carries no Key attribute, so it plays no part in GetIdentity even though it is
        /// an integer identifier.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int FakturaID {
            get {
                return this._fakturaID;
            }
            set {
                // Plain int comparison: assigning 0 to a never-set instance matches the default
                // and raises nothing.
                if ((this._fakturaID != value)) {
                    this.RaiseDataMemberChanging("FakturaID");
                    this.ValidateProperty("FakturaID", value);
                    this._fakturaID = value;
                    this.RaiseDataMemberChanged("FakturaID");
                }
            }
        }
        
        /// <summary>
        /// ID is the entity key: the Key attribute marks it, DatabaseGenerated(Identity) marks the
        /// value as produced by the database, and Editable(false, AllowInitialValue=true) marks it
        /// read-only apart from an initial value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int ID {
            get {
                return this._id;
            }
            set {
                // Unlike the other setters, no changing notification is raised and the final call
                // is RaisePropertyChanged, so a key change notifies bindings without the changing
                // and changed pair the other properties raise around their edits.
                if ((this._id != value)) {
                    // Validation still runs first, so the Editable and other attributes on ID are
                    // checked against the proposed key before it is stored.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> Lno {
            get {
                return this._lno;
            }
            set {
                // Line values are nullable, so clearing one back to null is a real change that
                // raises both notifications.
                if ((this._lno != value)) {
                    this.RaiseDataMemberChanging("Lno");
                    this.ValidateProperty("Lno", value);
                    this._lno = value;
                    this.RaiseDataMemberChanged("Lno");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                if ((this._matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> MatSaleCurr {
            get {
                return this._matSaleCurr;
            }
            set {
                if ((this._matSaleCurr != value)) {
                    this.RaiseDataMemberChanging("MatSaleCurr");
                    this.ValidateProperty("MatSaleCurr", value);
                    this._matSaleCurr = value;
                    this.RaiseDataMemberChanged("MatSaleCurr");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> PhsNo {
            get {
                return this._phsNo;
            }
            set {
                // The setter does not range-check PhsNo; any int or null passes unless a validator
                // attached through ValidateProperty rejects it.
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                // TaxCodeId and VatRate are independent fields; setting one does not update the
                // other.
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> TCost {
            get {
                return this._tCost;
            }
            set {
                // As with every decimal here, equality ignores scale, so 5 and 5.00 compare equal
                // and the second assignment is skipped.
                if ((this._tCost != value)) {
                    this.RaiseDataMemberChanging("TCost");
                    this.ValidateProperty("TCost", value);
                    this._tCost = value;
                    this.RaiseDataMemberChanged("TCost");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> TCostCurr {
            get {
                return this._tCostCurr;
            }
            set {
                if ((this._tCostCurr != value)) {
                    this.RaiseDataMemberChanging("TCostCurr");
                    this.ValidateProperty("TCostCurr", value);
                    this._tCostCurr = value;
                    this.RaiseDataMemberChanged("TCostCurr");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> TNum {
            get {
                return this._tNum;
            }
            set {
                // TNum is a nullable decimal, so fractional values are stored as given and null
                // marks a missing figure.
                if ((this._tNum != value)) {
                    this.RaiseDataMemberChanging("TNum");
                    this.ValidateProperty("TNum", value);
                    this._tNum = value;
                    this.RaiseDataMemberChanged("TNum");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> TSale {
            get {
                return this._tSale;
            }
            set {
                if ((this._tSale != value)) {
                    this.RaiseDataMemberChanging("TSale");
                    this.ValidateProperty("TSale", value);
                    this._tSale = value;
                    this.RaiseDataMemberChanged("TSale");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> TSaleCurr {
            get {
                return this._tSaleCurr;
            }
            set {
                // Same five-step sequence as TSale; the two sale figures are validated and
                // notified separately.
                if ((this._tSaleCurr != value)) {
                    this.RaiseDataMemberChanging("TSaleCurr");
                    this.ValidateProperty("TSaleCurr", value);
                    this._tSaleCurr = value;
                    this.RaiseDataMemberChanged("TSaleCurr");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public bool VAT {
            get {
                return this._vat;
            }
            set {
                // Only a real flip from false to true or back passes the guard; setting the
                // current value raises nothing.
                if ((this._vat != value)) {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> VatRate {
            get {
                return this._vatRate;
            }
            set {
                // The rate is stored as given; no amount is recalculated when it changes, so
                // AmtVat and AmtTot keep their values.
                if ((this._vatRate != value)) {
                    this.RaiseDataMemberChanging("VatRate");
                    this.ValidateProperty("VatRate", value);
                    this._vatRate = value;
                    this.RaiseDataMemberChanged("VatRate");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key, so two instances with the same ID share an identity and unsaved
        /// instances whose ID was never set all report 0.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
