namespace WorkBook.Server.Services.Setup.Applications {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.Setup.Applications;
    
    
    /// <summary>
    /// The 'LanguagueTextType' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Applications")]
    public sealed class LanguagueTextType : Entity {
        
        private EntityCollection<ApplicationLangTable> _applicationLangTables;
        
        private string _descr;
        
        private int _textType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LanguagueTextType"/> class.
        /// </summary>
        public LanguagueTextType() {
        }
        
        /// <summary>
        /// Gets the 'ApplicationLangTables' navigation property.
        /// </summary>
        [Association("LanguagueTextType_ApplicationLangTable", "TextType", "TextType")]
        public EntityCollection<ApplicationLangTable> ApplicationLangTables {
            get {
                if ((this._applicationLangTables == null)) {
                    this._applicationLangTables = new EntityCollection<ApplicationLangTable>(this, "ApplicationLangTables", this.FilterApplicationLangTables, this.AttachApplicationLangTables, this.DetachApplicationLangTables);
                }
                return this._applicationLangTables;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Descr' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(12)]
        [Required()]
        [RoundtripOriginal()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TextType' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int TextType {
            get {
                return this._textType;
            }
            set {
                if ((this._textType != value)) {
                    this.ValidateProperty("TextType", value);
                    this._textType = value;
                    this.RaisePropertyChanged("TextType");
                }
            }
        }
        
        /// <summary>
        /// Called when the ApplicationLangTables collection is being attached.
        /// </summary>
        /// <param name="entity">The entity being attached.</param>
        private void AttachApplicationLangTables(ApplicationLangTable entity) {
            entity.StrType = this;
        }
        
        /// <summary>
        /// Called when the ApplicationLangTables collection is being detached.
        /// </summary>
        /// <param name="entity">The entity being detached.</param>
        private void DetachApplicationLangTables(ApplicationLangTable entity) {
            entity.StrType = null;
        }
        
        /// <summary>
        /// Called when the ApplicationLangTables collection needs to determine whether an entity should be added to the collection.
        /// </summary>
        /// <param name="entity">The entity being considered for adding to the collection.</param>
        /// <returns>An indication of whether the entity should be added.</returns>
        private bool FilterApplicationLangTables(ApplicationLangTable entity) {
            return (entity.TextType == this.TextType);
        }

        /// <summary>
        /// Returns the key value that identifies this <see cref="LanguagueTextType"/> instance.
        /// </summary>
        public override object GetIdentity()
        {
            return this._textType;
        }
    }
}
