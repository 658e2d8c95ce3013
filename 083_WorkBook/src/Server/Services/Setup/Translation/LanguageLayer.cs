/*
 * Client-side RIA Services entity for one source-text record, keyed by a database-generated
 * LangLayerId, with object id and type, text type, build numbers, active and expired flags and a
 * reference description. Its LanguageLayerBasic property links one-to-one to a LanguageLayerBasic
 * through the shared LangLayerId, and this side holds the foreign key. Assigning the association
 * therefore rewrites this entity's LangLayerId. The setter then calls back into the partner's
 * LanguageLayer setter so both ends point at each other. The EntityRef behind the association is
 * created lazily on first read and resolves its target with FilterLanguageLayerBasic.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Translation
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Translation")]
    public sealed class LanguageLayer : Entity
    {
        #region Members
        
        private int? _buildNo;
        private int? _createBuildNo;
        private bool _isActive;
        private bool _isExpired;
        private int _langLayerId;
        /// <summary>
        /// Stays null until the LanguageLayerBasic property is first read or assigned, since the
        /// getter creates it.
        /// </summary>
        private EntityRef<LanguageLayerBasic> _languageLayerBasic;
        private int _objectId;
        private int _objectType;
        private string _refereceDescr;
        private string _sourceText;
        private int _textType;
        private int? _updateBuildNo;
        private DateTime? _updateDate;
        #endregion Members
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // Every data member setter here keeps the same order: return if unchanged, raise
                // the changing notice, validate the incoming value, store it, raise the changed
                // notice. Validation runs on the new value before the field holds it.
                if ((this._buildNo != value))
                {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? CreateBuildNo
        {
            get
            {
                return this._createBuildNo;
            }
            set
            {
                if ((this._createBuildNo != value))
                {
                    this.RaiseDataMemberChanging("CreateBuildNo");
                    this.ValidateProperty("CreateBuildNo", value);
                    this._createBuildNo = value;
                    this.RaiseDataMemberChanged("CreateBuildNo");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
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
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsExpired
        {
            get
            {
                return this._isExpired;
            }
            set
            {
                if ((this._isExpired != value))
                {
                    this.RaiseDataMemberChanging("IsExpired");
                    this.ValidateProperty("IsExpired", value);
                    this._isExpired = value;
                    this.RaiseDataMemberChanged("IsExpired");
                }
            }
        }
        
        /// <summary>
        /// Key and database identity. It is also the foreign key to LanguageLayerBasic, so
        /// assigning that association overwrites this value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [Key]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LangLayerId
        {
            get
            {
                return this._langLayerId;
            }
            set
            {
                if ((this._langLayerId != value))
                {
                    this.RaiseDataMemberChanging("LangLayerId");
                    this.ValidateProperty("LangLayerId", value);
                    this._langLayerId = value;
                    this.RaiseDataMemberChanged("LangLayerId");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this end as the one whose LangLayerId is copied from the related
        /// LanguageLayerBasic.
        /// </summary>
        [Association("LanguageLayerBasic_LanguageLayer", "LangLayerId", "LangLayerId", IsForeignKey=true)]
        public LanguageLayerBasic LanguageLayerBasic
        {
            get
            {
                // The EntityRef is built on first access with FilterLanguageLayerBasic, so the
                // related entity is matched by LangLayerId.
                if ((this._languageLayerBasic == null))
                {
                    this._languageLayerBasic = new EntityRef<LanguageLayerBasic>(this, "LanguageLayerBasic", this.FilterLanguageLayerBasic);
                }
                return this._languageLayerBasic.Entity;
            }
            set
            {
                // Reading through the getter, not the field, guarantees _languageLayerBasic exists
                // before it is dereferenced below.
                LanguageLayerBasic previous = this.LanguageLayerBasic;
                if ((previous != value))
                {
                    this.ValidateProperty("LanguageLayerBasic", value);
                    if ((previous != null))
                    {
                        // This end is detached before the old partner's back-reference is cleared.
                        // The partner's call back into this setter then finds nothing attached and
                        // goes no further.
                        this._languageLayerBasic.Entity = null;
                        previous.LanguageLayer = null;
                    }
                    if ((value != null))
                    {
                        // Example: assigning a LanguageLayerBasic whose LangLayerId is 42 sets
                        // this entity's LangLayerId to 42 through its own setter, with the usual
                        // changing and changed notices. Assigning null resets it to 0.
                        this.LangLayerId = value.LangLayerId;
                    }
                    else
                    {
                        this.LangLayerId = default(int);
                    }
                    // Stored before value.LanguageLayer = this. That reciprocal assignment
                    // re-enters this setter, sees previous equal to value and stops, so both ends
                    // agree without endless recursion.
                    this._languageLayerBasic.Entity = value;
                    if ((value != null))
                    {
                        value.LanguageLayer = this;
                    }
                    // Only a property-changed notice, since the key change above already went
                    // through the data member pair.
                    this.RaisePropertyChanged("LanguageLayerBasic");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int ObjectId
        {
            get
            {
                return this._objectId;
            }
            set
            {
                if ((this._objectId != value))
                {
                    this.RaiseDataMemberChanging("ObjectId");
                    this.ValidateProperty("ObjectId", value);
                    this._objectId = value;
                    this.RaiseDataMemberChanged("ObjectId");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int ObjectType
        {
            get
            {
                return this._objectType;
            }
            set
            {
                if ((this._objectType != value))
                {
                    this.RaiseDataMemberChanging("ObjectType");
                    this.ValidateProperty("ObjectType", value);
                    this._objectType = value;
                    this.RaiseDataMemberChanged("ObjectType");
                }
            }
        }
        
        /// <summary>
        /// StringLength caps this at 255 characters and SourceText at 500. ValidateProperty applies
        /// these limits in the setters.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string RefereceDescr
        {
            get
            {
                return this._refereceDescr;
            }
            set
            {
                if ((this._refereceDescr != value))
                {
                    this.RaiseDataMemberChanging("RefereceDescr");
                    this.ValidateProperty("RefereceDescr", value);
                    this._refereceDescr = value;
                    this.RaiseDataMemberChanged("RefereceDescr");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(500)]
        public string SourceText
        {
            get
            {
                return this._sourceText;
            }
            set
            {
                if ((this._sourceText != value))
                {
                    this.RaiseDataMemberChanging("SourceText");
                    this.ValidateProperty("SourceText", value);
                    this._sourceText = value;
                    this.RaiseDataMemberChanged("SourceText");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int TextType
        {
            get
            {
                return this._textType;
            }
            set
            {
                if ((this._textType != value))
                {
                    this.RaiseDataMemberChanging("TextType");
                    this.ValidateProperty("TextType", value);
                    this._textType = value;
                    this.RaiseDataMemberChanged("TextType");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? UpdateBuildNo
        {
            get
            {
                return this._updateBuildNo;
            }
            set
            {
                if ((this._updateBuildNo != value))
                {
                    this.RaiseDataMemberChanging("UpdateBuildNo");
                    this.ValidateProperty("UpdateBuildNo", value);
                    this._updateBuildNo = value;
                    this.RaiseDataMemberChanged("UpdateBuildNo");
                }
            }
        }
        
        /// <summary>
        /// Lifted != on DateTime? treats null and any date as different, so clearing or first
        /// setting the date raises notifications.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Predicate the EntityRef uses to accept a LanguageLayerBasic. It matches when that
        /// entity's LangLayerId equals this one's current value, so changing LangLayerId changes
        /// which entity the filter accepts.
        /// </summary>
        private bool FilterLanguageLayerBasic(LanguageLayerBasic entity)
        {
            return entity.LangLayerId == this.LangLayerId;
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // For a new entity this is 0 unless a value was assigned, for example through the
            // LanguageLayerBasic association.
            return this._langLayerId;
        }
    }
}
