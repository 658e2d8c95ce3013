/*
 * Holds one job's set of money totals as a client-side entity: thirty-two nullable decimal amounts
 * and an integer JobID that serves as the key. Values arrive through data-contract serialization
 * of the DataMember properties and are then read or changed through those same properties. Every
 * amount setter keeps one order: compare with the stored value, announce the change, validate,
 * write the field, then announce completion. No notification fires when the value is unchanged.
 * GetIdentity exposes the JobID so instances can be told apart by it alone.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'JobExpTotalSum' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this Entity, create a partial class in a separate file and
    /// extend the JobExpTotalSum class.  Please do not modify this class as
    /// changes will be lost if the code is regenerated.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobExpTotalSum : Entity {
        /// <summary>
        /// Backing fields for the amount properties. Each is a nullable decimal that starts as
        /// null, so a total that is never supplied reads back as null rather than 0. In this class
        /// the property setters are the only code that writes them.
        /// </summary>
        private System.Nullable<decimal> _consCost;
        private System.Nullable<decimal> _consDiff;
        private System.Nullable<decimal> _consDiffSum;
        private System.Nullable<decimal> _consGP;
        private System.Nullable<decimal> _consSale;
        private System.Nullable<decimal> _invDraft;
        private System.Nullable<decimal> _invReal;
        private System.Nullable<decimal> _invRealGP;
        private System.Nullable<decimal> _invTotal;
        private System.Nullable<decimal> _invTotalGP;
        /// <summary>
        /// Backing field for the key. As a plain int it holds 0 until a value is assigned, so an
        /// instance whose JobID was never set still reports 0 as its identity.
        /// </summary>
        private int _jobID;
        private System.Nullable<decimal> _matCost;
        private System.Nullable<decimal> _matSale;
        private System.Nullable<decimal> _partInvAmt;
        private System.Nullable<decimal> _planSale;
        private System.Nullable<decimal> _price;
        private System.Nullable<decimal> _priceConsDiff;
        private System.Nullable<decimal> _priceConsDiffGP;
        private System.Nullable<decimal> _priceGP;
        private System.Nullable<decimal> _realUpDown;
        private System.Nullable<decimal> _reguConsDiff;
        private System.Nullable<decimal> _reguExtExp;
        private System.Nullable<decimal> _reguMat;
        private System.Nullable<decimal> _reguTime;
        private System.Nullable<decimal> _reguTotal;
        private System.Nullable<decimal> _reqCost;
        private System.Nullable<decimal> _reqGP;
        private System.Nullable<decimal> _reqSale;
        private System.Nullable<decimal> _timeSale;
        private System.Nullable<decimal> _vendCost;
        private System.Nullable<decimal> _vendGP;
        private System.Nullable<decimal> _vendSale;
        private System.Nullable<decimal> _writeOff;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpTotalSum"/> class.
        /// </summary>
        public JobExpTotalSum() {
        }

        /// <summary>
        /// DataMember puts ConsCost in the serialized contract, RoundtripOriginal asks for its
        /// original value to travel back with changes, and ConcurrencyCheck marks it for optimistic
        /// concurrency comparison. The same three attributes sit on every property of the class,
        /// the key included.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ConsCost {
            get {
                return this._consCost;
            }
            set {
                // The stored value is copied into a local first so the equality test compares
                // against the state at entry, before any handler triggered below can run.
                System.Nullable<decimal> oldValue = this._consCost;
                // Lifted != on nullable decimals treats null and null as equal, null and any
                // number as different, and compares two numbers by value. Assigning 5 over 5, or
                // null over null, returns here with no event, no validation and no write.
                if ((oldValue != value)) {
                    // Changing is raised while the field still holds the old amount, so a handler
                    // that reads ConsCost at this moment sees the previous value.
                    this.RaiseDataMemberChanging("ConsCost");
                    // The incoming value is passed explicitly because the field is not updated
                    // yet. As an object argument it is boxed, and a nullable with no value boxes
                    // to a null reference.
                    this.ValidateProperty("ConsCost", value);
                    // The write comes only after validation returns, so a value rejected by a
                    // thrown validation exception never reaches the field.
                    this._consCost = value;
                    // Changed follows the write, so handlers now read the new amount. Together
                    // with Changing, it brackets exactly one field assignment.
                    this.RaiseDataMemberChanged("ConsCost");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ConsDiff {
            get {
                return this._consDiff;
            }
            set {
                System.Nullable<decimal> oldValue = this._consDiff;
                // Decimal equality ignores trailing zeros. With 2.5 stored, assigning 2.50
                // compares equal, so nothing is raised and the field keeps 2.5 with its original
                // scale. The stored scale changes only when the numeric value does.
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ConsDiff");
                    // Should validation throw, control leaves after Changing has already been
                    // raised but before the write. ConsDiff then keeps its old value and no
                    // Changed notification follows.
                    this.ValidateProperty("ConsDiff", value);
                    this._consDiff = value;
                    this.RaiseDataMemberChanged("ConsDiff");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ConsDiffSum {
            get {
                return this._consDiffSum;
            }
            set {
                System.Nullable<decimal> oldValue = this._consDiffSum;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ConsDiffSum");
                    this.ValidateProperty("ConsDiffSum", value);
                    // No setter in this class reads or updates another property, so ConsDiffSum is
                    // not recalculated when ConsDiff or any other amount changes. Each total is
                    // stored exactly as it is received or assigned.
                    this._consDiffSum = value;
                    this.RaiseDataMemberChanged("ConsDiffSum");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ConsGP {
            get {
                return this._consGP;
            }
            set {
                // Assigning null while a number is stored counts as a change, so clearing ConsGP
                // runs the full notify, validate and write sequence, just like assigning a new
                // number.
                System.Nullable<decimal> oldValue = this._consGP;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ConsGP");
                    this.ValidateProperty("ConsGP", value);
                    this._consGP = value;
                    this.RaiseDataMemberChanged("ConsGP");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ConsSale {
            get {
                return this._consSale;
            }
            set {
                System.Nullable<decimal> oldValue = this._consSale;
                if ((oldValue != value)) {
                    // The property name appears as a string in three calls here. Each must match
                    // the property name exactly, because it is the name the notifications and the
                    // validation report. A rename that misses one leaves that call naming a member
                    // that no longer exists.
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", value);
                    this._consSale = value;
                    this.RaiseDataMemberChanged("ConsSale");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> InvDraft {
            get {
                return this._invDraft;
            }
            set {
                System.Nullable<decimal> oldValue = this._invDraft;
                if ((oldValue != value)) {
                    // No validation attribute is declared on InvDraft, so against the attributes
                    // shown, null, zero and negative amounts all pass and are stored.
                    this.RaiseDataMemberChanging("InvDraft");
                    this.ValidateProperty("InvDraft", value);
                    this._invDraft = value;
                    this.RaiseDataMemberChanged("InvDraft");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> InvReal {
            get {
                return this._invReal;
            }
            set {
                System.Nullable<decimal> oldValue = this._invReal;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("InvReal");
                    // Decimal keeps 28 to 29 significant digits and this setter applies no
                    // rounding. An amount such as 1234.5678 is stored with all four decimal places
                    // intact.
                    this.ValidateProperty("InvReal", value);
                    this._invReal = value;
                    this.RaiseDataMemberChanged("InvReal");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> InvRealGP {
            get {
                return this._invRealGP;
            }
            set {
                System.Nullable<decimal> oldValue = this._invRealGP;
                if ((oldValue != value)) {
                    // InvRealGP is stored independently of InvReal. Nothing in this class keeps
                    // the two in step when one of them changes.
                    this.RaiseDataMemberChanging("InvRealGP");
                    this.ValidateProperty("InvRealGP", value);
                    this._invRealGP = value;
                    this.RaiseDataMemberChanged("InvRealGP");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> InvTotal {
            get {
                return this._invTotal;
            }
            set {
                System.Nullable<decimal> oldValue = this._invTotal;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", value);
                    this._invTotal = value;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> InvTotalGP {
            get {
                return this._invTotalGP;
            }
            set {
                System.Nullable<decimal> oldValue = this._invTotalGP;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("InvTotalGP");
                    this.ValidateProperty("InvTotalGP", value);
                    this._invTotalGP = value;
                    this.RaiseDataMemberChanged("InvTotalGP");
                }
            }
        }

        /// <summary>
        /// Key marks JobID as the entity's identity member. Editable(false, AllowInitialValue=true)
        /// declares that it may receive a first value but is not meant to be edited afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [Editable(false, AllowInitialValue=true)]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // The key is a non-nullable int, so the check is a plain integer comparison.
                // Reassigning the current id, for example 42 over 42, does nothing.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // Unlike the amount setters, this path calls no RaiseDataMemberChanging before
                    // validation. It raises RaisePropertyChanged instead of RaiseDataMemberChanged
                    // after the write.
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// MatCost and MatSale are separate stored amounts. No margin or difference between them is
        /// computed anywhere in this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> MatCost {
            get {
                return this._matCost;
            }
            set {
                System.Nullable<decimal> oldValue = this._matCost;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("MatCost");
                    this.ValidateProperty("MatCost", value);
                    this._matCost = value;
                    this.RaiseDataMemberChanged("MatCost");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                System.Nullable<decimal> oldValue = this._matSale;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }

        /// <summary>
        /// Because the guard compares values, writing back the amount just read, as a two-way
        /// binding may do, leaves PartInvAmt untouched and raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PartInvAmt {
            get {
                return this._partInvAmt;
            }
            set {
                System.Nullable<decimal> oldValue = this._partInvAmt;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("PartInvAmt");
                    this.ValidateProperty("PartInvAmt", value);
                    this._partInvAmt = value;
                    this.RaiseDataMemberChanged("PartInvAmt");
                }
            }
        }

        /// <summary>
        /// Like every amount here, PlanSale may be null. Lifted decimal arithmetic yields null when
        /// any operand is null, so 100 + PlanSale evaluates to null while PlanSale is unset.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PlanSale {
            get {
                return this._planSale;
            }
            set {
                System.Nullable<decimal> oldValue = this._planSale;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("PlanSale");
                    this.ValidateProperty("PlanSale", value);
                    this._planSale = value;
                    this.RaiseDataMemberChanged("PlanSale");
                }
            }
        }

        /// <summary>
        /// Price has no special handling. Nothing in this class ties it to PriceGP or
        /// PriceConsDiff, so changing it leaves both of those as they were.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Price {
            get {
                return this._price;
            }
            set {
                System.Nullable<decimal> oldValue = this._price;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("Price");
                    this.ValidateProperty("Price", value);
                    this._price = value;
                    this.RaiseDataMemberChanged("Price");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PriceConsDiff {
            get {
                return this._priceConsDiff;
            }
            set {
                System.Nullable<decimal> oldValue = this._priceConsDiff;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("PriceConsDiff");
                    this.ValidateProperty("PriceConsDiff", value);
                    this._priceConsDiff = value;
                    this.RaiseDataMemberChanged("PriceConsDiff");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PriceConsDiffGP {
            get {
                return this._priceConsDiffGP;
            }
            set {
                System.Nullable<decimal> oldValue = this._priceConsDiffGP;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("PriceConsDiffGP");
                    this.ValidateProperty("PriceConsDiffGP", value);
                    this._priceConsDiffGP = value;
                    this.RaiseDataMemberChanged("PriceConsDiffGP");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PriceGP {
            get {
                return this._priceGP;
            }
            set {
                System.Nullable<decimal> oldValue = this._priceGP;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("PriceGP");
                    this.ValidateProperty("PriceGP", value);
                    this._priceGP = value;
                    this.RaiseDataMemberChanged("PriceGP");
                }
            }
        }

        /// <summary>
        /// As far as this code goes, RealUpDown can hold a negative or a positive amount. The sign
        /// is stored unchanged and no attribute limits the range.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RealUpDown {
            get {
                return this._realUpDown;
            }
            set {
                System.Nullable<decimal> oldValue = this._realUpDown;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("RealUpDown");
                    this.ValidateProperty("RealUpDown", value);
                    this._realUpDown = value;
                    this.RaiseDataMemberChanged("RealUpDown");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReguConsDiff {
            get {
                return this._reguConsDiff;
            }
            set {
                System.Nullable<decimal> oldValue = this._reguConsDiff;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ReguConsDiff");
                    this.ValidateProperty("ReguConsDiff", value);
                    this._reguConsDiff = value;
                    this.RaiseDataMemberChanged("ReguConsDiff");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReguExtExp {
            get {
                return this._reguExtExp;
            }
            set {
                System.Nullable<decimal> oldValue = this._reguExtExp;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ReguExtExp");
                    this.ValidateProperty("ReguExtExp", value);
                    this._reguExtExp = value;
                    this.RaiseDataMemberChanged("ReguExtExp");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReguMat {
            get {
                return this._reguMat;
            }
            set {
                System.Nullable<decimal> oldValue = this._reguMat;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ReguMat");
                    this.ValidateProperty("ReguMat", value);
                    this._reguMat = value;
                    this.RaiseDataMemberChanged("ReguMat");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReguTime {
            get {
                return this._reguTime;
            }
            set {
                System.Nullable<decimal> oldValue = this._reguTime;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ReguTime");
                    this.ValidateProperty("ReguTime", value);
                    this._reguTime = value;
                    this.RaiseDataMemberChanged("ReguTime");
                }
            }
        }

        /// <summary>
        /// Nothing in this class sums ReguConsDiff, ReguExtExp, ReguMat and ReguTime into
        /// ReguTotal. It is stored as given and can differ from their sum if the parts are changed
        /// alone.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReguTotal {
            get {
                return this._reguTotal;
            }
            set {
                System.Nullable<decimal> oldValue = this._reguTotal;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ReguTotal");
                    this.ValidateProperty("ReguTotal", value);
                    this._reguTotal = value;
                    this.RaiseDataMemberChanged("ReguTotal");
                }
            }
        }

        /// <summary>
        /// ReqCost, ReqGP and ReqSale are three independent stored amounts. A setter on one never
        /// raises notifications for the others, so bindings on each refresh only when that property
        /// itself is assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReqCost {
            get {
                return this._reqCost;
            }
            set {
                System.Nullable<decimal> oldValue = this._reqCost;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReqGP {
            get {
                return this._reqGP;
            }
            set {
                System.Nullable<decimal> oldValue = this._reqGP;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ReqGP");
                    this.ValidateProperty("ReqGP", value);
                    this._reqGP = value;
                    this.RaiseDataMemberChanged("ReqGP");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReqSale {
            get {
                return this._reqSale;
            }
            set {
                System.Nullable<decimal> oldValue = this._reqSale;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }

        /// <summary>
        /// Null and zero are distinct nullable values, so changing TimeSale from null to 0 is a
        /// real change. The comparison sees them as different and both notifications are raised.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> TimeSale {
            get {
                return this._timeSale;
            }
            set {
                System.Nullable<decimal> oldValue = this._timeSale;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("TimeSale");
                    this.ValidateProperty("TimeSale", value);
                    this._timeSale = value;
                    this.RaiseDataMemberChanged("TimeSale");
                }
            }
        }

        /// <summary>
        /// VendCost, VendGP and VendSale are stored separately. No relation between them is
        /// enforced here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> VendCost {
            get {
                return this._vendCost;
            }
            set {
                System.Nullable<decimal> oldValue = this._vendCost;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("VendCost");
                    this.ValidateProperty("VendCost", value);
                    this._vendCost = value;
                    this.RaiseDataMemberChanged("VendCost");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> VendGP {
            get {
                return this._vendGP;
            }
            set {
                System.Nullable<decimal> oldValue = this._vendGP;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("VendGP");
                    this.ValidateProperty("VendGP", value);
                    this._vendGP = value;
                    this.RaiseDataMemberChanged("VendGP");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> VendSale {
            get {
                return this._vendSale;
            }
            set {
                System.Nullable<decimal> oldValue = this._vendSale;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("VendSale");
                    this.ValidateProperty("VendSale", value);
                    this._vendSale = value;
                    this.RaiseDataMemberChanged("VendSale");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> WriteOff {
            get {
                return this._writeOff;
            }
            set {
                System.Nullable<decimal> oldValue = this._writeOff;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("WriteOff");
                    this.ValidateProperty("WriteOff", value);
                    this._writeOff = value;
                    // The setter returns nothing that tells the caller whether a change happened.
                    // A caller that needs to know must compare with the getter before assigning.
                    this.RaiseDataMemberChanged("WriteOff");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the JobExpTotalSum instance
        /// that may be used to uniquely identify it.
        /// </summary>
        /// <returns>
        /// An object whose value can be used to identify the JobExpTotalSum instance.
        /// </returns>
        public override object GetIdentity() {
            // Returns the key field boxed as an object, and identity comparison then relies on the
            // boxed int's Equals. Two instances both holding JobID 7 yield equal identities, and
            // any instance whose JobID was never set yields 0. None of the thirty-two amounts
            // affect identity.
            return this._jobID;
        }
    }
}
