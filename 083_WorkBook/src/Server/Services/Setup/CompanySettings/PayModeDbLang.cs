/*
 * Holds per-language variants of the payment-mode texts (label, annotation layout, invoice and
 * credit-note text) as a change-tracked client entity keyed by the pair DbPayModeId and LCID. Its
 * scalar properties use the same guarded setter sequence of hooks, notifications and validation.
 * The Lang property ties the row to the Lang entity whose LCID matches, keeping the foreign key
 * and both sides of the association in step. GetIdentity combines the two key parts, so identity
 * is per mode-and-language pair.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'PayModeDbLang' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings" +
        "")]
    public sealed partial class PayModeDbLang : Entity
    {
        /// <summary>
        /// First key part; it links the row to a payment mode by its id value alone, with no entity
        /// reference here.
        /// </summary>
        private int _dbPayModeId;

        /// <summary>
        /// Built lazily on the first read of Lang, with FilterLang deciding which loaded Lang
        /// belongs to this row.
        /// </summary>
        private EntityRef<Lang> _lang;

        /// <summary>
        /// Second key part and also the foreign key to Lang. The Lang setter writes it through the
        /// LCID property.
        /// </summary>
        private int _lcid;

        private string _payDbAnnotationLayout;

        private string _payLabel;

        private string _payTextCreditnote;

        private string _payTextInvoice;

        /// <summary>
        /// Marked as computed by the database and not part of the key or identity.
        /// </summary>
        private int _recId;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnDbPayModeIdChanging(int value);

        partial void OnDbPayModeIdChanged();

        partial void OnLCIDChanging(int value);

        partial void OnLCIDChanged();

        partial void OnPayDbAnnotationLayoutChanging(string value);

        partial void OnPayDbAnnotationLayoutChanged();

        partial void OnPayLabelChanging(string value);

        partial void OnPayLabelChanged();

        partial void OnPayTextCreditnoteChanging(string value);

        partial void OnPayTextCreditnoteChanged();

        partial void OnPayTextInvoiceChanging(string value);

        partial void OnPayTextInvoiceChanged();

        partial void OnRecIdChanging(int value);

        partial void OnRecIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PayModeDbLang"/> class.
        /// </summary>
        public PayModeDbLang()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'DbPayModeId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int DbPayModeId
        {
            get
            {
                return this._dbPayModeId;
            }
            set
            {
                // A key part, yet its setter raises the full data-member changing and changed
                // pair, unlike the key setter in PayModeDb.
                if ((this._dbPayModeId != value))
                {
                    this.OnDbPayModeIdChanging(value);
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaiseDataMemberChanged("DbPayModeId");
                    this.OnDbPayModeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated <see cref="Lang"/> entity.
        /// </summary>
        [Association("Lang_PayModeDbLang", "LCID", "LCID", IsForeignKey = true)]
        public Lang Lang
        {
            get
            {
                // Lazy creation on first access. The setter depends on this, because it reads
                // this.Lang before touching _lang.
                if ((this._lang == null))
                {
                    this._lang = new EntityRef<Lang>(this, "Lang", this.FilterLang);
                }
                // Resolves through FilterLang to a loaded Lang whose LCID equals this row's LCID;
                // the result can be null when none matches.
                return this._lang.Entity;
            }
            set
            {
                // Reading through the getter also makes sure _lang exists before the later lines
                // use _lang.Entity.
                Lang previous = this.Lang;
                if ((previous != value))
                {
                    this.ValidateProperty("Lang", value);
                    // Detaches from the old language first: it clears the reference, then removes
                    // this row from the old Lang's collection, so the old side stops listing it.
                    if ((previous != null))
                    {
                        this._lang.Entity = null;
                        previous.PayModeDbLangs.Remove(this);
                    }
                    // The foreign key follows the reference, and null resets LCID to 0. Example:
                    // assigning a Lang whose LCID is 7 sets LCID to 7, which also changes this
                    // row's composite identity.
                    if ((value != null))
                    {
                        this.LCID = value.LCID;
                    }
                    else
                    {
                        this.LCID = default(int);
                    }
                    // The reference is set only after LCID has been updated, so the stored key and
                    // FilterLang agree.
                    this._lang.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new Lang's collection, so both ends of the
                        // association list each other.
                        value.PayModeDbLangs.Add(this);
                    }
                    // Only a property-changed notice here. Lang is not a data member, and the data
                    // change was already recorded by the LCID setter.
                    this.RaisePropertyChanged("Lang");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                // Any LCID change also changes identity, since LCID is part of the composite key.
                if ((this._lcid != value))
                {
                    this.OnLCIDChanging(value);
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayDbAnnotationLayout' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayDbAnnotationLayout
        {
            get
            {
                return this._payDbAnnotationLayout;
            }
            set
            {
                // Limited to 255 characters, matching the same property on PayModeDb.
                if ((this._payDbAnnotationLayout != value))
                {
                    this.OnPayDbAnnotationLayoutChanging(value);
                    this.RaiseDataMemberChanging("PayDbAnnotationLayout");
                    this.ValidateProperty("PayDbAnnotationLayout", value);
                    this._payDbAnnotationLayout = value;
                    this.RaiseDataMemberChanged("PayDbAnnotationLayout");
                    this.OnPayDbAnnotationLayoutChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayLabel' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayLabel
        {
            get
            {
                return this._payLabel;
            }
            set
            {
                // No length attribute, so any text or null passes attribute validation.
                if ((this._payLabel != value))
                {
                    this.OnPayLabelChanging(value);
                    this.RaiseDataMemberChanging("PayLabel");
                    this.ValidateProperty("PayLabel", value);
                    this._payLabel = value;
                    this.RaiseDataMemberChanged("PayLabel");
                    this.OnPayLabelChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayTextCreditnote' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayTextCreditnote
        {
            get
            {
                return this._payTextCreditnote;
            }
            set
            {
                if ((this._payTextCreditnote != value))
                {
                    this.OnPayTextCreditnoteChanging(value);
                    this.RaiseDataMemberChanging("PayTextCreditnote");
                    this.ValidateProperty("PayTextCreditnote", value);
                    this._payTextCreditnote = value;
                    this.RaiseDataMemberChanged("PayTextCreditnote");
                    this.OnPayTextCreditnoteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayTextInvoice' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayTextInvoice
        {
            get
            {
                return this._payTextInvoice;
            }
            set
            {
                if ((this._payTextInvoice != value))
                {
                    this.OnPayTextInvoiceChanging(value);
                    this.RaiseDataMemberChanging("PayTextInvoice");
                    this.ValidateProperty("PayTextInvoice", value);
                    this._payTextInvoice = value;
                    this.RaiseDataMemberChanged("PayTextInvoice");
                    this.OnPayTextInvoiceChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Although marked as database-computed, it still has a normal setter, so a value
                // can be written on the client with full notifications.
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns a value that should be used to uniquely identify an entity within a collection.
        /// </summary>
        public override object GetIdentity()
        {
            // Composite identity in the order DbPayModeId, then LCID. Two rows with the same mode
            // and language resolve to the same identity.
            return EntityKey.Create(this._dbPayModeId, this._lcid);
        }

        /// <summary>
        /// Checks whether the given entity is the associated 'Lang'.
        /// </summary>
        private bool FilterLang(Lang entity)
        {
            // Matching rule used by the Lang EntityRef: a Lang belongs to this row when the LCID
            // values are equal.
            return (entity.LCID == this.LCID);
        }
    }
}
