/*
 * Defines two client-side entity classes for VAT records, ActVat and ActVatJob, which share one
 * data contract namespace and get change tracking and validation from the Entity base class. Each
 * property setter acts only when the value actually changes. It announces the coming change,
 * validates the new value against the property's annotations, stores it, then announces that the
 * change is complete. ActVat also exposes its VatCombination children as a collection that is
 * built on first use and matched by ActVatId. ActVatJob has the same scalar fields, requires its
 * code and name, has no child collection and shows as its name.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Both classes use this same contract namespace, which sets the XML namespace their members
    /// are serialized under.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ActVat : Entity {
        
        /// <summary>
        /// Backing field for ActVatCd, limited to 10 characters by the annotation on the property.
        /// </summary>
        private string _actVatCd;
        
        private int _actVatId;
        
        private string _actVatName;
        
        private int _compId;
        
        private bool _manuallyCorrectionCode;
        
        private System.Nullable<int> _tmpId;
        
        private EntityCollection<VatCombination> _vatCombinations;
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the value as it was first loaded
        /// back to the server, so an update can be checked against what was read.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(10)]
        public string ActVatCd {
            get {
                return this._actVatCd;
            }
            set {
                // C# compares strings by content, so assigning an equal string does nothing: no
                // events fire and no validation runs.
                if ((this._actVatCd != value)) {
                    // The changing notice comes before validation and assignment, so the base
                    // class is told about an edit while the field still holds its old value.
                    this.RaiseDataMemberChanging("ActVatCd");
                    // Validation checks the incoming value against the annotations, such as the
                    // 10-character limit, before the field is overwritten.
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }
        
        /// <summary>
        /// ActVatId is the entity key and a database identity column, so it can be given an initial
        /// value but is not otherwise editable.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ActVatId {
            get {
                return this._actVatId;
            }
            set {
                // Unlike the other setters, the key setter raises no data-member changing or
                // changed notice, only a plain property change after validation.
                if ((this._actVatId != value)) {
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaisePropertyChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// ActVatName may hold up to 255 characters, and nothing here requires a value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string ActVatName {
            get {
                return this._actVatName;
            }
            set {
                if ((this._actVatName != value)) {
                    this.RaiseDataMemberChanging("ActVatName");
                    this.ValidateProperty("ActVatName", value);
                    this._actVatName = value;
                    this.RaiseDataMemberChanged("ActVatName");
                }
            }
        }
        
        /// <summary>
        /// CompId is a plain int with no length or required rule, so only the concurrency and
        /// round-trip attributes apply.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool ManuallyCorrectionCode {
            get {
                return this._manuallyCorrectionCode;
            }
            set {
                if ((this._manuallyCorrectionCode != value)) {
                    this.RaiseDataMemberChanging("ManuallyCorrectionCode");
                    this.ValidateProperty("ManuallyCorrectionCode", value);
                    this._manuallyCorrectionCode = value;
                    this.RaiseDataMemberChanged("ManuallyCorrectionCode");
                }
            }
        }
        
        /// <summary>
        /// TmpId is nullable, so null is a legal value separate from zero.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                // Lifted nullable comparison treats null and null as equal, while null and 0
                // differ, so changing from null to 0 still raises the events.
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Links this record's ActVatId to VatCombination.ActVatId. Because IsForeignKey is false,
        /// ActVat is the parent side and holds no foreign key itself.
        /// </summary>
        [AssociationAttribute("ActVat_VatCombination", "ActVatId", "ActVatId", IsForeignKey=false)]
        public EntityCollection<VatCombination> VatCombinations {
            get {
                // The collection is created on the first read and the same instance is returned
                // afterwards, with the filter, attach and detach callbacks wired in.
                if ((this._vatCombinations == null)) {
                    this._vatCombinations = new EntityCollection<VatCombination>(this, "VatCombinations", this.FilterVatCombinations, this.AttachVatCombinations, this.DetachVatCombinations);
                }
                return this._vatCombinations;
            }
        }
        
        /// <summary>
        /// When a VatCombination is added through the collection, its back-reference is pointed at
        /// this parent.
        /// </summary>
        private void AttachVatCombinations(VatCombination entity) {
            entity.ActVat = this;
        }
        
        /// <summary>
        /// When a child is removed through the collection, its back-reference is cleared.
        /// </summary>
        private void DetachVatCombinations(VatCombination entity) {
            entity.ActVat = null;
        }
        
        /// <summary>
        /// Decides which loaded VatCombinations belong here: one with ActVatId 7 appears only under
        /// the ActVat whose ActVatId is also 7.
        /// </summary>
        private bool FilterVatCombinations(VatCombination entity) {
            return (entity.ActVatId == this.ActVatId);
        }
        
        /// <summary>
        /// Identity is the boxed key value, read straight from the field rather than through the
        /// property.
        /// </summary>
        public override object GetIdentity() {
            return this._actVatId;
        }
    }
    
    /// <summary>
    /// Holds the same VAT fields as ActVat but has no VatCombination association, so it carries no
    /// child collection.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ActVatJob : Entity {
        
        private string _actVatCd;
        
        private int _actVatId;
        
        private string _actVatName;
        
        private int _compId;
        
        private bool _manuallyCorrectionCode;
        
        private System.Nullable<int> _tmpId;
        
        /// <summary>
        /// Here the code is required as well as limited to 10 characters, so a null value fails
        /// validation, unlike ActVat.ActVatCd.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(10)]
        public string ActVatCd {
            get {
                return this._actVatCd;
            }
            set {
                if ((this._actVatCd != value)) {
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }
        
        /// <summary>
        /// The key follows the same rules as in ActVat: identity generated, settable only as an
        /// initial value, and no data-member notices from its setter.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaisePropertyChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// The name is required and limited to 255 characters, while ActVat accepts a missing name.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        public string ActVatName {
            get {
                return this._actVatName;
            }
            set {
                if ((this._actVatName != value)) {
                    this.RaiseDataMemberChanging("ActVatName");
                    this.ValidateProperty("ActVatName", value);
                    this._actVatName = value;
                    this.RaiseDataMemberChanged("ActVatName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool ManuallyCorrectionCode {
            get {
                return this._manuallyCorrectionCode;
            }
            set {
                if ((this._manuallyCorrectionCode != value)) {
                    this.RaiseDataMemberChanging("ManuallyCorrectionCode");
                    this.ValidateProperty("ManuallyCorrectionCode", value);
                    this._manuallyCorrectionCode = value;
                    this.RaiseDataMemberChanged("ManuallyCorrectionCode");
                }
            }
        }
        
        /// <summary>
        /// Nullable like ActVat.TmpId, so a change from null to any number counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Identity comes from the ActVatId field, as in ActVat.
        /// </summary>
        public override object GetIdentity() {
            return this._actVatId;
        }
        /// <summary>
        /// Shows the record as its name, which is what displays when the entity is bound as text.
        /// This returns null while the name is unset.
        /// </summary>
        public override string ToString() {
            return this.ActVatName;
        }
    }
}
