/*
 * Describes one pay mode type as a client-side data entity keyed only by its pay mode type id. The
 * type carries a name, a number and the default file names, path and procedure for payment files,
 * plus nullable build and check values. Each setter skips an equal value, raises the changing
 * notice for non-key members, validates against the member's attributes, stores, then raises the
 * changed notice. RoundtripOriginal and ConcurrencyCheck keep the original value of each member
 * for updates and include it in the concurrency comparison. GetIdentity returns the single key
 * value.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class PayModeCrType : Entity
    {
        private int? _buildNo;
        private int? _checkType;
        private string _defaultDefinitionFileName;
        private string _defaultEntryFileName;
        private string _defaultFilePath;
        private bool _definitionFileCreate;
        private string _payFileProcedure;
        private string _payModeName;
        private string _payModeNo;
        private int _payModeTypeId;
        /// <summary>
        /// The only key; Editable(false, AllowInitialValue=true) accepts the first value and
        /// rejects later edits. The attribute order differs from the other entities but has no
        /// effect.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int PayModeTypeId
        {
            get
            {
                return this._payModeTypeId;
            }
            set
            {
                // The key setter uses RaisePropertyChanged without a changing notice, so this
                // assignment is not bracketed as a tracked data edit.
                if ((this._payModeTypeId != value))
                {
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaisePropertyChanged("PayModeTypeId");
                }
            }
        }
        /// <summary>
        /// Nullable, so an absent build number is null rather than 0; no range attribute limits it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // The lifted != counts null to 5 or 5 to null as changes, and null to null as no
                // change.
                if ((this._buildNo != value))
                {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        /// <summary>
        /// Nullable like BuildNo, with no attribute limiting its values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CheckType
        {
            get
            {
                return this._checkType;
            }
            set
            {
                if ((this._checkType != value))
                {
                    this.RaiseDataMemberChanging("CheckType");
                    this.ValidateProperty("CheckType", value);
                    this._checkType = value;
                    this.RaiseDataMemberChanged("CheckType");
                }
            }
        }
        /// <summary>
        /// StringLength(255) fails text longer than 255 characters; null passes, so the default may
        /// be unset.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        [StringLength(255)]
        [RoundtripOriginal()]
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
        /// Paths allow up to 500 characters: 500 passes, 501 fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        [RoundtripOriginal()]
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
        /// A plain bool comparison, so reassigning the same flag raises no notices.
        /// </summary>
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
        /// Capped at 255 characters; null passes the length check.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        /// Required fails null and, by default, empty or whitespace-only text, on top of the
        /// 255-character cap.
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
        /// Required with a 20-character cap: "ABC" passes, a 21-character value fails.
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
        /// With a single key the boxed int is the identity: type 4 yields 4, and two entities with
        /// type 4 are matched as the same instance.
        /// </summary>
        public override object GetIdentity()
        {
            return this._payModeTypeId;
        }
    }
}
