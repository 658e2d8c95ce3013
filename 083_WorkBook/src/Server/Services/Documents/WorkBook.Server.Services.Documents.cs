/*
 * Defines client-side WCF RIA Services entities for results of the document service and for rows
 * of the Job table, built on the System.ServiceModel.DomainServices.Client Entity base class.
 * Every data setter follows one sequence: compare with the stored value, raise
 * RaiseDataMemberChanging, run ValidateProperty against the member's attributes, store the value,
 * then raise RaiseDataMemberChanged. Key properties skip the changing/changed pair and raise only
 * RaisePropertyChanged. Job links to MailImport entities through two lazily built EntityCollection
 * properties and to one RessProjekter through an EntityRef, each matched by a filter that compares
 * foreign-key values. Each class's GetIdentity returns its key field, so the entity framework can
 * tell instances apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
namespace WorkBook.Server.Services.Documents {
    /// <summary>
    /// Custom object to hold the result of the GetDocSearchList operation.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class GetDocSearchListResult : Entity {
        
        private string _docFileExtension;
        
        private string _docFilename;
        
        private string _docFileSubFolder;
        
        /// <summary>
        /// Backing field for the key DocId; it is nullable, so a result row can have no identity
        /// value at all.
        /// </summary>
        private int? _docId;
        
        private DateTime? _docModifiedDate;
        
        private long? _fileSize;
        
        private string _fileTypeDescription;
        
        private int? _providerId;
        
        /// <summary>
        /// Plain data field in this class, not the key; it stays 0 until a value is assigned.
        /// </summary>
        private int _rowId;
        
        private int? _sourceId;
        
        private string _sourceName;
        
        private int? _sourceType;

        /// <summary>
        /// Class constructor
        /// </summary>        
        public GetDocSearchListResult() {
        }

        /// <summary>
        /// Serialized data member with no validation attributes, so ValidateProperty in the setter
        /// checks only what the Entity base enforces for this member.
        /// </summary>
        [DataMember()]
        public string DocFileExtension {
            get {
                return this._docFileExtension;
            }
            set {
                // Assigning the same string again, including null over null, skips the whole
                // block, so no change events are raised for a no-op set.
                if ((this._docFileExtension != value)) {
                    // The change is announced before validation and storage, and the matching
                    // changed event only after the field is written, so handlers of the changed
                    // event read the new value.
                    this.RaiseDataMemberChanging("DocFileExtension");
                    // ValidateProperty runs before the assignment, so if it throws, the field
                    // keeps its old value and no changed event follows.
                    this.ValidateProperty("DocFileExtension", value);
                    this._docFileExtension = value;
                    this.RaiseDataMemberChanged("DocFileExtension");
                }
            }
        }
        
        [DataMember()]
        public string DocFilename {
            get {
                return this._docFilename;
            }
            set {
                if ((this._docFilename != value)) {
                    this.RaiseDataMemberChanging("DocFilename");
                    this.ValidateProperty("DocFilename", value);
                    this._docFilename = value;
                    this.RaiseDataMemberChanged("DocFilename");
                }
            }
        }
        
        [DataMember()]
        public string DocFileSubFolder {
            get {
                return this._docFileSubFolder;
            }
            set {
                if ((this._docFileSubFolder != value)) {
                    this.RaiseDataMemberChanging("DocFileSubFolder");
                    this.ValidateProperty("DocFileSubFolder", value);
                    this._docFileSubFolder = value;
                    this.RaiseDataMemberChanged("DocFileSubFolder");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity, Editable(false, AllowInitialValue=true) allows
        /// only an initial value to be set, and RoundtripOriginal sends the original value back
        /// with changes.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public int? DocId {
            get {
                return this._docId;
            }
            set {
                // The lifted != on int? is true when exactly one side is null or both values
                // differ; for example null to 5 or 5 to 6 enters the block, while null to null or
                // 5 to 5 does not. The HasValue test repeats the null case explicitly.
                if (((this._docId != value) 
                            || (this._docId.HasValue != value.HasValue))) {
                    // As the key, this setter raises only RaisePropertyChanged and skips the
                    // data-member changing/changed pair that the other setters use.
                    this.ValidateProperty("DocId", value);
                    this._docId = value;
                    this.RaisePropertyChanged("DocId");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime? DocModifiedDate {
            get {
                return this._docModifiedDate;
            }
            set {
                // value.Value is read only when both sides have a value, so no
                // InvalidOperationException can occur. Null to a date, or a date to null, is
                // caught by the HasValue test; two dates compare by value; null to null is no
                // change.
                if (((this._docModifiedDate.HasValue != value.HasValue) 
                            || ((this._docModifiedDate.HasValue == true) 
                            && (this._docModifiedDate.Value != value.Value)))) {
                    this.RaiseDataMemberChanging("DocModifiedDate");
                    this.ValidateProperty("DocModifiedDate", value);
                    this._docModifiedDate = value;
                    this.RaiseDataMemberChanged("DocModifiedDate");
                }
            }
        }
        
        [DataMember()]
        public long? FileSize {
            get {
                return this._fileSize;
            }
            set {
                // Null-ness counts as a difference, so moving from null to 0 raises change events
                // even though 0 equals the default of long.
                if (((this._fileSize != value) 
                            || (this._fileSize.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("FileSize");
                    this.ValidateProperty("FileSize", value);
                    this._fileSize = value;
                    this.RaiseDataMemberChanged("FileSize");
                }
            }
        }
        
        [DataMember()]
        public string FileTypeDescription {
            get {
                return this._fileTypeDescription;
            }
            set {
                if ((this._fileTypeDescription != value)) {
                    this.RaiseDataMemberChanging("FileTypeDescription");
                    this.ValidateProperty("FileTypeDescription", value);
                    this._fileTypeDescription = value;
                    this.RaiseDataMemberChanged("FileTypeDescription");
                }
            }
        }
        
        [DataMember()]
        public int? ProviderId {
            get {
                return this._providerId;
            }
            set {
                if (((this._providerId != value) 
                            || (this._providerId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ProviderId");
                    this.ValidateProperty("ProviderId", value);
                    this._providerId = value;
                    this.RaiseDataMemberChanged("ProviderId");
                }
            }
        }
        
        /// <summary>
        /// RowId is an ordinary non-nullable data member here; the key of this result type is
        /// DocId.
        /// </summary>
        [DataMember()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        [DataMember()]
        public int? SourceId {
            get {
                return this._sourceId;
            }
            set {
                if (((this._sourceId != value) 
                            || (this._sourceId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("SourceId");
                    this.ValidateProperty("SourceId", value);
                    this._sourceId = value;
                    this.RaiseDataMemberChanged("SourceId");
                }
            }
        }
        
        [DataMember()]
        public string SourceName {
            get {
                return this._sourceName;
            }
            set {
                if ((this._sourceName != value)) {
                    this.RaiseDataMemberChanging("SourceName");
                    this.ValidateProperty("SourceName", value);
                    this._sourceName = value;
                    this.RaiseDataMemberChanged("SourceName");
                }
            }
        }
        
        [DataMember()]
        public int? SourceType {
            get {
                return this._sourceType;
            }
            set {
                if (((this._sourceType != value) 
                            || (this._sourceType.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("SourceType");
                    this.ValidateProperty("SourceType", value);
                    this._sourceType = value;
                    this.RaiseDataMemberChanged("SourceType");
                }
            }
        }
        
        /// <summary>
        /// Returns unique identity for this instance.
        /// </summary>
        /// <returns>
        /// Unique identity graph for this instance.
        /// </returns>
        public override object GetIdentity() {
            // Boxing an int? yields null when DocId has no value, so such a row reports a null
            // identity; two rows with the same DocId report equal identities.
            return this._docId;
        }
    }
    
    /// <summary>
    /// Custom object to hold the result of the GetMailImportMailAddressList operation.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class GetMailImportMailAddressListResult : Entity {
        
        /// <summary>
        /// Nullable flag, so it has three states: true, false, or null for no value.
        /// </summary>
        private bool? _existsAsResource;
        
        private string _friendlyName;
        
        private string _mailAddress;
        
        private string _mailString;
        
        private int? _parentResourceId;
        
        private int? _resourceId;
        
        private string _resourceName;
        
        private int? _resourceTypeId;
        
        private int _rowId;

        /// <summary>
        /// Class constructor
        /// </summary>        
        public GetMailImportMailAddressListResult() {
        }

        [DataMember()]
        public bool? ExistsAsResource {
            get {
                return this._existsAsResource;
            }
            set {
                // For bool? the lifted != already treats null as differing from false, so null to
                // false enters the block and raises events.
                if (((this._existsAsResource != value) 
                            || (this._existsAsResource.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ExistsAsResource");
                    this.ValidateProperty("ExistsAsResource", value);
                    this._existsAsResource = value;
                    this.RaiseDataMemberChanged("ExistsAsResource");
                }
            }
        }
        
        [DataMember()]
        public string FriendlyName {
            get {
                return this._friendlyName;
            }
            set {
                if ((this._friendlyName != value)) {
                    this.RaiseDataMemberChanging("FriendlyName");
                    this.ValidateProperty("FriendlyName", value);
                    this._friendlyName = value;
                    this.RaiseDataMemberChanged("FriendlyName");
                }
            }
        }
        
        [DataMember()]
        public string MailAddress {
            get {
                return this._mailAddress;
            }
            set {
                if ((this._mailAddress != value)) {
                    this.RaiseDataMemberChanging("MailAddress");
                    this.ValidateProperty("MailAddress", value);
                    this._mailAddress = value;
                    this.RaiseDataMemberChanged("MailAddress");
                }
            }
        }
        
        [DataMember()]
        public string MailString {
            get {
                return this._mailString;
            }
            set {
                if ((this._mailString != value)) {
                    this.RaiseDataMemberChanging("MailString");
                    this.ValidateProperty("MailString", value);
                    this._mailString = value;
                    this.RaiseDataMemberChanged("MailString");
                }
            }
        }
        
        [DataMember()]
        public int? ParentResourceId {
            get {
                return this._parentResourceId;
            }
            set {
                if (((this._parentResourceId != value) 
                            || (this._parentResourceId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ParentResourceId");
                    this.ValidateProperty("ParentResourceId", value);
                    this._parentResourceId = value;
                    this.RaiseDataMemberChanged("ParentResourceId");
                }
            }
        }
        
        [DataMember()]
        public int? ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if (((this._resourceId != value) 
                            || (this._resourceId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        [DataMember()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [DataMember()]
        public int? ResourceTypeId {
            get {
                return this._resourceTypeId;
            }
            set {
                if (((this._resourceTypeId != value) 
                            || (this._resourceTypeId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }
        
        /// <summary>
        /// In this result type RowId is the key, unlike GetDocSearchListResult, where it is a plain
        /// member.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Key setter: validates and raises only RaisePropertyChanged, with no data-member
                // changing/changed pair.
                if ((this._rowId != value)) {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Returns unique identity for this instance.
        /// </summary>
        /// <returns>
        /// Unique identity graph for this instance.
        /// </returns>
        public override object GetIdentity() {
            // The identity is a non-nullable int, so rows that never receive a RowId all report 0
            // as their identity.
            return this._rowId;
        }
    }

    /// <summary>
    /// Custom entity representing a row in the Job table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class Job : Entity {
        
        private System.DateTime _afslutningsDato;
        
        /// <summary>
        /// Built on first read of ArchivedMailImports rather than in the constructor.
        /// </summary>
        private EntityCollection<MailImport> _archivedMailImports;
        
        private int _jobAnsvarID;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobRessAnsvarID;
        
        private int _jobStatusID;
        
        private EntityCollection<MailImport> _mailImports;
        
        private int? _productionManagerEmpId;
        
        private int _projektID;
        
        /// <summary>
        /// Holds the single related RessProjekter; created on first access by the RessProjekter
        /// getter.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        
        private bool _supportTicketEnable;
        
        private int _teamID;

        /// <summary>
        /// Class constructor.
        /// </summary>        
        public Job() {
        }
        
        /// <summary>
        /// A non-nullable DateTime compared with != directly; an unset value is DateTime's default.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime AfslutningsDato {
            get {
                return this._afslutningsDato;
            }
            set {
                if ((this._afslutningsDato != value)) {
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        
        /// <summary>
        /// Links this Job's JobID to MailImport.ArchivedRefId. The collection is created on first
        /// read, and its contents are the loaded MailImport entities that pass
        /// FilterArchivedMailImports.
        /// </summary>
        [Association("Job_MailImport1", "JobID", "ArchivedRefId")]
        public EntityCollection<MailImport> ArchivedMailImports {
            get {
                if ((this._archivedMailImports == null)) {
                    // Filter decides membership, while the attach and detach callbacks set or
                    // clear MailImport.ArchiveJob when entities are added to or removed from the
                    // collection.
                    this._archivedMailImports = new EntityCollection<MailImport>(this, "ArchivedMailImports", this.FilterArchivedMailImports, this.AttachArchivedMailImports, this.DetachArchivedMailImports);
                }
                return this._archivedMailImports;
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int JobAnsvarID {
            get {
                return this._jobAnsvarID;
            }
            set {
                if ((this._jobAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Key of Job; it is used by GetIdentity and by every filter below to match related
        /// MailImport entities.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty strings, and StringLength(255) rejects longer text; both
        /// are enforced by ValidateProperty in the setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    // A value that breaks Required or StringLength throws here, before the field
                    // is written.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int JobRessAnsvarID {
            get {
                return this._jobRessAnsvarID;
            }
            set {
                if ((this._jobRessAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobRessAnsvarID");
                    this.ValidateProperty("JobRessAnsvarID", value);
                    this._jobRessAnsvarID = value;
                    this.RaiseDataMemberChanged("JobRessAnsvarID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Second association to MailImport, this time through SuggestedJobId; it is kept separate
        /// from the archived link by its own association name and filter.
        /// </summary>
        [Association("Job_MailImport", "JobID", "SuggestedJobId")]
        public EntityCollection<MailImport> MailImports {
            get {
                if ((this._mailImports == null)) {
                    this._mailImports = new EntityCollection<MailImport>(this, "MailImports", this.FilterMailImports, this.AttachMailImports, this.DetachMailImports);
                }
                return this._mailImports;
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int? ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                // Null-ness counts as a change, so clearing the value from 3 to null or setting it
                // from null to 3 raises events.
                if (((this._productionManagerEmpId != value) 
                            || (this._productionManagerEmpId.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey means this Job's ProjektID refers to RessProjekter.ProjektID, so the Job is
        /// the dependent side of the link.
        /// </summary>
        [Association("RessProjekter_Job", "ProjektID", "ProjektID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    // The EntityRef resolves its target through FilterRessProjekter, so the getter
                    // can return null when no loaded RessProjekter matches ProjektID.
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter makes sure _ressProjekter exists before it is written
                // below.
                RessProjekter previous = this.RessProjekter;
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // The old parent is unlinked first: the reference is cleared and then the Job
                    // is removed from that parent's Jobs collection.
                    if ((previous != null)) {
                        this._ressProjekter.Entity = null;
                        previous.Jobs.Remove(this);
                    }
                    // The foreign key is updated before the reference is assigned, so
                    // FilterRessProjekter matches the new entity; for example, assigning a
                    // RessProjekter with ProjektID 42 sets ProjektID to 42, and assigning null
                    // resets it to 0.
                    if ((value != null)) {
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        this.ProjektID = default(int);
                    }
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // Adding the Job to the new parent's Jobs keeps both sides of the
                        // association in step.
                        value.Jobs.Add(this);
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public bool SupportTicketEnable {
            get {
                return this._supportTicketEnable;
            }
            set {
                if ((this._supportTicketEnable != value)) {
                    this.RaiseDataMemberChanging("SupportTicketEnable");
                    this.ValidateProperty("SupportTicketEnable", value);
                    this._supportTicketEnable = value;
                    this.RaiseDataMemberChanged("SupportTicketEnable");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int TeamID {
            get {
                return this._teamID;
            }
            set {
                if ((this._teamID != value)) {
                    this.RaiseDataMemberChanging("TeamID");
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaiseDataMemberChanged("TeamID");
                }
            }
        }
        
        /// <summary>
        /// Called by the ArchivedMailImports collection when an entity is attached; it points the
        /// MailImport's ArchiveJob back at this Job.
        /// </summary>
        private void AttachArchivedMailImports(MailImport entity) {
            entity.ArchiveJob = this;
        }
        
        /// <summary>
        /// Called on detach; it clears the MailImport's ArchiveJob so the entity no longer points
        /// at this Job.
        /// </summary>
        private void DetachArchivedMailImports(MailImport entity) {
            entity.ArchiveJob = null;
        }
        
        private bool FilterArchivedMailImports(MailImport entity) {
            // The HasValue test stops a null ArchivedRefId from matching a Job whose JobID is 0:
            // null gives GetValueOrDefault() 0, which equals 0, but HasValue is false, so the
            // entity is excluded.
            return (entity.ArchivedRefId.GetValueOrDefault() == this.JobID && entity.ArchivedRefId.HasValue);
        }
        
        private void AttachMailImports(MailImport entity) {
            // Attach callback for MailImports; it sets SuggestedJob on the added entity to this
            // Job.
            entity.SuggestedJob = this;
        }
        
        private void DetachMailImports(MailImport entity) {
            entity.SuggestedJob = null;
        }
        
        private bool FilterMailImports(MailImport entity) {
            // Same null guard as the archived filter: a MailImport with no SuggestedJobId is never
            // counted as suggested for JobID 0.
            return (entity.SuggestedJobId.GetValueOrDefault() == this.JobID && entity.SuggestedJobId.HasValue);
        }
        
        private bool FilterRessProjekter(RessProjekter entity) {
            // Plain int comparison; the EntityRef resolves to a loaded RessProjekter whose
            // ProjektID equals this Job's ProjektID.
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Returns unique identity for this instance.
        /// </summary>
        /// <returns>
        /// Unique identity graph for this instance.
        /// </returns>
        public override object GetIdentity() {
            // Returns the int JobID boxed, so identity follows the key and is 0 for a Job whose
            // JobID was never set.
            return this._jobID;
        }

        /// <summary>
        /// Override
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Starts as an empty suffix so the output has no trailing comma when no name is
            // available.
            var resActiveProjName = "";
            // Both links are checked, so a Job without a loaded RessProjekter, or one whose Ress
            // is null, still formats.
            if (this.RessProjekter != null && this.RessProjekter.Ress != null)
            {
                resActiveProjName = ", " + this.RessProjekter.Ress.RessNavn;
            }
            // For example JobID 12, JobNavn "A" and RessNavn "B" give "12 - A, B"; without a Ress
            // the result is "12 - A".
            return string.Format("{0} - {1}{2}", JobID, JobNavn, resActiveProjName);
        }
    }
    
    /// <summary>
    /// Custom entity representing a row in the Job table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class Job2 : Entity {
        
        /// <summary>
        /// Job2 holds a subset of Job's columns with no associations, so it carries no collections
        /// or references.
        /// </summary>
        private System.DateTime _afslutningsDato;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobStatusID;
        
        private int _projektID;
        
        private bool _supportTicketEnable;

        /// <summary>
        /// Class constructor.
        /// </summary>        
        public Job2() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime AfslutningsDato {
            get {
                return this._afslutningsDato;
            }
            set {
                if ((this._afslutningsDato != value)) {
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public bool SupportTicketEnable {
            get {
                return this._supportTicketEnable;
            }
            set {
                if ((this._supportTicketEnable != value)) {
                    this.RaiseDataMemberChanging("SupportTicketEnable");
                    this.ValidateProperty("SupportTicketEnable", value);
                    this._supportTicketEnable = value;
                    this.RaiseDataMemberChanged("SupportTicketEnable");
                }
            }
        }
        
        /// <summary>
        /// Returns unique identity for this instance.
        /// </summary>
        /// <returns>
        /// Unique identity graph for this instance.
        /// </returns>
        public override object GetIdentity() {
            // Identity is JobID, the same key as in Job.
            return this._jobID;
        }

        /// <summary>
        /// Used in autofillfield
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Status values below 4 print plainly, for example "7 - A"; JobStatusID 4 or higher
            // gives "(7 - A)".
            if (this.JobStatusID<4) {
                return this.JobID + " - " + this.JobNavn;
            }
            return "(" + this.JobID + " - " + this.JobNavn + ")";
        }
    }
    
    /// <summary>
    /// Custom entity representing a row in the Job table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class JobUltraSimple : Entity {
        
        /// <summary>
        /// Backing field for CustName, the only member here that Job and Job2 do not have.
        /// </summary>
        private string _custName;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobStatusID;
        
        private int _projektID;
        
        /// <summary>
        /// Class constructor.
        /// </summary>        
        public JobUltraSimple() {
        }

        /// <summary>
        /// Serialized, with RoundtripOriginal, but no validation attributes, so null or any length
        /// is accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]

        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Key of JobUltraSimple, with the same attributes as Job.JobID: it can only take an
        /// initial value and it round-trips its original.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]

        [Key()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    // Key setter: it skips the data-member changing/changed pair and raises only
                    // RaisePropertyChanged.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Same Required and StringLength(255) rules as Job.JobNavn, checked by ValidateProperty
        /// before the field is stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]

        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]

        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                // Plain int comparison: only a different status value raises the changing and
                // changed events.
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]

        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                // Unlike Job, this class has no RessProjekter reference, so changing ProjektID
                // here only updates the field and does not re-resolve any related entity.
                if ((this._projektID != value))
                {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }

        /// <summary>
        /// Returns unique identity for this instance.
        /// </summary>
        /// <returns>
        /// Unique identity graph for this instance.
        /// </returns>
        public override object GetIdentity() {
            // Identity follows JobID, so instances with equal JobID values are treated as the same
            // entity.
            return this._jobID;
        }
    }
}
