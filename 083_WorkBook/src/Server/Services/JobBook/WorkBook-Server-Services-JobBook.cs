/*
 * Client-side RIA Services entities for JobBook: RessProdukt links twice to RessProjekter, RessSel
 * links to one Job, and three entities hold decimal amounts with an int key. Plain setters share
 * one pattern: skip equal values, validate, store, notify. Association setters keep both ends in
 * step. They unhook the old related entity, copy its key into this entity's foreign-key field,
 * store the new reference, then hook this entity onto the new entity's reverse member. Filter
 * methods let each lazily built EntityRef find its match by comparing keys.
 */
namespace WorkBook.Server.Services.JobBook {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'RessProdukt' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class RessProdukt : Entity {
        
        private int _produktID;
        
        private string _produktnavn;
        
        private int? _produktnr;
        
        private int _ressID;
        
        /// <summary>
        /// Both EntityRef fields stay null until their getter first runs and builds them.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        
        private EntityRef<RessProjekter> _ressProjekter1;
        
        public RessProdukt() {
        }
        
        /// <summary>
        /// ProduktID is both this entity's key and the foreign key of the RessProjekter
        /// association, so assigning a RessProjekter rewrites this entity's identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ProduktID {
            get {
                return this._produktID;
            }
            set {
                // Unlike the key setters of the amount entities further down, this key goes
                // through RaiseDataMemberChanging/Changed, as every other data member does.
                if ((this._produktID != value)) {
                    this.RaiseDataMemberChanging("ProduktID");
                    this.ValidateProperty("ProduktID", value);
                    this._produktID = value;
                    this.RaiseDataMemberChanged("ProduktID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) caps the name, but it is not Required, so null passes validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Produktnavn {
            get {
                return this._produktnavn;
            }
            set {
                if ((this._produktnavn != value)) {
                    this.RaiseDataMemberChanging("Produktnavn");
                    this.ValidateProperty("Produktnavn", value);
                    this._produktnavn = value;
                    this.RaiseDataMemberChanged("Produktnavn");
                }
            }
        }
        
        /// <summary>
        /// Lifted != treats null and 0 as different, so setting 0 over null counts as a change and
        /// raises events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? Produktnr {
            get {
                return this._produktnr;
            }
            set {
                if ((this._produktnr != value)) {
                    this.RaiseDataMemberChanging("Produktnr");
                    this.ValidateProperty("Produktnr", value);
                    this._produktnr = value;
                    this.RaiseDataMemberChanged("Produktnr");
                }
            }
        }
        
        /// <summary>
        /// RessID is the foreign key written by the RessProjekter1 setter. It plays no part in this
        /// entity's identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Pairs this entity's ProduktID with the other side's ProjektID. IsForeignKey marks this
        /// side as the one holding the key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RessProjekter_RessProdukt", "ProduktID", "ProjektID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                // The EntityRef is built on first access, with FilterRessProjekter deciding which
                // loaded RessProjekter matches.
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter captures the old value and also ensures
                // _ressProjekter exists before the lines below dereference it.
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // The old RessProjekter is detached on both ends first: this side's reference
                    // is cleared, and its single-valued RessProdukts member is set to null.
                    if ((previousValue != null)) {
                        this._ressProjekter.Entity = null;
                        previousValue.RessProdukts = null;
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is stored, so FilterRessProjekter
                        // agrees with the stored entity. For example, a RessProjekter with
                        // ProjektID 7 sets ProduktID, and so GetIdentity, to 7.
                        this.ProduktID = value.ProjektID;
                    }
                    else {
                        // Clearing the link resets ProduktID to 0.
                        this.ProduktID = default(int);
                    }
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // The reverse side of this association is a single reference, so the new
                        // RessProjekter now points back at exactly this RessProdukt.
                        value.RessProdukts = this;
                    }
                    // The navigation property raises only a property-changed notification. The key
                    // change above already went through the data-member events.
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// A second link to the same entity type, matched on RessID on both sides. Here the other
        /// side holds a collection rather than a single reference.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RessProjekter_RessProdukt1", "RessID", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter1 {
            get {
                if ((this._ressProjekter1 == null)) {
                    this._ressProjekter1 = new EntityRef<RessProjekter>(this, "RessProjekter1", this.FilterRessProjekter1);
                }
                return this._ressProjekter1.Entity;
            }
            set {
                // Reading through the getter also creates _ressProjekter1 if needed, which the
                // detach and store lines below rely on.
                RessProjekter previousValue = this.RessProjekter1;
                if ((previousValue != value)) {
                    this.ValidateProperty("RessProjekter1", value);
                    if ((previousValue != null)) {
                        this._ressProjekter1.Entity = null;
                        // The old RessProjekter's RessProdukts1 collection drops this entity, so
                        // it is no longer listed there.
                        previousValue.RessProdukts1.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, a RessProjekter with RessID 3 sets this RessID to 3, and
                        // clearing the link sets it to 0.
                        this.RessID = value.RessID;
                    }
                    else {
                        this.RessID = default(int);
                    }
                    this._ressProjekter1.Entity = value;
                    if ((value != null)) {
                        // Adding to the new RessProjekter's RessProdukts1 completes the two-way
                        // link, so one RessProjekter can list many RessProdukt entities through
                        // this association.
                        value.RessProdukts1.Add(this);
                    }
                    this.RaisePropertyChanged("RessProjekter1");
                }
            }
        }
        
