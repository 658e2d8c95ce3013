/*
 * Pairs a language name and an LCID key with one SubsItemLang, linked through that LCID by a
 * lazily created EntityRef filtered on LCID. Assigning SubsItemLang detaches the previous partner,
 * copies the new partner's LCID, stores the reference, then sets the partner's LangPxes back to
 * this instance, so both sides point at each other.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the Entity used to create and specify an individual langPx.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Subscription.Setup")]
    public sealed class LangPx : Entity {
        
        private string _langName;
        
        private int _lcid;
        
        private EntityRef<SubsItemLang> _subsItemLang;
        
        /// <summary>
        /// Initializes a new instance of the LangPx class.
        /// </summary>
        public LangPx() {
        }
        
        [StringLength(255)]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Both sides of the association use LCID as the foreign key, so this LCID must equal the
        /// partner's LCID for the filter to find it.
        /// </summary>
        [Association("SubsItemLang_LangPx", "LCID", "LCID", IsForeignKey=true)]
        public SubsItemLang SubsItemLang {
            get {
                // The first access creates the EntityRef. The setter depends on this, because it
                // calls the getter before touching _subsItemLang.
                if ((this._subsItemLang == null))
                {
                    this._subsItemLang = new EntityRef<SubsItemLang>(this, "SubsItemLang", this.FilterSubsItemLang);
                }
                return this._subsItemLang.Entity;
            }
            set
            {
                SubsItemLang previous = this.SubsItemLang;
                if ((previous != value))
                {
                    this.ValidateProperty("SubsItemLang", value);
                    if ((previous != null))
                    {
                        // Clears the old link on both sides so the previous SubsItemLang no longer
                        // points at this LangPx.
                        this._subsItemLang.Entity = null;
                        previous.LangPxes = null;
                    }
                    if ((value != null))
                    {
                        // Copies LCID before storing the reference so the key already matches the
                        // new partner; a null value resets LCID to 0.
                        this.LCID = value.LCID;
                    }
                    else
                    {
                        this.LCID = default(int);
                    }
                    this._subsItemLang.Entity = value;
                    if ((value != null))
                    {
                        value.LangPxes = this;
                    }
                    this.RaisePropertyChanged("SubsItemLang");
                }
            }
        }
        
        /// <summary>
        /// Matches by key alone: with this LCID at 7, only a SubsItemLang whose LCID is 7 matches.
        /// </summary>
        private bool FilterSubsItemLang(SubsItemLang entity) {
            return (entity.LCID == this.LCID);
        }

        /// <summary>
        /// Identity is the LCID, the same value used as the key and as the association's foreign
        /// key.
        /// </summary>
        public override object GetIdentity()
        {
            return _lcid;
        }
    }
}
