/*
 * A client-side WCF RIA Services entity holding one creditor payment mode: its key, name and
 * number, optional build and check-type values, default file names and path, a definition-file
 * flag and a procedure name. Every data property setter follows the same order: compare, raise
 * changing, validate, write the field, raise changed, so an unchanged value causes no
 * notifications or change tracking. PayModeCrComp is a lazily built reference to a related entity
 * that is matched through PayModeId. Setting it keeps PayModeId and the other side's PayModeCr
 * link in step, and GetIdentity exposes PayModeId as the identity.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'PayModeCr' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'PayModeCr' entity type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.Cred" +
        "itorPayment")]
    public sealed class PayModeCr : Entity {
        private int? _buildNo;
        private int? _checkType;
        private string _defaultDefinitionFileName;
        private string _defaultEntryFileName;
        private string _defaultFilePath;
        private bool _definitionFileCreate;
        private string _payFileProcedure;
        /// <summary>
        /// Holds the lazily created association wrapper. It stays null until the PayModeCrComp
        /// getter first runs, and the setter depends on that getter having created it.
        /// </summary>
        private EntityRef<PayModeCrComp> _payModeCrComp;
        /// <summary>
        /// Serves as the primary key, the foreign key for PayModeCrComp, and the value returned by
        /// GetIdentity.
        /// </summary>
        private int _payModeId;
        private string _payModeName;
        private string _payModeNo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PayModeCr"/> class.
        /// </summary>
        public PayModeCr() {
        }
        
        /// <summary>
        /// Every data member in this class carries ConcurrencyCheck and RoundtripOriginal, so its
        /// original value is sent back with updates for optimistic concurrency checks, not only the
        /// changed values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? BuildNo {
            get {
                return this._buildNo;
            }
            set {
                // For int? the lifted != treats two nulls as equal and null versus 5 as different,
                // so assigning null twice raises nothing.
                if ((this._buildNo != value)) {
                    // Changing is raised before the write, so change tracking sees the old value,
                    // and Changed is raised after the write with the new one. Keep this bracket
                    // around the field assignment.
                    this.RaiseDataMemberChanging("BuildNo");
                    // Validation runs on the incoming value while the field still holds the old
                    // one, checking it against the attributes declared on this property.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CheckType {
            get {
                return this._checkType;
            }
            set {
                if ((this._checkType != value)) {
                    this.RaiseDataMemberChanging("CheckType");
                    this.ValidateProperty("CheckType", value);
                    this._checkType = value;
                    this.RaiseDataMemberChanged("CheckType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DefaultDefinitionFileName {
            get {
                return this._defaultDefinitionFileName;
            }
            set {
                // String != compares contents, so assigning an equal but separate string instance
                // counts as no change.
                if ((this._defaultDefinitionFileName != value)) {
                    this.RaiseDataMemberChanging("DefaultDefinitionFileName");
                    this.ValidateProperty("DefaultDefinitionFileName", value);
                    this._defaultDefinitionFileName = value;
                    this.RaiseDataMemberChanged("DefaultDefinitionFileName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DefaultEntryFileName {
            get {
                return this._defaultEntryFileName;
            }
            set {
                if ((this._defaultEntryFileName != value)) {
                    this.RaiseDataMemberChanging("DefaultEntryFileName");
                    this.ValidateProperty("DefaultEntryFileName", value);
                    this._defaultEntryFileName = value;
                    this.RaiseDataMemberChanged("DefaultEntryFileName");
                }
            }
        }
        
        /// <summary>
        /// This path allows up to 500 characters, while the file-name and procedure properties
        /// allow 255.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultFilePath {
            get {
                return this._defaultFilePath;
            }
            set {
                if ((this._defaultFilePath != value)) {
                    this.RaiseDataMemberChanging("DefaultFilePath");
                    this.ValidateProperty("DefaultFilePath", value);
                    this._defaultFilePath = value;
                    this.RaiseDataMemberChanged("DefaultFilePath");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool DefinitionFileCreate {
            get {
                return this._definitionFileCreate;
            }
            set {
                // A bool never has a null state. On a new instance this stays false until it is
                // set.
                if ((this._definitionFileCreate != value)) {
                    this.RaiseDataMemberChanging("DefinitionFileCreate");
                    this.ValidateProperty("DefinitionFileCreate", value);
                    this._definitionFileCreate = value;
                    this.RaiseDataMemberChanged("DefinitionFileCreate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayFileProcedure {
            get {
                return this._payFileProcedure;
            }
            set {
                if ((this._payFileProcedure != value)) {
                    this.RaiseDataMemberChanging("PayFileProcedure");
                    this.ValidateProperty("PayFileProcedure", value);
                    this._payFileProcedure = value;
                    this.RaiseDataMemberChanged("PayFileProcedure");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayModeCrComp' value of the 'PayModeCr' parent to which this 'PayModeCr' child belongs.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrComp_PayModeCr", "PayModeId", "PayModeId", IsForeignKey=true)]
        public PayModeCrComp PayModeCrComp {
            get {
                if ((this._payModeCrComp == null)) {
                    // The filter passed here decides which loaded PayModeCrComp this reference
                    // resolves to, using FilterPayModeCrComp below.
                    this._payModeCrComp = new EntityRef<PayModeCrComp>(this, "PayModeCrComp", this.FilterPayModeCrComp);
                }
                return this._payModeCrComp.Entity;
            }
            set {
                // Reading through the getter, not the field, makes sure _payModeCrComp exists
                // before the Entity assignments further down.
                PayModeCrComp previous = this.PayModeCrComp;
                // Assigning the entity already linked does nothing, which also ends the
                // back-and-forth when the other side sets PayModeCr in return.
                if ((previous != value)) {
                    this.ValidateProperty("PayModeCrComp", value);
                    if ((previous != null)) {
                        // The old link is cleared on both sides before the new one is made, so the
                        // previous PayModeCrComp no longer points back here.
                        this._payModeCrComp.Entity = null;
                        previous.PayModeCr = null;
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is set. For example, a value with
                        // PayModeId 7 sets this PayModeId to 7 first, so the filter comparison 7
                        // == 7 matches the new entity.
                        this.PayModeId = value.PayModeId;
                    }
                    else {
                        // Clearing the reference resets the key to 0, the default int, which is
                        // also the key and the identity of this entity.
                        this.PayModeId = default(int);
                    }
                    this._payModeCrComp.Entity = value;
                    if ((value != null)) {
                        // Sets the reverse link so the other entity's PayModeCr points back here.
                        value.PayModeCr = this;
                    }
                    // RaisePropertyChanged is used here instead of the DataMember pair because the
                    // association is not a DataMember; its persisted state lives in PayModeId.
                    this.RaisePropertyChanged("PayModeCrComp");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity key. Its getter's value is also what GetIdentity returns.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PayModeId {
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
        
        /// <summary>
        /// Required together with StringLength(255) rejects null and strings over 255 characters
        /// when ValidateProperty runs in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string PayModeName {
            get {
                return this._payModeName;
            }
            set {
                if ((this._payModeName != value)) {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        
        /// <summary>
        /// PayModeNo has the tightest limit in the class, 20 characters, and it is also Required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string PayModeNo {
            get {
                return this._payModeNo;
            }
            set {
                if ((this._payModeNo != value)) {
                    this.RaiseDataMemberChanging("PayModeNo");
                    this.ValidateProperty("PayModeNo", value);
                    this._payModeNo = value;
                    this.RaiseDataMemberChanged("PayModeNo");
                }
            }
        }
        
        /// <summary>
        /// The EntityRef uses this to select a related entity by equal PayModeId. For example, a
        /// candidate with PayModeId 3 matches only while this entity's PayModeId is also 3.
        /// </summary>
        private bool FilterPayModeCrComp(PayModeCrComp entity) {
            return (entity.PayModeId == this.PayModeId);
        }
        /// <summary>
        /// Identity comes from the key field alone and is boxed as an int, so two instances with
        /// the same PayModeId share one identity.
        /// </summary>
        public override Object GetIdentity() {
            return _payModeId;
        }
    }
}
