/*
 * Client-side entity for one script row that belongs to a journal-file import spec, built on the
 * RIA Services Entity base for change tracking, validation and identity. Each data property setter
 * follows the same order: return early if the value is unchanged, raise the changing notice,
 * validate, store, then raise the changed notice. The link to the owning spec is held in a lazily
 * created EntityRef that is matched on ImportId. Setting that link keeps ImportId and the spec's
 * FinJournalFileImportScripts collection in step.
 */
namespace WorkBook.Server.Services.DataImport {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinJournalFileImportScript' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DataImport")]
    public sealed class FinJournalFileImportScript : Entity {
        
        private int _compId;
        
        private int? _fieldNo;
        
        /// <summary>
        /// Stays null until the FinJournalFileImportSpec getter first runs, which creates it.
        /// </summary>
        private EntityRef<FinJournalFileImportSpec> _finJournalFileImportSpec;
        
        private int _importId;
        
        private string _parm;
        
        private int _scriptID;
        
        private string _scriptName;
        
        private int _scriptType;
        
        private int? _seqNo;
        
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // With the equality guard, assigning the current value raises no notices and runs
                // no validation, so the entity is not marked as changed.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    // The field is written only after ValidateProperty returns, so a value that
                    // fails validation never reaches _compId.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? FieldNo {
            get {
                return this._fieldNo;
            }
            set {
                // The lifted comparison treats null and 0 as different. If _fieldNo is 0 and null
                // is assigned, the setter runs and records a change.
                if ((this._fieldNo != value)) {
                    this.RaiseDataMemberChanging("FieldNo");
                    this.ValidateProperty("FieldNo", value);
                    this._fieldNo = value;
                    this.RaiseDataMemberChanged("FieldNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FinJournalFileImportSpec_FinJournalFileImportScript", "ImportId", "ImportId" +
            "", IsForeignKey=true)]
        public FinJournalFileImportSpec FinJournalFileImportSpec {
            get {
                // The EntityRef is bound to FilterFinJournalFileImportSpec, so it resolves to the
                // spec whose ImportId equals this script's ImportId.
                if ((this._finJournalFileImportSpec == null)) {
                    this._finJournalFileImportSpec = new EntityRef<FinJournalFileImportSpec>(this, "FinJournalFileImportSpec", this.FilterFinJournalFileImportSpec);
                }
                return this._finJournalFileImportSpec.Entity;
            }
            set {
                // Reading through the getter also creates _finJournalFileImportSpec, so the writes
                // to it further down never hit a null field.
                FinJournalFileImportSpec previousValue = this.FinJournalFileImportSpec;
                if ((previousValue != value)) {
                    this.ValidateProperty("FinJournalFileImportSpec", value);
                    // The old spec is detached first: the reference is cleared, then this script
                    // is removed from that spec's collection, so it is never listed under two
                    // specs.
                    if ((previousValue != null)) {
                        this._finJournalFileImportSpec.Entity = null;
                        previousValue.FinJournalFileImportScripts.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied before the reference is stored. For example, a
                        // spec with ImportId 7 sets ImportId to 7, which lets the filter match it.
                        this.ImportId = value.ImportId;
                    }
                    else {
                        // Clearing the spec resets ImportId to 0, the int default.
                        this.ImportId = default(int);
                    }
                    this._finJournalFileImportSpec.Entity = value;
                    if ((value != null)) {
                        // Adding this script to the new spec's collection keeps both sides of the
                        // association consistent.
                        value.FinJournalFileImportScripts.Add(this);
                    }
                    // Only a plain property-changed notice is raised here. The association is not
                    // a data member; its change is recorded through ImportId.
                    this.RaisePropertyChanged("FinJournalFileImportSpec");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ImportId {
            get {
                return this._importId;
            }
            set {
                if ((this._importId != value)) {
                    this.RaiseDataMemberChanging("ImportId");
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    this.RaiseDataMemberChanged("ImportId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks the 50-character limit when Parm is set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Parm {
            get {
                return this._parm;
            }
            set {
                if ((this._parm != value)) {
                    this.RaiseDataMemberChanging("Parm");
                    this.ValidateProperty("Parm", value);
                    this._parm = value;
                    this.RaiseDataMemberChanged("Parm");
                }
            }
        }
        
        /// <summary>
        /// ScriptID is the key and is assigned by the database as an identity. It is read-only
        /// after creation, but AllowInitialValue lets an initial value be set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ScriptID {
            get {
                return this._scriptID;
            }
            set {
                // Unlike the other data properties, this setter raises no data-member changing or
                // changed notice, only PropertyChanged.
                if ((this._scriptID != value)) {
                    this.ValidateProperty("ScriptID", value);
                    this._scriptID = value;
                    this.RaisePropertyChanged("ScriptID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ScriptName {
            get {
                return this._scriptName;
            }
            set {
                if ((this._scriptName != value)) {
                    this.RaiseDataMemberChanging("ScriptName");
                    this.ValidateProperty("ScriptName", value);
                    this._scriptName = value;
                    this.RaiseDataMemberChanged("ScriptName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ScriptType {
            get {
                return this._scriptType;
            }
            set {
                if ((this._scriptType != value)) {
                    this.RaiseDataMemberChanging("ScriptType");
                    this.ValidateProperty("ScriptType", value);
                    this._scriptType = value;
                    this.RaiseDataMemberChanged("ScriptType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? SeqNo {
            get {
                return this._seqNo;
            }
            set {
                // SeqNo is nullable, so null and any number, including 0, count as distinct values
                // for the change check.
                if ((this._seqNo != value)) {
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }
        
        /// <summary>
        /// Matches a candidate spec on ImportId alone. Because it reads the current ImportId,
        /// changing ImportId directly also changes which spec the EntityRef resolves to.
        /// </summary>
        private bool FilterFinJournalFileImportSpec(FinJournalFileImportSpec entity) {
            return (entity.ImportId == this.ImportId);
        }
        
        /// <summary>
        /// Identity is the boxed ScriptID. Until the key is set it is 0, so any entities that all
        /// still hold 0 report the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._scriptID;
        }
    }
}
