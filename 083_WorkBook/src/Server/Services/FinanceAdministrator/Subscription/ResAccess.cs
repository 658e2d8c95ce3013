/*
 * Client-side RIA Services entity for one access entry, identified by the pair of CustId and ResId
 * and carrying an access level and a display flag. Non-key setters skip equal values, bracket
 * validation and storage with data-member changing/changed notifications, and are round-tripped
 * for concurrency checks. The two key setters raise only a property-changed notification and
 * accept a value only while the entity is new. GetIdentity combines the key pair into the
 * container key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// The 'ResAccess' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ResAccess' entity type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.S" +
        "ubscription")]
    public sealed class ResAccess : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Plain integer; this class defines no range or meaning for its values.
        /// </summary>
        private int _accessLevel;
        
        private int _custId;
        
        /// <summary>
        /// Starts as false on a new instance.
        /// </summary>
        private bool _display;
        
        private int _recId;
        
        private int _resId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResAccess"/> class.
        /// </summary>
        public ResAccess()
        {
        }
        
        /// <summary>
        /// Round-tripped and concurrency-checked: the original value goes back with updates for
        /// comparison on the server.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessLevel
        {
            get
            {
                return this._accessLevel;
            }
            set
            {
                if ((this._accessLevel != value))
                {
                    this.RaiseDataMemberChanging("AccessLevel");
                    this.ValidateProperty("AccessLevel", value);
                    this._accessLevel = value;
                    this.RaiseDataMemberChanged("AccessLevel");
                }
            }
        }
        
        /// <summary>
        /// First key part. It can be set while the entity is new and is rejected by validation on
        /// later edits. Its setter raises only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    // Validation runs before the write, so a rejected edit leaves _custId
                    // unchanged.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Changes raise the data-member notification pair, so they count as edits in the change
        /// set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Display
        {
            get
            {
                return this._display;
            }
            set
            {
                if ((this._display != value))
                {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        
        /// <summary>
        /// Database-computed value; the identity comes from CustId and ResId instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Second key part, with the same initial-value-only edit rule and notification pattern as
        /// CustId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Both key parts are non-nullable ints, so a key is returned even for a new instance.
        /// Example: CustId 5 and ResId 12 give the key (5, 12), and a fresh instance gives (0, 0).
        /// </summary>
        public override object GetIdentity()
        {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create<int, int>(this._custId, this._resId);
        }
    }
}
