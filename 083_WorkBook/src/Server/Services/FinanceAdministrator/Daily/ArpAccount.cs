/*
 * Holds one account row as a WCF RIA Services client Entity, with its seven fields exposed through
 * change-notifying properties. Each setter does nothing when the value is unchanged. Otherwise it
 * validates the incoming value against the member's attributes, stores it and raises a
 * notification. Non-key setters wrap this in RaiseDataMemberChanging and RaiseDataMemberChanged so
 * the base Entity tracks the edit, while the key setter raises only PropertyChanged. GetIdentity
 * gives the key to the entity container, and ToString builds a display label from the number and
 * the name.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'ArpAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
    public sealed class ArpAccount : Entity
    {
        
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _arpAccType;
        
        private int _compId;
        
        private bool _isBlocked;
        
        private bool _isInternal;

        /// <summary>
        /// Primary key filled in by the database on insert. Editable(false, AllowInitialValue=true)
        /// permits setting it while the entity is new and has ValidateProperty reject later edits.
        /// Like every member here it carries ConcurrencyCheck and RoundtripOriginal, so its
        /// original value goes back with updates for optimistic concurrency.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Assigning the current id returns early, so no validation or notification runs.
                if ((this._arpAccId != value))
                {
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // Only PropertyChanged is raised here, not the data-member pair, so the base
                    // change tracking does not record setting the key as an edit.
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(255) are checked by ValidateProperty before the field is
        /// assigned, so a null name or a 256-character name is caught in the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                if ((this._arpAccName != value))
                {
                    // RaiseDataMemberChanging comes before the assignment so the Entity can
                    // snapshot the original value, and RaiseDataMemberChanged comes after it to
                    // mark the member modified and notify bindings.
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// Same checks as ArpAccName, but with a 50-character limit: a 51-character number fails
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// No validation attribute limits this value, so any int passes ValidateProperty.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ArpAccType
        {
            get
            {
                return this._arpAccType;
            }
            set
            {
                if ((this._arpAccType != value))
                {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsInternal
        {
            get
            {
                return this._isInternal;
            }
            set
            {
                if ((this._isInternal != value))
                {
                    this.RaiseDataMemberChanging("IsInternal");
                    this.ValidateProperty("IsInternal", value);
                    this._isInternal = value;
                    this.RaiseDataMemberChanged("IsInternal");
                }
            }
        }

        /// <summary>
        /// Returns the boxed ArpAccId, which the base Entity and its container use to match
        /// instances of the same row.
        /// </summary>
        public override object GetIdentity()
        {
            return this._arpAccId;
        }

        /// <summary>
        /// ArpAccNo "1000" and ArpAccName "Cash" give "1000 - Cash". A null part concatenates as
        /// empty text, leaving the separator on its own.
        /// </summary>
        public override string ToString()
        {
            return this.ArpAccNo + " - " + this.ArpAccName;
        }
    }
}
