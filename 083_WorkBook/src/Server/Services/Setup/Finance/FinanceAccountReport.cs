/*
 * Holds one FinanceAccountReport row as a RIA Services entity: an AccRepId key, a required title
 * of at most 200 characters and an IsActive flag. Title and flag setters skip unchanged values,
 * then raise Changing, validate, store and raise Changed. Unlike the other entities here, the key
 * has no DatabaseGenerated attribute, and GetIdentity returns AccRepId.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    
    
    /// <summary>
    /// The 'FinanceAccountReport' entity class.
    /// <br/>
    /// DateTime properties are nullable because DomainService
    /// uses DateTime.MinValue as the default value for non-nullable
    /// DateTime properties and this does not work well when binding
    /// to DateTime instances.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class FinanceAccountReport : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _accRepId;
        
        private string _accRepTitle;
        
        private bool _isActive;
        
        /// <summary>
        /// Called when created in the using the entity constructor.
        /// </summary>
        partial void OnCreated();

        #region Default property values
        #endregion

        
        /// <summary>
        /// Creates a new instance of the <see cref="FinanceAccountReport"/> class.
        /// </summary>
        public FinanceAccountReport() {
            OnCreated();
        }
        
        /// <summary>
        /// AccRepId is both the key and a concurrency-checked, round-tripped member;
        /// Editable(false, AllowInitialValue=true) lets it be set only while the entity is new.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int AccRepId {
            get {
                return this._accRepId;
            }
            set {
                if ((this._accRepId != value)) {
                    // The key setter validates and then raises only RaisePropertyChanged, without
                    // the data-member Changing/Changed pair used for the title and flag.
                    this.ValidateProperty("AccRepId", value);
                    this._accRepId = value;
                    this.RaisePropertyChanged("AccRepId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty titles, and StringLength(200) rejects anything longer: a
        /// 200-character title passes, a 201-character one fails.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string AccRepTitle {
            get {
                return this._accRepTitle;
            }
            set {
                // Content comparison on strings means setting the same title text again raises no
                // events.
                if ((this._accRepTitle != value)) {
                    this.RaiseDataMemberChanging("AccRepTitle");
                    this.ValidateProperty("AccRepTitle", value);
                    this._accRepTitle = value;
                    this.RaiseDataMemberChanged("AccRepTitle");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Identity is AccRepId, so two instances with the same AccRepId are treated as one entity.
        /// </summary>
        public override object GetIdentity() {
            return _accRepId;
        }
    }
}
