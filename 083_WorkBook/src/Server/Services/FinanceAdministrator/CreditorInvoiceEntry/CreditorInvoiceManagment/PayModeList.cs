/*
 * A client-side RIA Services entity holding a pay mode row, keyed by PayMethodId, with a
 * foreign-key link to a PayModeCrMethod. Each scalar setter skips unchanged values, then raises a
 * changing notification, validates, stores and raises a changed notification. The association
 * setter keeps the foreign key, this entity's reference and the other entity's back-reference in
 * step. The entity's identity is the PayMethodId key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PayModeList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Cre" +
        "ditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class PayModeList : Entity {
        
        private string _methodDescr;
        
        private int? _payMethodId;
        
        /// <summary>
        /// Stays null until the PayModeCrMethod getter first runs and creates it.
        /// </summary>
        private EntityRef<PayModeCrMethod> _payModeCrMethod;
        
        private int? _payModeId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PayModeList"/> class.
        /// </summary>
        public PayModeList() {
        }
        
        /// <summary>
        /// The concurrency-check and round-trip attributes make the original value travel back with
        /// updates so the server can detect conflicting edits.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string MethodDescr {
            get {
                return this._methodDescr;
            }
            set {
                // Assigning an equal value raises no notifications and skips validation.
                if ((this._methodDescr != value)) {
                    this.RaiseDataMemberChanging("MethodDescr");
                    // Validation runs against the attributes above before the value is stored, so
                    // a value over 500 characters or a null is checked first.
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        
        /// <summary>
        /// The key is nullable, so a new entity can exist with no key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int? PayMethodId {
            get {
                return this._payMethodId;
            }
            set {
                if ((this._payMethodId != value)) {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrMethod_PayModeList", "PayMethodId", "PayMethodId", IsForeignKey=true)]
        public PayModeCrMethod PayModeCrMethod {
            get {
                if ((this._payModeCrMethod == null)) {
                    // The filter makes the reference resolve to the entity whose PayMethodId
                    // equals this one's.
                    this._payModeCrMethod = new EntityRef<PayModeCrMethod>(this, "PayModeCrMethod", this.FilterPayModeCrMethod);
                }
                return this._payModeCrMethod.Entity;
            }
            set {
                // Comparing through the getter also creates the reference before the next lines
                // read it.
                if ((this.PayModeCrMethod != value)) {
                    this.ValidateProperty("PayModeCrMethod", value);
                    PayModeCrMethod previousValue = this._payModeCrMethod.Entity;
                    // The old entity is detached first so its back-reference no longer points
                    // here.
                    if ((previousValue != null)) {
                        this._payModeCrMethod.Entity = null;
                        previousValue.PayModeList = null;
                    }
                    if ((value != null)) {
                        // The foreign key follows the new entity, and clearing the link sets it to
                        // null; since PayMethodId is also the key, the identity changes too.
                        this.PayMethodId = value.PayMethodId;
                    }
                    else {
                        this.PayMethodId = default(int?);
                    }
                    _payModeCrMethod.Entity = value;
                    if ((value != null)) {
                        // Setting the back-reference last means the other side sees a link that is
                        // already fully set.
                        value.PayModeList = this;
                    }
                    this.RaisePropertyChanged("PayModeCrMethod");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }

        private bool FilterPayModeCrMethod(PayModeCrMethod entity) {
            // Comparison is on nullable ints, so if both keys are null the entity still matches.
            return (entity.PayMethodId == this.PayMethodId);
        }

        public override object GetIdentity() {
            // Reads the field directly, so a new entity with no key returns null.
            return this._payMethodId;
        }
        
        public override string ToString() {
            // MethodDescr can be null, because Required is only checked when the
            // property is set.
            return this.MethodDescr ?? string.Empty;
        }
    }
}
