namespace WorkBook.Server.Services.Documents {
    /// <summary>
    /// The 'MailImport' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class MailImport : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int? _archived;
        
        private int? _archivedByResourceId;
        
        private int? _archivedRefId;
        
        private int? _archivedRefType;
        
        private System.DateTime? _archivedUpdateDate;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Job> _archiveJob;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Ress> _archiveResource;
        
        private string _iconEmailValid;
        
        private string _mailCcDisplay;
        
        private System.DateTime? _mailDate;
        
        private System.DateTime? _mailDateReceived;
        
        private string _mailFolderGroup;
        
        private string _mailFromDisplay;
        
        private string _mailFromDisplayName;
        
        private string _mailFromEmail;
        
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImportAttachment> _mailImportAttachments;
        
        private int _mailImportId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImportReceiver> _mailImportReceivers;
        
        private bool? _mailIsFlagged;
        
        private int? _mailPriority;
        
        private string _mailSubFolder;
        
        private string _mailSubject;
        
        private string _mailToDisplay;
        
        private string _mailToEmail;
        
        private int? _ownerResourceId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<RichTextStorage> _richTextStorages;
        
        private string _serverMessageId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Job> _suggestedJob;
        
        private int? _suggestedJobId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Ress> _suggestedResource;
        
        private int? _suggestedResourceId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Task> _task;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailImport"/> class.
        /// </summary>
        public MailImport() {
        }
        