        /// <summary>
        /// Matches when ProjektID equals the current ProduktID, so a RessProdukt whose ProduktID is
        /// 0 matches only a RessProjekter with ProjektID 0.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.ProjektID == this.ProduktID);
        }
        
        /// <summary>
        /// Matches on RessID, so the result follows whatever RessID currently holds.
        /// </summary>
        private bool FilterRessProjekter1(RessProjekter entity) {
            return (entity.RessID == this.RessID);
        }
        
        /// <summary>
        /// The identity is the current ProduktID, so it follows any change made through the
        /// RessProjekter setter.
        /// </summary>
        public override object GetIdentity() {
            return this._produktID;
        }
    }
    
    /// <summary>
    /// The 'RessSel' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class RessSel : Entity {
        
        /// <summary>
        /// Stays null until the Job getter builds it with FilterJob.
        /// </summary>
        private EntityRef<Job> _job;
        
        private int _selID;
        
        private string _selNavn;
        
        public RessSel() {
        }
        
        /// <summary>
        /// SelID on both ends links this RessSel to a Job, and the Job lists its RessSel entities
        /// in RessSels.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_RessSel", "SelID", "SelID", IsForeignKey=true)]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter also creates _job if needed; the detach and store
                // lines depend on it.
                Job previousValue = this.Job;
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        // Removing from the old Job's RessSels before adding to the new one keeps
                        // this entity from staying listed under the old Job.
                        previousValue.RessSels.Remove(this);
                    }
                    if ((value != null)) {
                        // SelID is also this entity's key. Assigning a Job with SelID 12 changes
                        // the identity to 12, and clearing the Job sets it to 0.
                        this.SelID = value.SelID;
                    }
                    else {
                        this.SelID = default(int);
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.RessSels.Add(this);
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                // This key setter uses the data-member events, unlike the Editable(false) keys of
                // the amount entities below.
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250): a null, empty or 251-character SelNavn fails
        /// validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                if ((this._selNavn != value)) {
                    this.RaiseDataMemberChanging("SelNavn");
                    this.ValidateProperty("SelNavn", value);
                    this._selNavn = value;
                    this.RaiseDataMemberChanged("SelNavn");
                }
            }
        }
        
        /// <summary>
        /// A Job matches when its SelID equals this entity's current SelID.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.SelID == this.SelID);
        }
        
        /// <summary>
        /// The identity is the current SelID, so it follows any change made through the Job setter.
        /// </summary>
        public override object GetIdentity() {
            return this._selID;
        }
    }
    
    /// <summary>
    /// The 'ShortJobExpTotal' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class ShortJobExpTotal : Entity {
        
        private decimal? _consDiff;
        
        private decimal? _consSale;
        
        private decimal? _invDraft;
        
        private decimal? _invReal;
        
        private decimal? _invTotal;
        
        private int _jobExID;
        
        private string _lineTxt;
        
        private decimal? _matSale;
        
        private decimal? _planSale;
        
        private decimal? _price;
        
        private decimal? _reqSale;
        
        private decimal? _timeSale;
        
        private decimal? _vendSale;
        
        public ShortJobExpTotal() {
        }
        
        /// <summary>
        /// Each amount in this entity is a nullable decimal. Lifted != treats null and 0 as
        /// different, so replacing null with 0 raises events. Decimal equality ignores scale, so
        /// setting 1.00m over 1.0m raises nothing and keeps the old scale.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ConsDiff {
            get {
                return this._consDiff;
            }
            set {
                if ((this._consDiff != value)) {
                    this.RaiseDataMemberChanging("ConsDiff");
                    this.ValidateProperty("ConsDiff", value);
                    this._consDiff = value;
                    this.RaiseDataMemberChanged("ConsDiff");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ConsSale {
            get {
                return this._consSale;
            }
            set {
                if ((this._consSale != value)) {
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", value);
                    this._consSale = value;
                    this.RaiseDataMemberChanged("ConsSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? InvDraft {
            get {
                return this._invDraft;
            }
            set {
                if ((this._invDraft != value)) {
                    this.RaiseDataMemberChanging("InvDraft");
                    this.ValidateProperty("InvDraft", value);
                    this._invDraft = value;
                    this.RaiseDataMemberChanged("InvDraft");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? InvReal {
            get {
                return this._invReal;
            }
            set {
                if ((this._invReal != value)) {
                    this.RaiseDataMemberChanging("InvReal");
                    this.ValidateProperty("InvReal", value);
                    this._invReal = value;
                    this.RaiseDataMemberChanged("InvReal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? InvTotal {
            get {
                return this._invTotal;
            }
            set {
                if ((this._invTotal != value)) {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", value);
                    this._invTotal = value;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets JobExID be given on a new entity but not
        /// edited later. Its setter raises only a property-changed notification, without the
        /// data-member events the amount setters use.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobExID {
            get {
                return this._jobExID;
            }
            set {
                if ((this._jobExID != value)) {
                    this.ValidateProperty("JobExID", value);
                    this._jobExID = value;
                    this.RaisePropertyChanged("JobExID");
                }
            }
        }
        
        /// <summary>
        /// LineTxt is Required but has no length limit, so null or empty text fails validation
        /// while long text passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string LineTxt {
            get {
                return this._lineTxt;
            }
            set {
                if ((this._lineTxt != value)) {
                    this.RaiseDataMemberChanging("LineTxt");
                    this.ValidateProperty("LineTxt", value);
                    this._lineTxt = value;
                    this.RaiseDataMemberChanged("LineTxt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? MatSale {
            get {
                return this._matSale;
            }
            set {
                if ((this._matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? PlanSale {
            get {
                return this._planSale;
            }
            set {
                if ((this._planSale != value)) {
                    this.RaiseDataMemberChanging("PlanSale");
                    this.ValidateProperty("PlanSale", value);
                    this._planSale = value;
                    this.RaiseDataMemberChanged("PlanSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? Price {
            get {
                return this._price;
            }
            set {
                if ((this._price != value)) {
                    this.RaiseDataMemberChanging("Price");
                    this.ValidateProperty("Price", value);
                    this._price = value;
                    this.RaiseDataMemberChanged("Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ReqSale {
            get {
                return this._reqSale;
            }
            set {
                if ((this._reqSale != value)) {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TimeSale {
            get {
                return this._timeSale;
            }
            set {
                if ((this._timeSale != value)) {
                    this.RaiseDataMemberChanging("TimeSale");
                    this.ValidateProperty("TimeSale", value);
                    this._timeSale = value;
                    this.RaiseDataMemberChanged("TimeSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? VendSale {
            get {
                return this._vendSale;
            }
            set {
                if ((this._vendSale != value)) {
                    this.RaiseDataMemberChanging("VendSale");
                    this.ValidateProperty("VendSale", value);
                    this._vendSale = value;
                    this.RaiseDataMemberChanged("VendSale");
                }
            }
        }
        
        /// <summary>
        /// The identity is JobExID alone. This entity has no associations, so only a direct
        /// assignment changes it.
        /// </summary>
        public override object GetIdentity() {
            return this._jobExID;
        }
    }
    
    /// <summary>
    /// The 'SumByCategoryValue' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class SumByCategoryValue : Entity {
        
        private decimal _amtGP;
        
        private decimal _amtNet;
        
        private decimal _amtSale;
        
        private string _art;
        
        private int _id;
        
        private decimal _profitMargin;
        
        public SumByCategoryValue() {
        }
        
        /// <summary>
        /// Amounts here are non-nullable decimals, so they start at 0 and cannot be cleared to
        /// null, unlike the nullable amounts of ShortJobExpTotal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal AmtGP {
            get {
                return this._amtGP;
            }
            set {
                if ((this._amtGP != value)) {
                    this.RaiseDataMemberChanging("AmtGP");
                    this.ValidateProperty("AmtGP", value);
                    this._amtGP = value;
                    this.RaiseDataMemberChanged("AmtGP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal AmtNet {
            get {
                return this._amtNet;
            }
            set {
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal AmtSale {
            get {
                return this._amtSale;
            }
            set {
                if ((this._amtSale != value)) {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }
        
        /// <summary>
        /// ART is Required, so null or empty text fails validation. It has no length limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ART {
            get {
                return this._art;
            }
            set {
                if ((this._art != value)) {
                    this.RaiseDataMemberChanging("ART");
                    this.ValidateProperty("ART", value);
                    this._art = value;
                    this.RaiseDataMemberChanged("ART");
                }
            }
        }
        
        /// <summary>
        /// Same key pattern as JobExID: it can be set on a new entity, raises only a
        /// property-changed notification, and is returned by GetIdentity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// ProfitMargin is stored as given. Nothing in this class derives it from AmtGP, AmtNet or
        /// AmtSale, so the four values stay consistent only if the supplier of the data keeps them
        /// so.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal ProfitMargin {
            get {
                return this._profitMargin;
            }
            set {
                if ((this._profitMargin != value)) {
                    this.RaiseDataMemberChanging("ProfitMargin");
                    this.ValidateProperty("ProfitMargin", value);
                    this._profitMargin = value;
                    this.RaiseDataMemberChanged("ProfitMargin");
                }
            }
        }
        
        /// <summary>
        /// The identity is the ID key alone, so two rows with equal ART but different ID stay
        /// distinct.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'SumBySupplierValue' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class SumBySupplierValue : Entity {
        
        private decimal _amtGP;
        
        private decimal _amtNet;
        
        private decimal _amtSale;
        
        private string _arpAccNo;
        
        private int _id;
        
        private string _initial;
        
        private int _jobId;
        
        private decimal _profitMargin;
        
        private string _vendName;
        
        public SumBySupplierValue() {
        }
        
        /// <summary>
        /// Non-nullable amounts, as in SumByCategoryValue, so a new instance reports 0 until set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal AmtGP {
            get {
                return this._amtGP;
            }
            set {
                if ((this._amtGP != value)) {
                    this.RaiseDataMemberChanging("AmtGP");
                    this.ValidateProperty("AmtGP", value);
                    this._amtGP = value;
                    this.RaiseDataMemberChanged("AmtGP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal AmtNet {
            get {
                return this._amtNet;
            }
            set {
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal AmtSale {
            get {
                return this._amtSale;
            }
            set {
                if ((this._amtSale != value)) {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }
        
        /// <summary>
        /// ArpAccNo, Initial and VendName are all Required without a length limit, so each rejects
        /// null or empty text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Same Editable(false, AllowInitialValue=true) key pattern as the other amount entities,
        /// with only a property-changed notification.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Initial {
            get {
                return this._initial;
            }
            set {
                if ((this._initial != value)) {
                    this.RaiseDataMemberChanging("Initial");
                    this.ValidateProperty("Initial", value);
                    this._initial = value;
                    this.RaiseDataMemberChanged("Initial");
                }
            }
        }
        
        /// <summary>
        /// JobId is a plain data member with no association attribute, so setting it does not link
        /// this row to any Job entity on the client.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Stored as given, with no calculation from the amount members in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal ProfitMargin {
            get {
                return this._profitMargin;
            }
            set {
                if ((this._profitMargin != value)) {
                    this.RaiseDataMemberChanging("ProfitMargin");
                    this.ValidateProperty("ProfitMargin", value);
                    this._profitMargin = value;
                    this.RaiseDataMemberChanged("ProfitMargin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string VendName {
            get {
                return this._vendName;
            }
            set {
                if ((this._vendName != value)) {
                    this.RaiseDataMemberChanging("VendName");
                    this.ValidateProperty("VendName", value);
                    this._vendName = value;
                    this.RaiseDataMemberChanged("VendName");
                }
            }
        }
        
        /// <summary>
        /// Two rows share an identity only when their ID is equal. JobId and the other members play
        /// no part.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
