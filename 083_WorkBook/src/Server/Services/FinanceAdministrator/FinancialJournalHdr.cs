/*
 * Holds one client-side RIA Services journal header keyed by JournHdrId, with a company id,
 * automatic and blocked flags, a name and an optional template journal number. Non-key setters
 * share one sequence: skip if unchanged, Changing hook, data-member-changing notification,
 * validation, store, data-member-changed notification, Changed hook. The key setter raises only a
 * plain property change. Every property is RoundtripOriginal and ConcurrencyCheck, so first-loaded
 * values go back with an update for comparison. GetIdentity returns the key and ToString returns
 * the name.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace WorkBook.Server.Services.FinanceAdministrator
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class FinancialJournalHdr : Entity
    {
        /// <summary>
        /// Non-nullable here, unlike the int? CompId on FinancialEndEntity, so a header's company
        /// number cannot be null and reads 0 before assignment.
        /// </summary>
        private int _compId;
        /// <summary>
        /// Both flags default to false; their setters run only when the value actually flips.
        /// </summary>
        private bool _isAutomatic;
        private bool _isBlocked;
        private int _journHdrId;
        private string _journName;
        /// <summary>
        /// The only nullable field in the class: null means no template journal number, and null to
        /// a number counts as a change.
        /// </summary>
        private int? _templJournNo;

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsAutomatic
        {
            get
            {
                return this._isAutomatic;
            }
            set
            {
                if ((this._isAutomatic != value))
                {
                    this.OnIsAutomaticChanging(value);
                    this.RaiseDataMemberChanging("IsAutomatic");
                    this.ValidateProperty("IsAutomatic", value);
                    this._isAutomatic = value;
                    this.RaiseDataMemberChanged("IsAutomatic");
                    this.OnIsAutomaticChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
    
        /// <summary>
        /// Key with DatabaseGenerated(Identity): the database assigns it, so a header created on
        /// the client reads 0 until a value is assigned, and Editable(false, AllowInitialValue =
        /// true) allows assignment only while the entity is new.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournHdrId
        {
            get
            {
                return this._journHdrId;
            }
            set
            {
                if ((this._journHdrId != value))
                {
                    // As with FinancialEndEntity's key, no data-member notifications are raised
                    // here, only RaisePropertyChanged after the store.
                    this.OnJournHdrIdChanging(value);
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaisePropertyChanged("JournHdrId");
                    this.OnJournHdrIdChanged();
                }
            }
        }
    
        /// <summary>
        /// JournName must be non-blank and at most 255 characters: a 256-character name fails
        /// StringLength and "  " fails Required when ValidateProperty runs.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
        public string JournName
        {
            get
            {
                return this._journName;
            }
            set
            {
                if ((this._journName != value))
                {
                    this.OnJournNameChanging(value);
                    this.RaiseDataMemberChanging("JournName");
                    this.ValidateProperty("JournName", value);
                    this._journName = value;
                    this.RaiseDataMemberChanged("JournName");
                    this.OnJournNameChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TemplJournNo
        {
            get
            {
                return this._templJournNo;
            }
            set
            {
                if ((this._templJournNo != value))
                {
                    this.OnTemplJournNoChanging(value);
                    this.RaiseDataMemberChanging("TemplJournNo");
                    this.ValidateProperty("TemplJournNo", value);
                    this._templJournNo = value;
                    this.RaiseDataMemberChanged("TemplJournNo");
                    this.OnTemplJournNoChanged();
                }
            }
        }
    
        partial void OnCompIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnIsAutomaticChanged();
        partial void OnIsAutomaticChanging(bool value);
        partial void OnIsBlockedChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnJournHdrIdChanged();
        partial void OnJournHdrIdChanging(int value);
        partial void OnJournNameChanged();
        partial void OnJournNameChanging(string value);
        partial void OnTemplJournNoChanged();
        partial void OnTemplJournNoChanging(int? value);

        /// <summary>
        /// Returns the identity for this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity follows the boxed JournHdrId, not the name that ToString shows, so renaming
            // a header does not change which entity it is.
            return _journHdrId;
        }

        public override string ToString()
        {
            // Formatting a header as text shows its name; before JournName is set this returns
            // null.
            return this.JournName;
        }
    }
}
