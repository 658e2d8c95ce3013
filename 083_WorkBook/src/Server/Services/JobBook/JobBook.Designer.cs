namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class Ress : Entity {
        
        private System.Nullable<int> _parentResId;
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private System.Nullable<int> _ressAnsvar;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private string _tel1;
        
        private string _telMobil;
        
        private System.Nullable<int> _userAcountType;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._ressAnsvar;
            }
            set {
                if ((this._ressAnsvar != value)) {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Key()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Tel1 {
            get {
                return this._tel1;
            }
            set {
                if ((this._tel1 != value)) {
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string TelMobil {
            get {
                return this._telMobil;
            }
            set {
                if ((this._telMobil != value)) {
                    this.RaiseDataMemberChanging("TelMobil");
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }

        public override object GetIdentity() {
            return this._ressID;
        }

        public override string ToString() {
            return this.RessNavn + " (" + this.ResInitials + ")";
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class RessContact : Entity {
        
        private System.Nullable<int> _parentResId;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        public override object GetIdentity() {
            return this._ressID;
        }

        public override string ToString() {
            return this.RessNavn ?? string.Empty;
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class RessProjekter : Entity {
        
        private EntityCollection<DebtorListCust> _debtorListCusts;
        
        private EntityCollection<Job> _jobs;
        
        private int _projektID;
        
        private string _projektNavn;
        
        private int _projektnr;
        
        private bool _projektStatus;
        
        private int _ressID;
        
        private System.Nullable<int> _ressIDAnsvar;

        [Association("RessProjekter_DebtorListCust", "RessID", "CustId")]
        public EntityCollection<DebtorListCust> DebtorListCusts {
            get {
                if ((this._debtorListCusts == null)) {
                    this._debtorListCusts = new EntityCollection<DebtorListCust>(this, "DebtorListCusts", this.FilterDebtorListCusts, this.AttachDebtorListCusts, this.DetachDebtorListCusts);
                }
                return this._debtorListCusts;
            }
        }
        
        [Association("RessProjekter_Job", "ProjektID", "ProjektID")]
        public EntityCollection<Job> Jobs {
            get {
                if ((this._jobs == null)) {
                    this._jobs = new EntityCollection<Job>(this, "Jobs", this.FilterJobs, this.AttachJobs, this.DetachJobs);
                }
                return this._jobs;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaisePropertyChanged("ProjektID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        [StringLength(255)]
        public string ProjektNavn {
            get {
                return this._projektNavn;
            }
            set {
                if ((this._projektNavn != value)) {
                    this.RaiseDataMemberChanging("ProjektNavn");
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int Projektnr {
            get {
                return this._projektnr;
            }
            set {
                if ((this._projektnr != value)) {
                    this.RaiseDataMemberChanging("Projektnr");
                    this.ValidateProperty("Projektnr", value);
                    this._projektnr = value;
                    this.RaiseDataMemberChanged("Projektnr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public bool ProjektStatus {
            get {
                return this._projektStatus;
            }
            set {
                if ((this._projektStatus != value)) {
                    this.RaiseDataMemberChanging("ProjektStatus");
                    this.ValidateProperty("ProjektStatus", value);
                    this._projektStatus = value;
                    this.RaiseDataMemberChanged("ProjektStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> RessIDAnsvar {
            get {
                return this._ressIDAnsvar;
            }
            set {
                if ((this._ressIDAnsvar != value)) {
                    this.RaiseDataMemberChanging("RessIDAnsvar");
                    this.ValidateProperty("RessIDAnsvar", value);
                    this._ressIDAnsvar = value;
                    this.RaiseDataMemberChanged("RessIDAnsvar");
                }
            }
        }

        private void AttachDebtorListCusts(DebtorListCust entity) {
            entity.RessProjekter = this;
        }
        
        private void DetachDebtorListCusts(DebtorListCust entity) {
            entity.RessProjekter = null;
        }
        
        private bool FilterDebtorListCusts(DebtorListCust entity) {
            return (entity.CustId == this.RessID);
        }
        
        private void AttachJobs(Job entity) {
            entity.RessProjekter = this;
        }
        
        private void DetachJobs(Job entity) {
            entity.RessProjekter = null;
        }
        
        private bool FilterJobs(Job entity) {
            return (entity.ProjektID == this.ProjektID);
        }

        public override object GetIdentity() {
            return this._projektID;
        }

        public override string ToString() {
            return this.ProjektNavn ?? string.Empty;
        }

        private global::System.ServiceModel.DomainServices.Client.EntityRef<RessProdukt> _ressProdukts;

        /// <summary>
        /// Gets or sets the associated <see cref="RessProdukt"/> entity (the other side of 'RessProjekter_RessProdukt').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("RessProjekter_RessProdukt", "ProjektID", "ProduktID")]
        public RessProdukt RessProdukts {
            get {
                if ((this._ressProdukts == null)) {
                    this._ressProdukts = new global::System.ServiceModel.DomainServices.Client.EntityRef<RessProdukt>(this, "RessProdukts", this.FilterRessProdukts);
                }
                return this._ressProdukts.Entity;
            }
            set {
                RessProdukt previous = this.RessProdukts;
                if ((previous != value)) {
                    this.ValidateProperty("RessProdukts", value);
                    if ((previous != null)) {
                        this._ressProdukts.Entity = null;
                        previous.RessProjekter = null;
                    }
                    this._ressProdukts.Entity = value;
                    if ((value != null)) {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("RessProdukts");
                }
            }
        }

        private bool FilterRessProdukts(RessProdukt entity) {
            return (entity.ProduktID == this.ProjektID);
        }

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<RessProdukt> _ressProdukts1;

        /// <summary>
        /// Gets the collection of associated <see cref="RessProdukt"/> entities (the other side of 'RessProjekter_RessProdukt1').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("RessProjekter_RessProdukt1", "RessID", "RessID")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<RessProdukt> RessProdukts1 {
            get {
                if ((this._ressProdukts1 == null)) {
                    this._ressProdukts1 = new global::System.ServiceModel.DomainServices.Client.EntityCollection<RessProdukt>(this, "RessProdukts1", this.FilterRessProdukts1, this.AttachRessProdukts1, this.DetachRessProdukts1);
                }
                return this._ressProdukts1;
            }
        }

        private void AttachRessProdukts1(RessProdukt entity) {
            entity.RessProjekter1 = this;
        }

        private void DetachRessProdukts1(RessProdukt entity) {
            entity.RessProjekter1 = null;
        }

        private bool FilterRessProdukts1(RessProdukt entity) {
            return (entity.RessID == this.RessID);
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class RessSelAfd : Entity {
        
        private System.Nullable<int> _afdAnsvarRessID;
        
        private string _afdBeskrivelse;
        
        private int _afdID;
        
        private string _afdNavn;
        
        private EntityRef<Job> _job;
        
        private int _selID;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> AfdAnsvarRessID {
            get {
                return this._afdAnsvarRessID;
            }
            set {
                if ((this._afdAnsvarRessID != value)) {
                    this.RaiseDataMemberChanging("AfdAnsvarRessID");
                    this.ValidateProperty("AfdAnsvarRessID", value);
                    this._afdAnsvarRessID = value;
                    this.RaiseDataMemberChanged("AfdAnsvarRessID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string AfdBeskrivelse {
            get {
                return this._afdBeskrivelse;
            }
            set {
                if ((this._afdBeskrivelse != value)) {
                    this.RaiseDataMemberChanging("AfdBeskrivelse");
                    this.ValidateProperty("AfdBeskrivelse", value);
                    this._afdBeskrivelse = value;
                    this.RaiseDataMemberChanged("AfdBeskrivelse");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Key()]
        [ConcurrencyCheckAttribute()]
        public int AfdID {
            get {
                return this._afdID;
            }
            set {
                if ((this._afdID != value)) {
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    this.RaisePropertyChanged("AfdID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        [StringLength(255)]
        public string AfdNavn {
            get {
                return this._afdNavn;
            }
            set {
                if ((this._afdNavn != value)) {
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                }
            }
        }
        
        [Association("Job_RessSelAfd", "SelID", "SelID", IsForeignKey=true)]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.RessSelAfds.Remove(this);
                    }
                    if ((value != null)) {
                        this.SelID = value.SelID;
                    }
                    else {
                        this.SelID = 0;
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.RessSelAfds.Add(this);
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }

        private bool FilterJob(Job entity) {
            return (entity.SelID == this.SelID);
        }

        public override object GetIdentity() {
            return this._afdID;
        }

        public override string ToString() {
            return this.AfdNavn ?? string.Empty;
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class SalesTaxCode : Entity {
        
        private System.Nullable<int> _countyId;
        
        private bool _isActive;
        
        private EntityRef<JobInvoice> _jobInvoice;
        
        private EntityRef<JobInvoiceAct> _jobInvoiceAct;
        
        private int _salesTaxCountryId;
        
        private System.Nullable<int> _stateId;
        
        private string _taxCode;
        
        private System.Nullable<int> _taxCodeId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> CountyId {
            get {
                return this._countyId;
            }
            set {
                if ((this._countyId != value)) {
                    this.RaiseDataMemberChanging("CountyId");
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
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
        
        [Association("JobInvoice_SalesTaxCode", "TaxCodeId", "TaxCodeId", IsForeignKey=true)]
        public JobInvoice JobInvoice {
            get {
                if ((this._jobInvoice == null)) {
                    this._jobInvoice = new EntityRef<JobInvoice>(this, "JobInvoice", this.FilterJobInvoice);
                }
                return this._jobInvoice.Entity;
            }
            set {
                JobInvoice previous = this.JobInvoice;
                if ((previous != value)) {
                    this.ValidateProperty("JobInvoice", value);
                    if ((previous != null)) {
                        this._jobInvoice.Entity = null;
                        previous.SalesTaxCode = null;
                    }
                    if ((value != null)) {
                        this.TaxCodeId = value.TaxCodeId;
                    }
                    else {
                        this.TaxCodeId = default(Nullable<int>);
                    }
                    this._jobInvoice.Entity = value;
                    if ((value != null)) {
                        value.SalesTaxCode = this;
                    }
                    this.RaisePropertyChanged("JobInvoice");
                }
            }
        }
        
        [Association("JobInvoiceAct_SalesTaxCode", "TaxCodeId", "TaxCodeId", IsForeignKey=true)]
        public JobInvoiceAct JobInvoiceAct {
            get {
                if ((this._jobInvoiceAct == null)) {
                    this._jobInvoiceAct = new EntityRef<JobInvoiceAct>(this, "JobInvoiceAct", this.FilterJobInvoiceAct);
                }
                return this._jobInvoiceAct.Entity;
            }
            set {
                JobInvoiceAct previous = this.JobInvoiceAct;
                if ((previous != value)) {
                    this.ValidateProperty("JobInvoiceAct", value);
                    if ((previous != null)) {
                        this._jobInvoiceAct.Entity = null;
                        previous.SalesTaxCode = null;
                    }
                    if ((value != null)) {
                        this.TaxCodeId = value.TaxCodeId;
                    }
                    else {
                        this.TaxCodeId = default(Nullable<int>);
                    }
                    this._jobInvoiceAct.Entity = value;
                    if ((value != null)) {
                        value.SalesTaxCode = this;
                    }
                    this.RaisePropertyChanged("JobInvoiceAct");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int SalesTaxCountryId {
            get {
                return this._salesTaxCountryId;
            }
            set {
                if ((this._salesTaxCountryId != value)) {
                    this.RaiseDataMemberChanging("SalesTaxCountryId");
                    this.ValidateProperty("SalesTaxCountryId", value);
                    this._salesTaxCountryId = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> StateId {
            get {
                return this._stateId;
            }
            set {
                if ((this._stateId != value)) {
                    this.RaiseDataMemberChanging("StateId");
                    this.ValidateProperty("StateId", value);
                    this._stateId = value;
                    this.RaiseDataMemberChanged("StateId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        [Required()]
        [StringLength(128)]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }

        private bool FilterJobInvoice(JobInvoice entity) {
            return (entity.TaxCodeId == this.TaxCodeId);
        }

        private bool FilterJobInvoiceAct(JobInvoiceAct entity) {
            return (entity.TaxCodeId == this.TaxCodeId);
        }

        public override object GetIdentity() {
            return this._taxCodeId;
        }

        public override string ToString() {
            return this.TaxCode ?? string.Empty;
        }
    }
}
