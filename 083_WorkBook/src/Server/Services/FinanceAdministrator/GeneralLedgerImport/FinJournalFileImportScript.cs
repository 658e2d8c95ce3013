/*
 * Defines a client-side entity for one import script row that belongs to a journal file import
 * spec. Each scalar setter does nothing when the value is unchanged; otherwise it announces the
 * change, validates the new value, stores it and announces completion, so change tracking sees
 * every edit. The FinJournalFileImportSpec navigation property keeps three things in step:
 * ImportId, the related spec, and that spec's FinJournalFileImportScripts collection. The entity's
 * identity is ScriptID alone.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// Class representing the FinJournalFileImportScript entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport")]
    public sealed class FinJournalFileImportScript : Entity
    {
        private int _compId;
        private int? _fieldNo;
        /// <summary>
        /// Created lazily by the FinJournalFileImportSpec getter, so it stays null until that
        /// getter first runs.
        /// </summary>
        private EntityRef<FinJournalFileImportSpec> _finJournalFileImportSpec;
        private int _importId;
        private string _parm;
        private int _scriptID;
        private string _scriptName;
        private int _scriptType;
        private int? _seqNo;

        /// <summary>
        /// Initializes a new instance of the <see cref="FinJournalFileImportScript"/> class.
        /// </summary>
        public FinJournalFileImportScript()
        {
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Skips validation and notifications when the same value is assigned again, so
                // unchanged values are never marked as edited.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs before the field is written, so if ValidateProperty throws,
                    // _compId keeps its old value and no changed notification is raised.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FieldNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FieldNo
        {
            get
            {
                return this._fieldNo;
            }
            set
            {
                // Lifted nullable comparison: null to null counts as equal and does nothing, while
                // null to 5 counts as a change and runs the full notify-validate-store sequence.
                if ((this._fieldNo != value))
                {
                    this.RaiseDataMemberChanging("FieldNo");
                    this.ValidateProperty("FieldNo", value);
                    this._fieldNo = value;
                    this.RaiseDataMemberChanged("FieldNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FinJournalFileImportSpec' value.
        /// </summary>
        [Association("FinJournalFileImportSpec_FinJournalFileImportScript", "ImportId", "ImportId", IsForeignKey=true)]
        public FinJournalFileImportSpec FinJournalFileImportSpec
        {
            get
            {
                // Builds the reference on first access and passes FilterFinJournalFileImportSpec,
                // which matches the related spec by ImportId.
                if ((this._finJournalFileImportSpec == null))
                {
                    this._finJournalFileImportSpec = new EntityRef<FinJournalFileImportSpec>(this, "FinJournalFileImportSpec", this.FilterFinJournalFileImportSpec);
                }
                return this._finJournalFileImportSpec.Entity;
            }
            set
            {
                // Reading through the getter rather than the field ensures
                // _finJournalFileImportSpec exists before its Entity is assigned further down.
                FinJournalFileImportSpec previousValue = this.FinJournalFileImportSpec;
                if ((previousValue != value))
                {
                    this.ValidateProperty("FinJournalFileImportSpec", value);
                    // Detaches this script from the old spec on both sides: the reference is
                    // cleared, then the script is removed from that spec's script collection.
                    if ((previousValue != null))
                    {
                        this._finJournalFileImportSpec.Entity = null;
                        previousValue.FinJournalFileImportScripts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the spec's key into the foreign key, so that ImportId and the
                        // reference agree and the filter matches the new spec.
                        this.ImportId = value.ImportId;
                    }
                    else
                    {
                        // With no spec, the foreign key falls back to 0.
                        this.ImportId = default(int);
                    }
                    // The reference is set only after ImportId has been updated, so the filter and
                    // the foreign key already point at the new spec.
                    this._finJournalFileImportSpec.Entity = value;
                    if ((value != null))
                    {
                        // Adds this script to the new spec's collection, so the relation can be
                        // navigated from either side.
                        value.FinJournalFileImportScripts.Add(this);
                    }
                    // Uses a plain property-changed notification; the data-member change itself is
                    // already recorded through the ImportId setter above.
                    this.RaisePropertyChanged("FinJournalFileImportSpec");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ImportId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ImportId
        {
            get
            {
                return this._importId;
            }
            set
            {
                if ((this._importId != value))
                {
                    this.RaiseDataMemberChanging("ImportId");
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    this.RaiseDataMemberChanged("ImportId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Parm' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Parm
        {
            get
            {
                return this._parm;
            }
            set
            {
                // Parm is limited to 50 characters by its StringLength attribute, which
                // ValidateProperty enforces before the field is written.
                if ((this._parm != value))
                {
                    this.RaiseDataMemberChanging("Parm");
                    this.ValidateProperty("Parm", value);
                    this._parm = value;
                    this.RaiseDataMemberChanged("Parm");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ScriptID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int ScriptID
        {
            get
            {
                return this._scriptID;
            }
            set
            {
                // Unlike the other setters, the key raises only a property-changed notification
                // and no data-member changing or changed events.
                if ((this._scriptID != value))
                {
                    this.ValidateProperty("ScriptID", value);
                    this._scriptID = value;
                    this.RaisePropertyChanged("ScriptID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ScriptName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ScriptName
        {
            get
            {
                return this._scriptName;
            }
            set
            {
                // ScriptName is required and limited to 255 characters, so ValidateProperty
                // rejects null and over-length values before they are stored.
                if ((this._scriptName != value))
                {
                    this.RaiseDataMemberChanging("ScriptName");
                    this.ValidateProperty("ScriptName", value);
                    this._scriptName = value;
                    this.RaiseDataMemberChanged("ScriptName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ScriptType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ScriptType
        {
            get
            {
                return this._scriptType;
            }
            set
            {
                if ((this._scriptType != value))
                {
                    this.RaiseDataMemberChanging("ScriptType");
                    this.ValidateProperty("ScriptType", value);
                    this._scriptType = value;
                    this.RaiseDataMemberChanged("ScriptType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SeqNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SeqNo
        {
            get
            {
                return this._seqNo;
            }
            set
            {
                if ((this._seqNo != value))
                {
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }

        /// <summary>
        /// Tells the entity reference which loaded spec belongs to this script. For example, a
        /// script with ImportId 7 resolves to the spec whose ImportId is 7, and to no spec if none
        /// is loaded.
        /// </summary>
        private bool FilterFinJournalFileImportSpec(FinJournalFileImportSpec entity)
        {
            return (entity.ImportId == this.ImportId);
        }

        /// <summary>
        /// Extracts the key from the current instance.
        /// </summary>
        /// <returns>An object containing the key of the current instance.</returns>
        public override object GetIdentity()
        {
            // Identity rests only on ScriptID, so two instances with the same ScriptID are treated
            // as the same entity even when their other values differ.
            return this._scriptID;
        }
    }
}
