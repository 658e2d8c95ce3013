/*
 * Client-side RIA Services entity holding text for one LCID and one LangLayerId, keyed by a
 * database-generated RecId. Alongside the text it carries the prior text, a change status, a build
 * number, update date and resource id, and a user comment. It exposes two lazily created
 * references, to a LanguageLayer and to a LanguageLayerCustom, and both are matched on
 * LangLayerId, not on the RecId key. Each association setter detaches the old partner, stores the
 * new one, then assigns itself to the partner's LanguageLayerBasic property so both ends stay
 * linked. When the partner is a LanguageLayer, that step copies this entity's LangLayerId into it.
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
    public sealed class LanguageLayerBasic : Entity
    {
        #region Members
        
        private int? _buildNo;
        private int? _changeStatus;
        private int _langLayerId;
        private string _langText;
        private string _langTextOld;
        /// <summary>
        /// Created by the matching getters on first access. Both references resolve through
        /// LangLayerId.
        /// </summary>
        private EntityRef<LanguageLayer> _languageLayer;
        private EntityRef<LanguageLayerCustom> _languageLayerCustom;
        private int _lcid;
        private int _recId;
        private DateTime? _updateDate;
        private int? _updateResId;
        private string _userComment;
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
        public int? ChangeStatus
        {
            get
            {
                return this._changeStatus;
            }
            set
            {
                if ((this._changeStatus != value))
                {
                    this.RaiseDataMemberChanging("ChangeStatus");
                    this.ValidateProperty("ChangeStatus", value);
                    this._changeStatus = value;
                    this.RaiseDataMemberChanged("ChangeStatus");
                }
            }
        }
        
        /// <summary>
        /// Not the key here. It links this row to a LanguageLayer and a LanguageLayerCustom, and
        /// the LanguageLayer end copies it into its own LangLayerId.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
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
        /// Capped at 1000 characters by StringLength, while LangTextOld beside it carries no length
        /// limit.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(1000)]
        public string LangText
        {
            get
            {
                return this._langText;
            }
            set
            {
                if ((this._langText != value))
                {
                    this.RaiseDataMemberChanging("LangText");
                    this.ValidateProperty("LangText", value);
                    this._langText = value;
                    this.RaiseDataMemberChanged("LangText");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string LangTextOld
        {
            get
            {
                return this._langTextOld;
            }
            set
            {
                if ((this._langTextOld != value))
                {
                    this.RaiseDataMemberChanging("LangTextOld");
                    this.ValidateProperty("LangTextOld", value);
                    this._langTextOld = value;
                    this.RaiseDataMemberChanged("LangTextOld");
                }
            }
        }
        
        /// <summary>
        /// No IsForeignKey on this end, so unlike LanguageLayer.LanguageLayerBasic this setter
        /// never writes LangLayerId.
        /// </summary>
        [Association("LanguageLayerBasic_LanguageLayer", "LangLayerId", "LangLayerId")]
        public LanguageLayer LanguageLayer
        {
            get
            {
                if ((this._languageLayer == null))
                {
                    this._languageLayer = new EntityRef<LanguageLayer>(this, "LanguageLayer", this.FilterLanguageLayer);
                }
                return this._languageLayer.Entity;
            }
            set
            {
                // Going through the getter ensures _languageLayer exists before the field is
                // dereferenced below.
                LanguageLayer previous = this.LanguageLayer;
                if ((previous != value))
                {
                    this.ValidateProperty("LanguageLayer", value);
                    if ((previous != null))
                    {
                        // This end is cleared first, so when the old partner clears its
                        // back-reference and calls back into this setter, there is nothing left to
                        // detach.
                        this._languageLayer.Entity = null;
                        previous.LanguageLayerBasic = null;
                    }
                    // Stored before value.LanguageLayerBasic = this. That call re-enters this
                    // setter, finds previous equal to value and stops. It also runs
                    // LanguageLayer's foreign-key step: a LanguageLayer assigned to a basic row
                    // with LangLayerId 42 takes 42 as its own LangLayerId.
                    this._languageLayer.Entity = value;
                    if ((value != null))
                    {
                        value.LanguageLayerBasic = this;
                    }
                    this.RaisePropertyChanged("LanguageLayer");
                }
            }
        }
        
        [Association("LanguageLayerBasic_LanguageLayerCustom", "LangLayerId", "LangLayerId")]
        public LanguageLayerCustom LanguageLayerCustom
        {
            get
            {
                if ((this._languageLayerCustom == null))
                {
                    this._languageLayerCustom = new EntityRef<LanguageLayerCustom>(this, "LanguageLayerCustom", this.FilterLanguageLayerCustom);
                }
                return this._languageLayerCustom.Entity;
            }
            set
            {
                // The order matches the LanguageLayer setter: read through the getter, detach the
                // old partner, store the new one, then hand this entity to
                // LanguageLayerCustom.LanguageLayerBasic.
                LanguageLayerCustom previous = this.LanguageLayerCustom;
                if ((previous != value))
                {
                    this.ValidateProperty("LanguageLayerCustom", value);
                    if ((previous != null))
                    {
                        this._languageLayerCustom.Entity = null;
                        previous.LanguageLayerBasic = null;
                    }
                    this._languageLayerCustom.Entity = value;
                    if ((value != null))
                    {
                        value.LanguageLayerBasic = this;
                    }
                    this.RaisePropertyChanged("LanguageLayerCustom");
                }
            }
        }
        
        /// <summary>
        /// Unlike Lang2, LCID here is an ordinary tracked data member rather than the key.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// The key, generated by the database. It may be set only as an initial value, and its
        /// setter raises only a plain property-changed notice instead of the tracked pair.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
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
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string UserComment
        {
            get
            {
                return this._userComment;
            }
            set
            {
                if ((this._userComment != value))
                {
                    this.RaiseDataMemberChanging("UserComment");
                    this.ValidateProperty("UserComment", value);
                    this._userComment = value;
                    this.RaiseDataMemberChanged("UserComment");
                }
            }
        }

        /// <summary>
        /// Both filters compare LangLayerId, so the LanguageLayer and LanguageLayerCustom
        /// references follow that shared value while RecId stays the identity.
        /// </summary>
        private bool FilterLanguageLayer(LanguageLayer entity)
        {
            return entity.LangLayerId == this.LangLayerId;
        }

        private bool FilterLanguageLayerCustom(LanguageLayerCustom entity)
        {
            return entity.LangLayerId == this.LangLayerId;
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Identity is RecId, so several LanguageLayerBasic entities can share one LangLayerId
            // and still be distinct entities.
            return this._recId;
        }
    }
}
