/*
 * Defines a client-side translation record whose identity combines three members: Property,
 * TranslationKey and WorkBookLCID. The other members carry the source text, the translated text, a
 * comment, a status code, a record id and a uri. Non-key setters ignore an equal value, raise
 * data-member changing, validate, store the value and raise data-member changed. Key setters only
 * validate, store and raise PropertyChanged. GetIdentity builds a composite key from the three key
 * fields and returns null while either string key part is unset.
 */
namespace WorkBook.Server.Services.Translation
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the Translation entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Translation")]
    public sealed class Translation : Entity
    {
        
        /// <summary>
        /// Each field backs one property; _property, _translationKey and _workBookLCID are read
        /// directly by GetIdentity, so writing them changes the entity's identity.
        /// </summary>
        private string _comment;
        
        private string _originalText;
        
        private string _property;
        
        private int _recordID;
        
        private int _status;
        
        private string _translatedText;
        
        private string _translationKey;
        
        private string _uri;
        
        private int _workBookLCID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Translation"/> class.
        /// </summary>
        public Translation()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // String != compares by value, so assigning the same text again returns early and
                // triggers neither notifications nor validation.
                if ((this._comment != value))
                {
                    // The changing notification comes first so change tracking sees the old value
                    // before validation runs and the new value is stored.
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OriginalText' value.
        /// </summary>
        [DataMember()]
        public string OriginalText
        {
            get
            {
                return this._originalText;
            }
            set
            {
                if ((this._originalText != value))
                {
                    this.RaiseDataMemberChanging("OriginalText");
                    this.ValidateProperty("OriginalText", value);
                    this._originalText = value;
                    this.RaiseDataMemberChanged("OriginalText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Property' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public string Property
        {
            get
            {
                return this._property;
            }
            set
            {
                // Property is part of the composite key and is Editable(false,
                // AllowInitialValue=true), so its setter leaves out the data-member changing and
                // changed calls and raises only PropertyChanged.
                if ((this._property != value))
                {
                    this.ValidateProperty("Property", value);
                    this._property = value;
                    this.RaisePropertyChanged("Property");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public int RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                // RecordID is an ordinary data member and not part of the identity, so two
                // translations that differ only in RecordID produce the same key.
                if ((this._recordID != value))
                {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Status' value.
        /// </summary>
        [DataMember()]
        public int Status
        {
            get
            {
                return this._status;
            }
            set
            {
                // Status is stored as a raw int and this setter applies no range of its own, so
                // any int that ValidateProperty accepts reaches the field.
                if ((this._status != value))
                {
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TranslatedText' value.
        /// </summary>
        [DataMember()]
        public string TranslatedText
        {
            get
            {
                return this._translatedText;
            }
            set
            {
                if ((this._translatedText != value))
                {
                    this.RaiseDataMemberChanging("TranslatedText");
                    this.ValidateProperty("TranslatedText", value);
                    this._translatedText = value;
                    this.RaiseDataMemberChanged("TranslatedText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TranslationKey' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public string TranslationKey
        {
            get
            {
                return this._translationKey;
            }
            set
            {
                if ((this._translationKey != value))
                {
                    this.ValidateProperty("TranslationKey", value);
                    this._translationKey = value;
                    this.RaisePropertyChanged("TranslationKey");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Uri' value.
        /// </summary>
        [DataMember()]
        public string Uri
        {
            get
            {
                return this._uri;
            }
            set
            {
                if ((this._uri != value))
                {
                    this.RaiseDataMemberChanging("Uri");
                    this.ValidateProperty("Uri", value);
                    this._uri = value;
                    this.RaiseDataMemberChanged("Uri");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkBookLCID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkBookLCID
        {
            get
            {
                return this._workBookLCID;
            }
            set
            {
                // WorkBookLCID is the third key part; as an int it defaults to 0, and GetIdentity
                // accepts 0 as a key part, while a null string key part yields no identity.
                if ((this._workBookLCID != value))
                {
                    this.ValidateProperty("WorkBookLCID", value);
                    this._workBookLCID = value;
                    this.RaisePropertyChanged("WorkBookLCID");
                }
            }
        }
        
        /// <summary>
        /// Returns null until both string key parts are set, and the int part is never checked. For
        /// example, Property "Title", TranslationKey "Btn.Save" and WorkBookLCID 1033 give a
        /// composite key of those three values, while "Title" with a null TranslationKey gives
        /// null.
        /// </summary>
        public override object GetIdentity()
        {
            if (((this._property == null) 
                        || (this._translationKey == null)))
            {
                return null;
            }
            return EntityKey.Create(this._property, this._translationKey, this._workBookLCID);
        }
    }
}
