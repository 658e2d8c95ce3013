/*
 * Client-side entity for one finance-account row of a pipeline forecast summary, keyed by AccId
 * and CompId, with links to a company and to a finance budget. CompId is shared by both links and
 * by the key, so setting either Comp or FinBud rewrites it, and the other link's filter then
 * matches against the new value. Each reference is created on first read. Both setters follow the
 * same order: clear the old reference, leave the old parent's collection, copy the foreign key,
 * set the new reference, then join the new parent's collection.
 */
namespace WorkBook.Server.Services.Setup {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class PipelineForecastSummaryFinanceAccount : Entity {
        
        /// <summary>
        /// Half of the key, with no association declared through it in this class.
        /// </summary>
        private int _accId;
        
        private EntityRef<Comp> _comp;
        
        private int _compId;
        
        private EntityRef<FinBud> _finBud;
        
        private int? _finBudId;
        
        private int _recId;

        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Links this row's CompId to the company's CompID property, whose name differs in case.
        /// </summary>
        [Association("Comp_PipelineForecastSummaryFinanceAccount", "CompId", "CompID", IsForeignKey=true)]
        public Comp Comp {
            get {
                if ((this._comp == null)) {
                    this._comp = new EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                return this._comp.Entity;
            }
            set {
                // Reading the property creates _comp when needed, so the writes below never hit a
                // null field.
                Comp previous = this.Comp;
                if ((previous != value)) {
                    this.ValidateProperty("Comp", value);
                    if ((previous != null)) {
                        // Cleared before the removal so that anything reading Comp while the
                        // removal runs already sees null.
                        this._comp.Entity = null;
                        previous.PipelineForecastSummaryFinanceAccounts.Remove(this);
                    }
                    if ((value != null)) {
                        this.CompId = value.CompID;
                    }
                    else {
                        // Clearing the company sets CompId to 0, which changes half of this row's
                        // key and makes FilterFinBud match only budgets whose CompId is 0.
                        this.CompId = 0;
                    }
                    this._comp.Entity = value;
                    if ((value != null)) {
                        value.PipelineForecastSummaryFinanceAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("Comp");
                }
            }
        }

        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// FinBudId, CompId here map onto the budget's FbId, CompId; FinBudId may be null, leaving
        /// the row without a budget.
        /// </summary>
        [Association("FinBud_PipelineForecastSummaryFinanceAccount", "FinBudId,CompId", "FbId,CompId", IsForeignKey=true)]
        public FinBud FinBud {
            get {
                if ((this._finBud == null)) {
                    this._finBud = new EntityRef<FinBud>(this, "FinBud", this.FilterFinBud);
                }
                return this._finBud.Entity;
            }
            set {
                FinBud previous = this.FinBud;
                if ((previous != value)) {
                    this.ValidateProperty("FinBud", value);
                    if ((previous != null)) {
                        this._finBud.Entity = null;
                        previous.PipelineForecastSummaryFinanceAccounts.Remove(this);
                    }
                    if ((value != null)) {
                        // A budget with FbId 12 and CompId 2 sets FinBudId 12 and CompId 2;
                        // assigning null instead sets FinBudId to null and CompId to 0, which also
                        // moves the Comp match.
                        this.FinBudId = value.FbId;
                        this.CompId = value.CompId;
                    }
                    else {
                        this.FinBudId = default(int?);
                        this.CompId = 0;
                    }
                    // Set before the add because the add triggers
                    // FinBud.AttachPipelineForecastSummaryFinanceAccounts, which assigns FinBud
                    // again; the equality check then ends that nested call.
                    this._finBud.Entity = value;
                    if ((value != null)) {
                        value.PipelineForecastSummaryFinanceAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("FinBud");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? FinBudId {
            get {
                return this._finBudId;
            }
            set {
                if ((this._finBudId != value)) {
                    this.RaiseDataMemberChanging("FinBudId");
                    this.ValidateProperty("FinBudId", value);
                    this._finBudId = value;
                    this.RaiseDataMemberChanged("FinBudId");
                }
            }
        }
        
        /// <summary>
        /// Marked as computed by the database, yet it is not part of the key, which rests on AccId
        /// and CompId.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Compares against the company's CompID; with CompId 0 only a company whose CompID is 0
        /// matches.
        /// </summary>
        private bool FilterComp(Comp entity) {
            return (entity.CompID == this.CompId);
        }

        /// <summary>
        /// With FinBudId null, the lifted comparison is false for every budget, so the reference
        /// stays empty; with FinBudId 12 and CompId 2 only a budget with FbId 12 and CompId 2
        /// matches.
        /// </summary>
        private bool FilterFinBud(FinBud entity) {
            return ((entity.FbId == this.FinBudId) 
                        && (entity.CompId == this.CompId));
        }

        /// <summary>
        /// Identity in the order AccId then CompId, matching the Key attributes; rows sharing both
        /// values but differing in FinBudId count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_accId, _compId);
        }
    }
}
