/*
 * Carries one pay mode setting for a company as a client-side data entity, keyed by company id
 * plus pay mode type id. The other members describe the pay mode and its payment file setup:
 * names, paths, procedure name, default pay method, bank, and active, default and combined-payment
 * flags. Every setter follows the same order: skip an equal value, raise the changing notice for
 * non-key members, validate against the member's attributes, store, then raise the changed notice.
 * RoundtripOriginal and ConcurrencyCheck on each member keep its original value with the entity
 * for the update round trip and include it in the concurrency comparison. GetIdentity builds a
 * composite key from the two key fields.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class PayModeCrNewResult : Entity
    {
        /// <summary>
        /// Only _compId and _payModeTypeId take part in GetIdentity; the other fields are plain
        /// data members.
        /// </summary>
        private bool _allowCombinedPayment;
        /// <summary>
        /// Nullable, like _defaultPayMethodId, so null is a separate state from 0 and is what a row
        /// with no bank holds.
        /// </summary>
        private int? _bankId;
        private int _compId;
        private string _defaultDefinitionFileName;
        private string _defaultEntryFileName;
        private string _defaultFilePath;
        private int? _defaultPayMethodId;
        private bool _definitionFileCreate;
        private string _definitionFileName;
        private string _entryFileName;
        private string _filePath;
        private bool _isActive;
        private bool _isDefault;
        private string _payFileProcedure;
        private string _payModeName;
        private string _payModeNo;
        private int _payModeTypeId;
        /// <summary>
        /// Part of the composite key together with PayModeTypeId; Editable(false,
        /// AllowInitialValue=true) allows setting it once but rejects later edits in validation.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                // Keys use RaisePropertyChanged without the changing notice, so the assignment is
                // reported to bindings but is not bracketed as a data member edit.
                if ((this._compId != value))
                {
                    // Validation runs while the old key is still stored, so the Editable rule is
                    // checked before the field changes.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        /// <summary>
        /// Second half of the composite key; a company with three pay mode types yields three
        /// entities that share CompId and differ here.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PayModeTypeId
        {
            get
            {
                return this._payModeTypeId;
            }
            set
            {
                if ((this._payModeTypeId != value))
                {
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaisePropertyChanged("PayModeTypeId");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowCombinedPayment
        {
            get
            {
                return this._allowCombinedPayment;
            }
            set
            {
                // A plain bool comparison: setting true twice raises notices only the first time.
                if ((this._allowCombinedPayment != value))
                {
                    this.RaiseDataMemberChanging("AllowCombinedPayment");
                    this.ValidateProperty("AllowCombinedPayment", value);
                    this._allowCombinedPayment = value;
                    this.RaiseDataMemberChanged("AllowCombinedPayment");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                // The lifted != on int? treats null and 0 as different, so moving from null to 0
                // raises both notices, while null to null does nothing.
                if ((this._bankId != value))
                {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        /// <summary>
        /// StringLength(255) fails a value over 255 characters; null passes StringLength, so this
        /// member may be left empty.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string DefaultDefinitionFileName
        {
            get
            {
                return this._defaultDefinitionFileName;
            }
            set
            {
                if ((this._defaultDefinitionFileName != value))
                {
                    this.RaiseDataMemberChanging("DefaultDefinitionFileName");
                    this.ValidateProperty("DefaultDefinitionFileName", value);
                    this._defaultDefinitionFileName = value;
                    this.RaiseDataMemberChanged("DefaultDefinitionFileName");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string DefaultEntryFileName
        {
            get
            {
                return this._defaultEntryFileName;
            }
            set
            {
                if ((this._defaultEntryFileName != value))
                {
                    this.RaiseDataMemberChanging("DefaultEntryFileName");
                    this.ValidateProperty("DefaultEntryFileName", value);
                    this._defaultEntryFileName = value;
                    this.RaiseDataMemberChanged("DefaultEntryFileName");
                }
            }
        }
        /// <summary>
        /// Paths get a larger limit of 500 characters: a 501-character path fails validation, 500
        /// passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        public string DefaultFilePath
        {
            get
            {
                return this._defaultFilePath;
            }
            set
            {
                if ((this._defaultFilePath != value))
                {
                    this.RaiseDataMemberChanging("DefaultFilePath");
                    this.ValidateProperty("DefaultFilePath", value);
                    this._defaultFilePath = value;
                    this.RaiseDataMemberChanged("DefaultFilePath");
                }
            }
        }
        /// <summary>
        /// Nullable, so a pay mode can be stored with no default pay method; null and 0 are
        /// distinct values here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultPayMethodId
        {
            get
            {
                return this._defaultPayMethodId;
            }
            set
            {
                if ((this._defaultPayMethodId != value))
                {
                    this.RaiseDataMemberChanging("DefaultPayMethodId");
                    this.ValidateProperty("DefaultPayMethodId", value);
                    this._defaultPayMethodId = value;
                    this.RaiseDataMemberChanged("DefaultPayMethodId");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DefinitionFileCreate
        {
            get
            {
                return this._definitionFileCreate;
            }
            set
            {
                if ((this._definitionFileCreate != value))
                {
                    this.RaiseDataMemberChanging("DefinitionFileCreate");
                    this.ValidateProperty("DefinitionFileCreate", value);
                    this._definitionFileCreate = value;
                    this.RaiseDataMemberChanged("DefinitionFileCreate");
                }
            }
        }
        /// <summary>
        /// Unlike DefaultDefinitionFileName, this member has no StringLength, so validation puts no
        /// limit on its length.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DefinitionFileName
        {
            get
            {
                return this._definitionFileName;
            }
            set
            {
                if ((this._definitionFileName != value))
                {
                    this.RaiseDataMemberChanging("DefinitionFileName");
                    this.ValidateProperty("DefinitionFileName", value);
                    this._definitionFileName = value;
                    this.RaiseDataMemberChanged("DefinitionFileName");
                }
            }
        }
        /// <summary>
        /// No StringLength here either, unlike DefaultEntryFileName, so only the change notices and
        /// the round-trip and concurrency attributes apply.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EntryFileName
        {
            get
            {
                return this._entryFileName;
            }
            set
            {
                if ((this._entryFileName != value))
                {
                    this.RaiseDataMemberChanging("EntryFileName");
                    this.ValidateProperty("EntryFileName", value);
                    this._entryFileName = value;
                    this.RaiseDataMemberChanged("EntryFileName");
                }
            }
        }
        /// <summary>
        /// Has no length attribute, while DefaultFilePath is capped at 500; validation does not
        /// limit this path.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                if ((this._filePath != value))
                {
                    this.RaiseDataMemberChanging("FilePath");
                    this.ValidateProperty("FilePath", value);
                    this._filePath = value;
                    this.RaiseDataMemberChanged("FilePath");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsDefault
        {
            get
            {
                return this._isDefault;
            }
            set
            {
                // Setting the same value again raises no notices and skips validation, because the
                // equality check comes first.
                if ((this._isDefault != value))
                {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }
        /// <summary>
        /// Held to 255 characters like the file name defaults; null passes the length check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string PayFileProcedure
        {
            get
            {
                return this._payFileProcedure;
            }
            set
            {
                if ((this._payFileProcedure != value))
                {
                    this.RaiseDataMemberChanging("PayFileProcedure");
                    this.ValidateProperty("PayFileProcedure", value);
                    this._payFileProcedure = value;
                    this.RaiseDataMemberChanged("PayFileProcedure");
                }
            }
        }
        /// <summary>
        /// Required fails null and, by RequiredAttribute's default, empty or whitespace-only text;
        /// StringLength(255) also caps it.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PayModeName
        {
            get
            {
                return this._payModeName;
            }
            set
            {
                if ((this._payModeName != value))
                {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        /// <summary>
        /// Required with a cap of 20 characters: a 21-character number fails validation, and so
        /// does an empty one.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PayModeNo
        {
            get
            {
                return this._payModeNo;
            }
            set
            {
                // String != compares text, not references, so assigning equal text from another
                // string instance raises nothing.
                if ((this._payModeNo != value))
                {
                    this.RaiseDataMemberChanging("PayModeNo");
                    this.ValidateProperty("PayModeNo", value);
                    this._payModeNo = value;
                    this.RaiseDataMemberChanged("PayModeNo");
                }
            }
        }
        /// <summary>
        /// Company 7 with type 3 gives EntityKey.Create(7, 3), so two results holding that pair are
        /// treated as one entity by the container.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._compId, this._payModeTypeId);
        }
    }
}
