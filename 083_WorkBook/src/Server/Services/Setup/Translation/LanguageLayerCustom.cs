/*
 * Client-side WCF RIA Services entity holding one custom text for a language layer, linked
 * one-to-one to a LanguageLayerBasic through the shared LangLayerId value. Each data setter
 * returns early when the value is unchanged. Otherwise it raises the changing notification,
 * validates, stores the field and raises the changed notification, so the base Entity can track
 * the edit. Every data member carries ConcurrencyCheck and RoundtripOriginal, so its original
 * value is kept alongside the edit. The navigation property keeps the key and both ends of the
 * link in step, and RecId is the identity the base class uses.
 */
namespace WorkBook.Server.Services.Setup.Translation
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'LanguageLayerCustom' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Translation")]
    public sealed class LanguageLayerCustom : Entity
    {

        /// <summary>
        /// Backing fields are written only through the property setters in this class, which is
        /// where change notifications and validation happen; writing a field directly skips both.
        /// </summary>
        private int? _changeStatus;

        private int _langLayerId;

        private string _langText;

        /// <summary>
        /// Stays null until the LanguageLayerBasic getter is first read, which creates it.
        /// </summary>
        private EntityRef<LanguageLayerBasic> _languageLayerBasic;

        private int _lcid;

        private int _recId;

        private DateTime? _updateDate;

        private int? _updateResId;

        private string _userComment;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LanguageLayerCustom()
        {
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? ChangeStatus
        {
            get
            {
                return _changeStatus;
            }
            set
            {
                // Skipping equal values stops a repeated assignment from marking the entity as
                // changed; for a nullable int, null equals null, so assigning null twice is also
                // skipped.
                if ((_changeStatus != value))
                {
                    this.RaiseDataMemberChanging("ChangeStatus");
                    // Validation runs before the field is written, so it checks the incoming value
                    // against the attributes on the property.
                    this.ValidateProperty("ChangeStatus", value);
                    _changeStatus = value;
                    this.RaiseDataMemberChanged("ChangeStatus");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int LangLayerId
        {
            get
            {
                return _langLayerId;
            }
            set
            {
                if ((_langLayerId != value))
                {
                    this.RaiseDataMemberChanging("LangLayerId");
                    this.ValidateProperty("LangLayerId", value);
                    _langLayerId = value;
                    this.RaiseDataMemberChanged("LangLayerId");
                }
            }
        }

        /// <summary>
        /// StringLength(1000) is checked by the ValidateProperty call in the setter, so text over
        /// 1000 characters fails validation when it is assigned, not only later.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1000)]
        public string LangText
        {
            get
            {
                return _langText;
            }
            set
            {
                if ((_langText != value))
                {
                    this.RaiseDataMemberChanging("LangText");
                    this.ValidateProperty("LangText", value);
                    _langText = value;
                    this.RaiseDataMemberChanged("LangText");
                }
            }
        }

        [AssociationAttribute("LanguageLayerBasic_LanguageLayerCustom", "LangLayerId", "LangLayerId", IsForeignKey=true)]
        public LanguageLayerBasic LanguageLayerBasic
        {
            get
            {
                // On first read, the EntityRef is built with FilterLanguageLayerBasic, so the
                // related entity is the one whose LangLayerId matches this entity's.
                if ((this._languageLayerBasic == null))
                {
                    this._languageLayerBasic = new EntityRef<LanguageLayerBasic>(this, "LanguageLayerBasic", this.FilterLanguageLayerBasic);
                }
                return this._languageLayerBasic.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also guarantees that
                // _languageLayerBasic exists before the lines below dereference it.
                LanguageLayerBasic previous = this.LanguageLayerBasic;
                if ((previous != value))
                {
                    this.ValidateProperty("LanguageLayerBasic", value);
                    // Both sides of the old link are cleared first, so the previous
                    // LanguageLayerBasic no longer points back to this entity.
                    if ((previous != null))
                    {
                        this._languageLayerBasic.Entity = null;
                        previous.LanguageLayerCustom = null;
                    }
                    // The foreign key is set before the EntityRef so the filter agrees with the
                    // new partner. For example, assigning a basic with LangLayerId 42 sets
                    // LangLayerId to 42 and raises its change events, while assigning null resets
                    // it to 0.
                    if ((value != null))
                    {
                        this.LangLayerId = value.LangLayerId;
                    }
                    else
                    {
                        this.LangLayerId = default(int);
                    }
                    this._languageLayerBasic.Entity = value;
                    if ((value != null))
                    {
                        // Setting the back reference completes the one-to-one link from the other
                        // side.
                        value.LanguageLayerCustom = this;
                    }
                    // Only PropertyChanged is raised because the navigation property is not a data
                    // member; the tracked change is the LangLayerId write above.
                    this.RaisePropertyChanged("LanguageLayerBasic");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int LCID
        {
            get
            {
                return _lcid;
            }
            set
            {
                if ((_lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    _lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// This is the key, and its value is generated by the database as an identity.
        /// Editable(false, AllowInitialValue=true) allows an initial value but no later edits.
        /// Unlike the other setters, this one raises only PropertyChanged, with no
        /// data-member-changing step.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int RecId
        {
            get
            {
                return _recId;
            }
            set
            {
                if ((_recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    _recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? UpdateDate
        {
            get
            {
                return _updateDate;
            }
            set
            {
                if ((_updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    _updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? UpdateResId
        {
            get
            {
                return _updateResId;
            }
            set
            {
                if ((_updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    _updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(500)]
        public string UserComment
        {
            get
            {
                return _userComment;
            }
            set
            {
                if ((_userComment != value))
                {
                    this.RaiseDataMemberChanging("UserComment");
                    this.ValidateProperty("UserComment", value);
                    _userComment = value;
                    this.RaiseDataMemberChanged("UserComment");
                }
            }
        }

        /// <summary>
        /// The EntityRef calls this to choose the related entity; when LangLayerId is 7, it accepts
        /// only a LanguageLayerBasic whose LangLayerId is also 7.
        /// </summary>
        private bool FilterLanguageLayerBasic(LanguageLayerBasic entity)
        {
            return (entity.LangLayerId == this.LangLayerId);
        }

        /// <summary>
        /// Returns RecId as the identity the base Entity uses to tell instances apart; an instance
        /// whose RecId was never set reports the default 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _recId;
        }
    }
}
