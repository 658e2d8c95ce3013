namespace WorkBook.Server.Services.TaskControl {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Ressourcer
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class Ress : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private global::System.Nullable<int> _ressID;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnRessIDChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnRessIDChanged();

        private string _ressNavn;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnRessNavnChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnRessNavnChanged();

        /// <summary>
        /// Partially-implemented method invoked when a new instance has been created.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Initializes a new instance of the <see cref="Ress"/> class.
        /// </summary>
        public Ress() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="RessID"/> property, which represents the property that will serve as the primary key.
        /// </summary>
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public global::System.Nullable<int> RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="RessNavn"/> property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }

        private global::System.ServiceModel.DomainServices.Client.EntityRef<TaskRe> _taskRe;
        
        /// <summary>
        /// Gets or sets the <see cref="TaskRe"/> entity related to this <see cref="Ress"/>.
        /// </summary>
        [Association("TaskRe_Ress", "RessID", "ResId", IsForeignKey=true)]
        public TaskRe TaskRe {
            get {
                if ((this._taskRe == null)) {
                    this._taskRe = new global::System.ServiceModel.DomainServices.Client.EntityRef<TaskRe>(this, "TaskRe", this.FilterTaskRe);
                }
                return this._taskRe.Entity;
            }
            set {
                TaskRe previous = this.TaskRe;
                if ((previous != value)) {
                    this.ValidateProperty("TaskRe", value);
                    if ((previous != null)) {
                        this._taskRe.Entity = null;
                        previous.Ress = null;
                    }
                    if ((value != null)) {
                        this.RessID = value.ResId;
                    }
                    else {
                        this.RessID = default(global::System.Nullable<int>);
                    }
                    this._taskRe.Entity = value;
                    if ((value != null)) {
                        value.Ress = this;
                    }
                    this.RaisePropertyChanged("TaskRe");
                }
            }
        }
        
        private bool FilterTaskRe(TaskRe entity) {
            return (entity.ResId == this.RessID);
        }
        
        /// <summary>
        /// Gets the unique identifier for this <see cref="Ress"/>.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
    }
    
    /// <summary>
    /// RessProjekter
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class RessProjekter : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private bool _actHoursVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnActHoursVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnActHoursVisChanged();

        private bool _actLineMove;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnActLineMoveChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnActLineMoveChanged();

        private bool _actLineVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnActLineVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnActLineVisChanged();

        private bool _actPriceVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnActPriceVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnActPriceVisChanged();

        private byte _actVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnActVisChanging(byte value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnActVisChanged();

        private string _budgetAdress;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetAdressChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetAdressChanged();

        private string _budgetComment;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetCommentChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetCommentChanged();

        private global::System.Nullable<System.DateTime> _budgetDate;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetDateChanging(global::System.Nullable<System.DateTime> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetDateChanged();

        private string _budgetForeword;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetForewordChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetForewordChanged();

        private string _budgetHeadline;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetHeadlineChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetHeadlineChanged();

        private global::System.Nullable<int> _budgetRespEmpId;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetRespEmpIdChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnBudgetRespEmpIdChanged();

        private int _colorID;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnColorIDChanging(int value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnColorIDChanged();

        private bool _decimalVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnDecimalVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnDecimalVisChanged();

        private string _externalCd;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnExternalCdChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnExternalCdChanged();

        private global::System.Nullable<int> _externalNum;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnExternalNumChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnExternalNumChanged();

        private bool _grandTotVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnGrandTotVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnGrandTotVisChanged();

        private bool _jobQuotePriceVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnJobQuotePriceVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnJobQuotePriceVisChanged();

        private bool _jobQuoteVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnJobQuoteVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnJobQuoteVisChanged();

        private bool _phsPriceVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnPhsPriceVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnPhsPriceVisChanged();

        private bool _phsVis;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnPhsVisChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnPhsVisChanged();

        private string _poejectDescr;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnPoejectDescrChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnPoejectDescrChanged();

        private global::System.Nullable<int> _productionManagerEmpId;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnProductionManagerEmpIdChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnProductionManagerEmpIdChanged();

        private string _projectFolder;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnProjectFolderChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnProjectFolderChanged();

        private int _projektID;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektIDChanging(int value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektIDChanged();

        private string _projektNavn;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektNavnChanging(string value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektNavnChanged();

        private int _projektnr;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektnrChanging(int value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektnrChanged();

        private bool _projektPrimaer;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektPrimaerChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektPrimaerChanged();

        private bool _projektStatus;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektStatusChanging(bool value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnProjektStatusChanged();

        private global::System.Nullable<int> _quoteLCID;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnQuoteLCIDChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnQuoteLCIDChanged();

        private int _ressID;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnRessIDChanging(int value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnRessIDChanged();

        private global::System.Nullable<int> _ressIDAnsvar;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnRessIDAnsvarChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnRessIDAnsvarChanged();

        private global::System.Nullable<int> _salesManagerEmpId;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnSalesManagerEmpIdChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnSalesManagerEmpIdChanged();

        private global::System.Nullable<int> _taskJobId;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnTaskJobIdChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnTaskJobIdChanged();

        private global::System.Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnUpdateDateChanging(global::System.Nullable<System.DateTime> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnUpdateDateChanged();

        private global::System.Nullable<int> _updateResId;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnUpdateResIdChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnUpdateResIdChanged();

        private global::System.Nullable<int> _updateType;
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the beginning of
        /// editable property change notification.
        /// </summary>
        partial void OnUpdateTypeChanging(global::System.Nullable<int> value);
        
        /// <summary>
        /// Partially-implemented property change notification method.  This method is invoked at the end of
        /// editable property change notification.
        /// </summary>
        partial void OnUpdateTypeChanged();

        /// <summary>
        /// Partially-implemented method invoked when a new instance has been created.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Initializes a new instance of the <see cref="RessProjekter"/> class.
        /// </summary>
        public RessProjekter() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ActHoursVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActHoursVis {
            get {
                return this._actHoursVis;
            }
            set {
                if ((this._actHoursVis != value)) {
                    this.OnActHoursVisChanging(value);
                    this.RaiseDataMemberChanging("ActHoursVis");
                    this.ValidateProperty("ActHoursVis", value);
                    this._actHoursVis = value;
                    this.RaiseDataMemberChanged("ActHoursVis");
                    this.OnActHoursVisChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="ActLineMove"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActLineMove {
            get {
                return this._actLineMove;
            }
            set {
                if ((this._actLineMove != value)) {
                    this.OnActLineMoveChanging(value);
                    this.RaiseDataMemberChanging("ActLineMove");
                    this.ValidateProperty("ActLineMove", value);
                    this._actLineMove = value;
                    this.RaiseDataMemberChanged("ActLineMove");
                    this.OnActLineMoveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ActLineVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActLineVis {
            get {
                return this._actLineVis;
            }
            set {
                if ((this._actLineVis != value)) {
                    this.OnActLineVisChanging(value);
                    this.RaiseDataMemberChanging("ActLineVis");
                    this.ValidateProperty("ActLineVis", value);
                    this._actLineVis = value;
                    this.RaiseDataMemberChanged("ActLineVis");
                    this.OnActLineVisChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="ActPriceVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActPriceVis {
            get {
                return this._actPriceVis;
            }
            set {
                if ((this._actPriceVis != value)) {
                    this.OnActPriceVisChanging(value);
                    this.RaiseDataMemberChanging("ActPriceVis");
                    this.ValidateProperty("ActPriceVis", value);
                    this._actPriceVis = value;
                    this.RaiseDataMemberChanged("ActPriceVis");
                    this.OnActPriceVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ActVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public byte ActVis {
            get {
                return this._actVis;
            }
            set {
                if ((this._actVis != value)) {
                    this.OnActVisChanging(value);
                    this.RaiseDataMemberChanging("ActVis");
                    this.ValidateProperty("ActVis", value);
                    this._actVis = value;
                    this.RaiseDataMemberChanged("ActVis");
                    this.OnActVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="BudgetAdress"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string BudgetAdress {
            get {
                return this._budgetAdress;
            }
            set {
                if ((this._budgetAdress != value)) {
                    this.OnBudgetAdressChanging(value);
                    this.RaiseDataMemberChanging("BudgetAdress");
                    this.ValidateProperty("BudgetAdress", value);
                    this._budgetAdress = value;
                    this.RaiseDataMemberChanged("BudgetAdress");
                    this.OnBudgetAdressChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="BudgetComment"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(600)]
        public string BudgetComment {
            get {
                return this._budgetComment;
            }
            set {
                if ((this._budgetComment != value)) {
                    this.OnBudgetCommentChanging(value);
                    this.RaiseDataMemberChanging("BudgetComment");
                    this.ValidateProperty("BudgetComment", value);
                    this._budgetComment = value;
                    this.RaiseDataMemberChanged("BudgetComment");
                    this.OnBudgetCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="BudgetDate"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<System.DateTime> BudgetDate {
            get {
                return this._budgetDate;
            }
            set {
                if ((this._budgetDate != value)) {
                    this.OnBudgetDateChanging(value);
                    this.RaiseDataMemberChanging("BudgetDate");
                    this.ValidateProperty("BudgetDate", value);
                    this._budgetDate = value;
                    this.RaiseDataMemberChanged("BudgetDate");
                    this.OnBudgetDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="BudgetForeword"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string BudgetForeword {
            get {
                return this._budgetForeword;
            }
            set {
                if ((this._budgetForeword != value)) {
                    this.OnBudgetForewordChanging(value);
                    this.RaiseDataMemberChanging("BudgetForeword");
                    this.ValidateProperty("BudgetForeword", value);
                    this._budgetForeword = value;
                    this.RaiseDataMemberChanged("BudgetForeword");
                    this.OnBudgetForewordChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="BudgetHeadline"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string BudgetHeadline {
            get {
                return this._budgetHeadline;
            }
            set {
                if ((this._budgetHeadline != value)) {
                    this.OnBudgetHeadlineChanging(value);
                    this.RaiseDataMemberChanging("BudgetHeadline");
                    this.ValidateProperty("BudgetHeadline", value);
                    this._budgetHeadline = value;
                    this.RaiseDataMemberChanged("BudgetHeadline");
                    this.OnBudgetHeadlineChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="BudgetRespEmpId"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> BudgetRespEmpId {
            get {
                return this._budgetRespEmpId;
            }
            set {
                if ((this._budgetRespEmpId != value)) {
                    this.OnBudgetRespEmpIdChanging(value);
                    this.RaiseDataMemberChanging("BudgetRespEmpId");
                    this.ValidateProperty("BudgetRespEmpId", value);
                    this._budgetRespEmpId = value;
                    this.RaiseDataMemberChanged("BudgetRespEmpId");
                    this.OnBudgetRespEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ColorID"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ColorID {
            get {
                return this._colorID;
            }
            set {
                if ((this._colorID != value)) {
                    this.OnColorIDChanging(value);
                    this.RaiseDataMemberChanging("ColorID");
                    this.ValidateProperty("ColorID", value);
                    this._colorID = value;
                    this.RaiseDataMemberChanged("ColorID");
                    this.OnColorIDChanged();
                }
            }
        }

        private global::System.ServiceModel.DomainServices.Client.EntityRef<Cust> _cust;
        
        /// <summary>
        /// Gets or sets the <see cref="Cust"/> entity related to this <see cref="RessProjekter"/>.
        /// </summary>
        [Association("RessProjekter_Cust", "RessID", "CustId")]
        public Cust Cust {
            get {
                if ((this._cust == null)) {
                    this._cust = new global::System.ServiceModel.DomainServices.Client.EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set {
                Cust previous = this.Cust;
                if ((previous != value)) {
                    this.ValidateProperty("Cust", value);
                    if ((previous != null)) {
                        this._cust.Entity = null;
                        previous.RessProjekter = null;
                    }
                    this._cust.Entity = value;
                    if ((value != null)) {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Cust");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="DecimalVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DecimalVis {
            get {
                return this._decimalVis;
            }
            set {
                if ((this._decimalVis != value)) {
                    this.OnDecimalVisChanging(value);
                    this.RaiseDataMemberChanging("DecimalVis");
                    this.ValidateProperty("DecimalVis", value);
                    this._decimalVis = value;
                    this.RaiseDataMemberChanged("DecimalVis");
                    this.OnDecimalVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ExternalCd"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.OnExternalCdChanging(value);
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                    this.OnExternalCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ExternalNum"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.OnExternalNumChanging(value);
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                    this.OnExternalNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="GrandTotVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool GrandTotVis {
            get {
                return this._grandTotVis;
            }
            set {
                if ((this._grandTotVis != value)) {
                    this.OnGrandTotVisChanging(value);
                    this.RaiseDataMemberChanging("GrandTotVis");
                    this.ValidateProperty("GrandTotVis", value);
                    this._grandTotVis = value;
                    this.RaiseDataMemberChanged("GrandTotVis");
                    this.OnGrandTotVisChanged();
                }
            }
        }

        private global::System.ServiceModel.DomainServices.Client.EntityRef<Job> _job;
        
        /// <summary>
        /// Gets or sets the <see cref="Job"/> entity related to this <see cref="RessProjekter"/>.
        /// </summary>
        [Association("Job_RessProjekter", "ProjektID", "ProjektID", IsForeignKey=true)]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new global::System.ServiceModel.DomainServices.Client.EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.RessProjekter = null;
                    }
                    if ((value != null)) {
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        this.ProjektID = default(int);
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="JobQuotePriceVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobQuotePriceVis {
            get {
                return this._jobQuotePriceVis;
            }
            set {
                if ((this._jobQuotePriceVis != value)) {
                    this.OnJobQuotePriceVisChanging(value);
                    this.RaiseDataMemberChanging("JobQuotePriceVis");
                    this.ValidateProperty("JobQuotePriceVis", value);
                    this._jobQuotePriceVis = value;
                    this.RaiseDataMemberChanged("JobQuotePriceVis");
                    this.OnJobQuotePriceVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="JobQuoteVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobQuoteVis {
            get {
                return this._jobQuoteVis;
            }
            set {
                if ((this._jobQuoteVis != value)) {
                    this.OnJobQuoteVisChanging(value);
                    this.RaiseDataMemberChanging("JobQuoteVis");
                    this.ValidateProperty("JobQuoteVis", value);
                    this._jobQuoteVis = value;
                    this.RaiseDataMemberChanged("JobQuoteVis");
                    this.OnJobQuoteVisChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="PhsPriceVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PhsPriceVis {
            get {
                return this._phsPriceVis;
            }
            set {
                if ((this._phsPriceVis != value)) {
                    this.OnPhsPriceVisChanging(value);
                    this.RaiseDataMemberChanging("PhsPriceVis");
                    this.ValidateProperty("PhsPriceVis", value);
                    this._phsPriceVis = value;
                    this.RaiseDataMemberChanged("PhsPriceVis");
                    this.OnPhsPriceVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="PhsVis"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PhsVis {
            get {
                return this._phsVis;
            }
            set {
                if ((this._phsVis != value)) {
                    this.OnPhsVisChanging(value);
                    this.RaiseDataMemberChanging("PhsVis");
                    this.ValidateProperty("PhsVis", value);
                    this._phsVis = value;
                    this.RaiseDataMemberChanged("PhsVis");
                    this.OnPhsVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="PoejectDescr"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string PoejectDescr {
            get {
                return this._poejectDescr;
            }
            set {
                if ((this._poejectDescr != value)) {
                    this.OnPoejectDescrChanging(value);
                    this.RaiseDataMemberChanging("PoejectDescr");
                    this.ValidateProperty("PoejectDescr", value);
                    this._poejectDescr = value;
                    this.RaiseDataMemberChanged("PoejectDescr");
                    this.OnPoejectDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ProductionManagerEmpId"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId != value)) {
                    this.OnProductionManagerEmpIdChanging(value);
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                    this.OnProductionManagerEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ProjectFolder"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ProjectFolder {
            get {
                return this._projectFolder;
            }
            set {
                if ((this._projectFolder != value)) {
                    this.OnProjectFolderChanging(value);
                    this.RaiseDataMemberChanging("ProjectFolder");
                    this.ValidateProperty("ProjectFolder", value);
                    this._projectFolder = value;
                    this.RaiseDataMemberChanged("ProjectFolder");
                    this.OnProjectFolderChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ProjektID"/> property, which represents the property that will serve as the primary key.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.OnProjektIDChanging(value);
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ProjektNavn"/> property.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ProjektNavn {
            get {
                return this._projektNavn;
            }
            set {
                if ((this._projektNavn != value)) {
                    this.OnProjektNavnChanging(value);
                    this.RaiseDataMemberChanging("ProjektNavn");
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                    this.OnProjektNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="Projektnr"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Projektnr {
            get {
                return this._projektnr;
            }
            set {
                if ((this._projektnr != value)) {
                    this.OnProjektnrChanging(value);
                    this.RaiseDataMemberChanging("Projektnr");
                    this.ValidateProperty("Projektnr", value);
                    this._projektnr = value;
                    this.RaiseDataMemberChanged("Projektnr");
                    this.OnProjektnrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ProjektPrimaer"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ProjektPrimaer {
            get {
                return this._projektPrimaer;
            }
            set {
                if ((this._projektPrimaer != value)) {
                    this.OnProjektPrimaerChanging(value);
                    this.RaiseDataMemberChanging("ProjektPrimaer");
                    this.ValidateProperty("ProjektPrimaer", value);
                    this._projektPrimaer = value;
                    this.RaiseDataMemberChanged("ProjektPrimaer");
                    this.OnProjektPrimaerChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="ProjektStatus"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ProjektStatus {
            get {
                return this._projektStatus;
            }
            set {
                if ((this._projektStatus != value)) {
                    this.OnProjektStatusChanging(value);
                    this.RaiseDataMemberChanging("ProjektStatus");
                    this.ValidateProperty("ProjektStatus", value);
                    this._projektStatus = value;
                    this.RaiseDataMemberChanged("ProjektStatus");
                    this.OnProjektStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="QuoteLCID"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> QuoteLCID {
            get {
                return this._quoteLCID;
            }
            set {
                if ((this._quoteLCID != value)) {
                    this.OnQuoteLCIDChanging(value);
                    this.RaiseDataMemberChanging("QuoteLCID");
                    this.ValidateProperty("QuoteLCID", value);
                    this._quoteLCID = value;
                    this.RaiseDataMemberChanged("QuoteLCID");
                    this.OnQuoteLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="RessID"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="RessIDAnsvar"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> RessIDAnsvar {
            get {
                return this._ressIDAnsvar;
            }
            set {
                if ((this._ressIDAnsvar != value)) {
                    this.OnRessIDAnsvarChanging(value);
                    this.RaiseDataMemberChanging("RessIDAnsvar");
                    this.ValidateProperty("RessIDAnsvar", value);
                    this._ressIDAnsvar = value;
                    this.RaiseDataMemberChanged("RessIDAnsvar");
                    this.OnRessIDAnsvarChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="SalesManagerEmpId"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                if ((this._salesManagerEmpId != value)) {
                    this.OnSalesManagerEmpIdChanging(value);
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                    this.OnSalesManagerEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="TaskJobId"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> TaskJobId {
            get {
                return this._taskJobId;
            }
            set {
                if ((this._taskJobId != value)) {
                    this.OnTaskJobIdChanging(value);
                    this.RaiseDataMemberChanging("TaskJobId");
                    this.ValidateProperty("TaskJobId", value);
                    this._taskJobId = value;
                    this.RaiseDataMemberChanged("TaskJobId");
                    this.OnTaskJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="UpdateDate"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="UpdateResId"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <see cref="UpdateType"/> property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        
        private bool FilterCust(Cust entity) {
            return (entity.CustId == this.RessID);
        }
        
        private bool FilterJob(Job entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Gets the unique identifier for this <see cref="RessProjekter"/>.
        /// </summary>
        public override object GetIdentity() {
            return this._projektID;
        }
    }
}