        /// <summary>
        /// Gets or sets the 'Archived' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Archived {
            get {
                return this._archived;
            }
            set {
                if ((this._archived != value)) {
                    this.RaiseDataMemberChanging("Archived");
                    this.ValidateProperty("Archived", value);
                    this._archived = value;
                    this.RaiseDataMemberChanged("Archived");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArchivedByResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ArchivedByResourceId {
            get {
                return this._archivedByResourceId;
            }
            set {
                if ((this._archivedByResourceId != value)) {
                    this.RaiseDataMemberChanging("ArchivedByResourceId");
                    this.ValidateProperty("ArchivedByResourceId", value);
                    this._archivedByResourceId = value;
                    this.RaiseDataMemberChanged("ArchivedByResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArchivedRefId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ArchivedRefId {
            get {
                return this._archivedRefId;
            }
            set {
                if ((this._archivedRefId != value)) {
                    this.RaiseDataMemberChanging("ArchivedRefId");
                    this.ValidateProperty("ArchivedRefId", value);
                    this._archivedRefId = value;
                    this.RaiseDataMemberChanged("ArchivedRefId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArchivedRefType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ArchivedRefType {
            get {
                return this._archivedRefType;
            }
            set {
                if ((this._archivedRefType != value)) {
                    this.RaiseDataMemberChanging("ArchivedRefType");
                    this.ValidateProperty("ArchivedRefType", value);
                    this._archivedRefType = value;
                    this.RaiseDataMemberChanged("ArchivedRefType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArchivedUpdateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ArchivedUpdateDate {
            get {
                return this._archivedUpdateDate;
            }
            set {
                if ((this._archivedUpdateDate != value)) {
                    this.RaiseDataMemberChanging("ArchivedUpdateDate");
                    this.ValidateProperty("ArchivedUpdateDate", value);
                    this._archivedUpdateDate = value;
                    this.RaiseDataMemberChanged("ArchivedUpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArchiveJob' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_MailImport1", "ArchivedRefId", "JobID", IsForeignKey=true)]
        public Job ArchiveJob {
            get {
                if ((this._archiveJob == null)) {
                    this._archiveJob = new global::System.ServiceModel.DomainServices.Client.EntityRef<Job>(this, "ArchiveJob", this.FilterArchiveJob);
                }
                return this._archiveJob.Entity;
            }
            set {
                if ((this.ArchiveJob != value)) {
                    Job previousValue = this.ArchiveJob;
                    this.ValidateProperty("ArchiveJob", value);
                    if ((previousValue != null)) {
                        this._archiveJob.Entity = null;
                        previousValue.ArchivedMailImports.Remove(this);
                    }
                    if ((value != null)) {
                        this.ArchivedRefId = value.JobID;
                    }
                    else {
                        this.ArchivedRefId = default(int?);
                    }
                    this._archiveJob.Entity = value;
                    if ((value != null)) {
                        value.ArchivedMailImports.Add(this);
                    }
                    this.RaisePropertyChanged("ArchiveJob");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArchiveResource' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Ress_MailImport1", "ArchivedRefId", "RessID", IsForeignKey=true)]
        public Ress ArchiveResource {
            get {
                if ((this._archiveResource == null)) {
                    this._archiveResource = new global::System.ServiceModel.DomainServices.Client.EntityRef<Ress>(this, "ArchiveResource", this.FilterArchiveResource);
                }
                return this._archiveResource.Entity;
            }
            set {
                if ((this.ArchiveResource != value)) {
                    Ress previousValue = this.ArchiveResource;
                    this.ValidateProperty("ArchiveResource", value);
                    if ((previousValue != null)) {
                        this._archiveResource.Entity = null;
                        previousValue.ArchivedMailImports.Remove(this);
                    }
                    if ((value != null)) {
                        this.ArchivedRefId = value.RessID;
                    }
                    else {
                        this.ArchivedRefId = default(int?);
                    }
                    this._archiveResource.Entity = value;
                    if ((value != null)) {
                        value.ArchivedMailImports.Add(this);
                    }
                    this.RaisePropertyChanged("ArchiveResource");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IconEmailValid' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IconEmailValid {
            get {
                return this._iconEmailValid;
            }
            set {
                if ((this._iconEmailValid != value)) {
                    this.RaiseDataMemberChanging("IconEmailValid");
                    this.ValidateProperty("IconEmailValid", value);
                    this._iconEmailValid = value;
                    this.RaiseDataMemberChanged("IconEmailValid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailCcDisplay' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailCcDisplay {
            get {
                return this._mailCcDisplay;
            }
            set {
                if ((this._mailCcDisplay != value)) {
                    this.RaiseDataMemberChanging("MailCcDisplay");
                    this.ValidateProperty("MailCcDisplay", value);
                    this._mailCcDisplay = value;
                    this.RaiseDataMemberChanged("MailCcDisplay");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? MailDate {
            get {
                return this._mailDate;
            }
            set {
                if ((this._mailDate != value)) {
                    this.RaiseDataMemberChanging("MailDate");
                    this.ValidateProperty("MailDate", value);
                    this._mailDate = value;
                    this.RaiseDataMemberChanged("MailDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailDateReceived' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? MailDateReceived {
            get {
                return this._mailDateReceived;
            }
            set {
                if ((this._mailDateReceived != value)) {
                    this.RaiseDataMemberChanging("MailDateReceived");
                    this.ValidateProperty("MailDateReceived", value);
                    this._mailDateReceived = value;
                    this.RaiseDataMemberChanged("MailDateReceived");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailFolderGroup' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailFolderGroup {
            get {
                return this._mailFolderGroup;
            }
            set {
                if ((this._mailFolderGroup != value)) {
                    this.RaiseDataMemberChanging("MailFolderGroup");
                    this.ValidateProperty("MailFolderGroup", value);
                    this._mailFolderGroup = value;
                    this.RaiseDataMemberChanged("MailFolderGroup");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailFromDisplay' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailFromDisplay {
            get {
                return this._mailFromDisplay;
            }
            set {
                if ((this._mailFromDisplay != value)) {
                    this.RaiseDataMemberChanging("MailFromDisplay");
                    this.ValidateProperty("MailFromDisplay", value);
                    this._mailFromDisplay = value;
                    this.RaiseDataMemberChanged("MailFromDisplay");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailFromDisplayName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailFromDisplayName {
            get {
                return this._mailFromDisplayName;
            }
            set {
                if ((this._mailFromDisplayName != value)) {
                    this.RaiseDataMemberChanging("MailFromDisplayName");
                    this.ValidateProperty("MailFromDisplayName", value);
                    this._mailFromDisplayName = value;
                    this.RaiseDataMemberChanged("MailFromDisplayName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailFromEmail' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailFromEmail {
            get {
                return this._mailFromEmail;
            }
            set {
                if ((this._mailFromEmail != value)) {
                    this.RaiseDataMemberChanging("MailFromEmail");
                    this.ValidateProperty("MailFromEmail", value);
                    this._mailFromEmail = value;
                    this.RaiseDataMemberChanged("MailFromEmail");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'MailImportAttachments' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MailImport_MailImportAttachment", "MailImportId", "MailImportId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImportAttachment> MailImportAttachments {
            get {
                if ((this._mailImportAttachments == null)) {
                    this._mailImportAttachments = new global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImportAttachment>(this, "MailImportAttachments", this.FilterMailImportAttachments, this.AttachMailImportAttachments, this.DetachMailImportAttachments);
                }
                return this._mailImportAttachments;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailImportId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MailImportId {
            get {
                return this._mailImportId;
            }
            set {
                if ((this._mailImportId != value)) {
                    this.ValidateProperty("MailImportId", value);
                    this._mailImportId = value;
                    this.RaisePropertyChanged("MailImportId");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'MailImportReceivers' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MailImport_MailImportReceiver", "MailImportId", "MailImportId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImportReceiver> MailImportReceivers {
            get {
                if ((this._mailImportReceivers == null)) {
                    this._mailImportReceivers = new global::System.ServiceModel.DomainServices.Client.EntityCollection<MailImportReceiver>(this, "MailImportReceivers", this.FilterMailImportReceivers, this.AttachMailImportReceivers, this.DetachMailImportReceivers);
                }
                return this._mailImportReceivers;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailIsFlagged' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? MailIsFlagged {
            get {
                return this._mailIsFlagged;
            }
            set {
                if ((this._mailIsFlagged != value)) {
                    this.RaiseDataMemberChanging("MailIsFlagged");
                    this.ValidateProperty("MailIsFlagged", value);
                    this._mailIsFlagged = value;
                    this.RaiseDataMemberChanged("MailIsFlagged");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailPriority' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? MailPriority {
            get {
                return this._mailPriority;
            }
            set {
                if ((this._mailPriority != value)) {
                    this.RaiseDataMemberChanging("MailPriority");
                    this.ValidateProperty("MailPriority", value);
                    this._mailPriority = value;
                    this.RaiseDataMemberChanged("MailPriority");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailSubFolder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailSubFolder {
            get {
                return this._mailSubFolder;
            }
            set {
                if ((this._mailSubFolder != value)) {
                    this.RaiseDataMemberChanging("MailSubFolder");
                    this.ValidateProperty("MailSubFolder", value);
                    this._mailSubFolder = value;
                    this.RaiseDataMemberChanged("MailSubFolder");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailSubject' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailSubject {
            get {
                return this._mailSubject;
            }
            set {
                if ((this._mailSubject != value)) {
                    this.RaiseDataMemberChanging("MailSubject");
                    this.ValidateProperty("MailSubject", value);
                    this._mailSubject = value;
                    this.RaiseDataMemberChanged("MailSubject");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailToDisplay' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailToDisplay {
            get {
                return this._mailToDisplay;
            }
            set {
                if ((this._mailToDisplay != value)) {
                    this.RaiseDataMemberChanging("MailToDisplay");
                    this.ValidateProperty("MailToDisplay", value);
                    this._mailToDisplay = value;
                    this.RaiseDataMemberChanged("MailToDisplay");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailToEmail' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailToEmail {
            get {
                return this._mailToEmail;
            }
            set {
                if ((this._mailToEmail != value)) {
                    this.RaiseDataMemberChanging("MailToEmail");
                    this.ValidateProperty("MailToEmail", value);
                    this._mailToEmail = value;
                    this.RaiseDataMemberChanged("MailToEmail");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? OwnerResourceId {
            get {
                return this._ownerResourceId;
            }
            set {
                if ((this._ownerResourceId != value)) {
                    this.RaiseDataMemberChanging("OwnerResourceId");
                    this.ValidateProperty("OwnerResourceId", value);
                    this._ownerResourceId = value;
                    this.RaiseDataMemberChanged("OwnerResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'RichTextStorages' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MailImport_RichTextStorage", "MailImportId", "RefId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<RichTextStorage> RichTextStorages {
            get {
                if ((this._richTextStorages == null)) {
                    this._richTextStorages = new global::System.ServiceModel.DomainServices.Client.EntityCollection<RichTextStorage>(this, "RichTextStorages", this.FilterRichTextStorages, this.AttachRichTextStorages, this.DetachRichTextStorages);
                }
                return this._richTextStorages;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ServerMessageId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerMessageId {
            get {
                return this._serverMessageId;
            }
            set {
                if ((this._serverMessageId != value)) {
                    this.RaiseDataMemberChanging("ServerMessageId");
                    this.ValidateProperty("ServerMessageId", value);
                    this._serverMessageId = value;
                    this.RaiseDataMemberChanged("ServerMessageId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SuggestedJob' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_MailImport", "SuggestedJobId", "JobID", IsForeignKey=true)]
        public Job SuggestedJob {
            get {
                if ((this._suggestedJob == null)) {
                    this._suggestedJob = new global::System.ServiceModel.DomainServices.Client.EntityRef<Job>(this, "SuggestedJob", this.FilterSuggestedJob);
                }
                return this._suggestedJob.Entity;
            }
            set {
                if ((this.SuggestedJob != value)) {
                    Job previousValue = this.SuggestedJob;
                    this.ValidateProperty("SuggestedJob", value);
                    if ((previousValue != null)) {
                        this._suggestedJob.Entity = null;
                        previousValue.MailImports.Remove(this);
                    }
                    if ((value != null)) {
                        this.SuggestedJobId = value.JobID;
                    }
                    else {
                        this.SuggestedJobId = default(int?);
                    }
                    this._suggestedJob.Entity = value;
                    if ((value != null)) {
                        value.MailImports.Add(this);
                    }
                    this.RaisePropertyChanged("SuggestedJob");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SuggestedJobId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SuggestedJobId {
            get {
                return this._suggestedJobId;
            }
            set {
                if ((this._suggestedJobId != value)) {
                    this.RaiseDataMemberChanging("SuggestedJobId");
                    this.ValidateProperty("SuggestedJobId", value);
                    this._suggestedJobId = value;
                    this.RaiseDataMemberChanged("SuggestedJobId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SuggestedResource' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Ress_MailImport", "SuggestedResourceId", "RessID", IsForeignKey=true)]
        public Ress SuggestedResource {
            get {
                if ((this._suggestedResource == null)) {
                    this._suggestedResource = new global::System.ServiceModel.DomainServices.Client.EntityRef<Ress>(this, "SuggestedResource", this.FilterSuggestedResource);
                }
                return this._suggestedResource.Entity;
            }
            set {
                if ((this.SuggestedResource != value)) {
                    Ress previousValue = this.SuggestedResource;
                    this.ValidateProperty("SuggestedResource", value);
                    if ((previousValue != null)) {
                        this._suggestedResource.Entity = null;
                        previousValue.MailImports.Remove(this);
                    }
                    if ((value != null)) {
                        this.SuggestedResourceId = value.RessID;
                    }
                    else {
                        this.SuggestedResourceId = default(int?);
                    }
                    this._suggestedResource.Entity = value;
                    if ((value != null)) {
                        value.MailImports.Add(this);
                    }
                    this.RaisePropertyChanged("SuggestedResource");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SuggestedResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SuggestedResourceId {
            get {
                return this._suggestedResourceId;
            }
            set {
                if ((this._suggestedResourceId != value)) {
                    this.RaiseDataMemberChanging("SuggestedResourceId");
                    this.ValidateProperty("SuggestedResourceId", value);
                    this._suggestedResourceId = value;
                    this.RaiseDataMemberChanged("SuggestedResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Task' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_MailImport", "ArchivedRefId", "TaskId", IsForeignKey=true)]
        public Task Task {
            get {
                if ((this._task == null)) {
                    this._task = new global::System.ServiceModel.DomainServices.Client.EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set {
                if ((this.Task != value)) {
                    Task previousValue = this.Task;
                    this.ValidateProperty("Task", value);
                    if ((previousValue != null)) {
                        this._task.Entity = null;
                        previousValue.MailImports.Remove(this);
                    }
                    if ((value != null)) {
                        this.ArchivedRefId = value.TaskId;
                    }
                    else {
                        this.ArchivedRefId = default(int?);
                    }
                    this._task.Entity = value;
                    if ((value != null)) {
                        value.MailImports.Add(this);
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }

        #region Association Methods

        /// <summary>
        /// Determines whether the given 'Job' is the one referenced by 'ArchivedRefId'.
        /// </summary>
        /// <param name="entity">
        /// The entity to test.
        /// </param>
        private bool FilterArchiveJob(Job entity) {
            return (entity.JobID == this.ArchivedRefId);
        }
        
        /// <summary>
        /// Determines whether the given 'Ress' is the one referenced by 'ArchivedRefId'.
        /// </summary>
        /// <param name="entity">
        /// The entity to test.
        /// </param>
        private bool FilterArchiveResource(Ress entity) {
            return (entity.RessID == this.ArchivedRefId);
        }

        private void AttachMailImportAttachments(MailImportAttachment entity) {
            entity.MailImport = this;
        }
        
        private void DetachMailImportAttachments(MailImportAttachment entity) {
            entity.MailImport = null;
        }
        
        private bool FilterMailImportAttachments(MailImportAttachment entity) {
            return (entity.MailImportId == this.MailImportId);
        }

        private void AttachMailImportReceivers(MailImportReceiver entity) {
            entity.MailImport = this;
        }
        
        private void DetachMailImportReceivers(MailImportReceiver entity) {
            entity.MailImport = null;
        }
        
        private bool FilterMailImportReceivers(MailImportReceiver entity) {
            return (entity.MailImportId == this.MailImportId);
        }

        private void AttachRichTextStorages(RichTextStorage entity) {
            entity.MailImport = this;
        }
        
        private void DetachRichTextStorages(RichTextStorage entity) {
            entity.MailImport = null;
        }
        
        private bool FilterRichTextStorages(RichTextStorage entity) {
            return (entity.RefId == this.MailImportId);
        }
        
        /// <summary>
        /// Determines whether the given 'Job' is the one referenced by 'SuggestedJobId'.
        /// </summary>
        /// <param name="entity">
        /// The entity to test.
        /// </param>
        private bool FilterSuggestedJob(Job entity) {
            return (entity.JobID == this.SuggestedJobId);
        }
        
        /// <summary>
        /// Determines whether the given 'Ress' is the one referenced by 'SuggestedResourceId'.
        /// </summary>
        /// <param name="entity">
        /// The entity to test.
        /// </param>
        private bool FilterSuggestedResource(Ress entity) {
            return (entity.RessID == this.SuggestedResourceId);
        }
        
        /// <summary>
        /// Determines whether the given 'Task' is the one referenced by 'ArchivedRefId'.
        /// </summary>
        /// <param name="entity">
        /// The entity to test.
        /// </param>
        private bool FilterTask(Task entity) {
            return (entity.TaskId == this.ArchivedRefId);
        }
        #endregion
        
        /// <summary>
        /// Returns the value of the key fields of the entity.
        /// </summary>
        /// <returns>
        /// The value of the field labeled as the key of the entity.
        /// </returns>
        public override object GetIdentity() {
            return this._mailImportId;
        }
    }
}
