/*
 * Defines ResourceActivityFollowupList, a client-side entity with flat fields only and no
 * associations, identified by Id alone. Each non-key setter does nothing when the new value equals
 * the stored one. Otherwise it raises the changing notification, validates the value against the
 * property's attributes, stores it and raises the changed notification. The Id setter skips that
 * pair and raises a plain property-changed notification instead. Every data property carries
 * RoundtripOriginal and ConcurrencyCheck, so its original value goes back with submitted changes.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ResourceActivityFollowupList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ResourceActivityFollowupList", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Pipelin" +
        "eManagement")]
    public sealed class ResourceActivityFollowupList : Entity {
        
        /// <summary>
        /// Nullable date; in the setter's comparison, null stays distinct from any set date.
        /// </summary>
        private DateTime? _actDate;
        
        /// <summary>
        /// Backing field for a name that its property limits to 128 characters.
        /// </summary>
        private string _activityIconFileName;
        
        private string _activityInfo;
        
        private int? _actRessID;
        
        private string _contact;
        
        /// <summary>
        /// False on a new instance, so assigning false before anything else does nothing.
        /// </summary>
        private bool _done;
        
        /// <summary>
        /// Sole primary key, returned as is by GetIdentity.
        /// </summary>
        private int _id;
        
        private string _resourceActivityTypeDescr;
        
        private int? _resourceActivityTypeId;
        
        private string _resourceAndPhone;
        
        /// <summary>
        /// Non-nullable, unlike ActRessID and UpdateRessID, so it reads 0 until assigned.
        /// </summary>
        private int _resourceId;
        
        private string _resourceName;
        
        private string _resourceTypeDescr;
        
        private string _resourceTypeIconFileName;
        
        /// <summary>
        /// Stored as short, so values are limited to -32768 through 32767 before any validation
        /// runs.
        /// </summary>
        private short _resourceTypeId;
        
        private int _responsibleEmpId;
        
        /// <summary>
        /// Its property limits it to 5 characters.
        /// </summary>
        private string _responsibleInitial;
        
        private DateTime? _updateDat;
        
        private int? _updateRessID;

        /// <summary>
        /// Gets or sets the &apos;ActDate&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? ActDate {
            get {
                return this._actDate;
            }
            set {
                // Lifted comparison on DateTime?: null against null does nothing, while null
                // against a date, or one date against another, counts as a change.
                if ((this._actDate != value)) {
                    // Raised while the old value is still in the field, so listeners can see it
                    // before the assignment.
                    this.RaiseDataMemberChanging("ActDate");
                    // No attribute on ActDate constrains the value, so validation here has no
                    // required or range rule to apply.
                    this.ValidateProperty("ActDate", value);
                    this._actDate = value;
                    this.RaiseDataMemberChanged("ActDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ActivityIconFileName&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string ActivityIconFileName {
            get {
                return this._activityIconFileName;
            }
            set {
                // Strings compare by value, so assigning the same name again does nothing.
                if ((this._activityIconFileName != value)) {
                    this.RaiseDataMemberChanging("ActivityIconFileName");
                    // StringLength(128) is the only limit; null passes.
                    this.ValidateProperty("ActivityIconFileName", value);
                    this._activityIconFileName = value;
                    this.RaiseDataMemberChanged("ActivityIconFileName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ActivityInfo&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityInfo {
            get {
                return this._activityInfo;
            }
            set {
                if ((this._activityInfo != value)) {
                    this.RaiseDataMemberChanging("ActivityInfo");
                    // No StringLength on ActivityInfo, so validation sets no length limit on this
                    // text.
                    this.ValidateProperty("ActivityInfo", value);
                    this._activityInfo = value;
                    this.RaiseDataMemberChanged("ActivityInfo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ActRessID&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ActRessID {
            get {
                return this._actRessID;
            }
            set {
                // Lifted int? comparison: assigning 0 to an unset ActRessID counts as a change,
                // because null and 0 differ.
                if ((this._actRessID != value)) {
                    this.RaiseDataMemberChanging("ActRessID");
                    this.ValidateProperty("ActRessID", value);
                    this._actRessID = value;
                    this.RaiseDataMemberChanged("ActRessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;Contact&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Contact {
            get {
                return this._contact;
            }
            set {
                if ((this._contact != value)) {
                    this.RaiseDataMemberChanging("Contact");
                    this.ValidateProperty("Contact", value);
                    this._contact = value;
                    this.RaiseDataMemberChanged("Contact");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;Done&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                // Only a real flip from false to true, or back, raises notifications.
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;Id&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Key setter: validates and stores, then raises only a plain property-changed
                // notification, without the changing and changed pair.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResourceActivityTypeDescr&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string ResourceActivityTypeDescr {
            get {
                return this._resourceActivityTypeDescr;
            }
            set {
                if ((this._resourceActivityTypeDescr != value)) {
                    this.RaiseDataMemberChanging("ResourceActivityTypeDescr");
                    // Limited to 200 characters; null passes.
                    this.ValidateProperty("ResourceActivityTypeDescr", value);
                    this._resourceActivityTypeDescr = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResourceActivityTypeId&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResourceActivityTypeId {
            get {
                return this._resourceActivityTypeId;
            }
            set {
                // Nullable, so null and 0 are distinct values here.
                if ((this._resourceActivityTypeId != value)) {
                    this.RaiseDataMemberChanging("ResourceActivityTypeId");
                    this.ValidateProperty("ResourceActivityTypeId", value);
                    this._resourceActivityTypeId = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResourceAndPhone&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceAndPhone {
            get {
                return this._resourceAndPhone;
            }
            set {
                if ((this._resourceAndPhone != value)) {
                    this.RaiseDataMemberChanging("ResourceAndPhone");
                    // No length attribute, so validation sets no limit on this text.
                    this.ValidateProperty("ResourceAndPhone", value);
                    this._resourceAndPhone = value;
                    this.RaiseDataMemberChanged("ResourceAndPhone");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResourceId&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    // Plain int with no range attribute, so validation accepts any value.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResourceName&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    // The only property in this class marked Required. Null, empty or
                    // whitespace-only names fail validation, and so do names over 255 characters.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResourceTypeDescr&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ResourceTypeDescr {
            get {
                return this._resourceTypeDescr;
            }
            set {
                if ((this._resourceTypeDescr != value)) {
                    this.RaiseDataMemberChanging("ResourceTypeDescr");
                    // Same 255-character limit as ResourceName, but null is allowed.
                    this.ValidateProperty("ResourceTypeDescr", value);
                    this._resourceTypeDescr = value;
                    this.RaiseDataMemberChanged("ResourceTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResourceTypeIconFileName&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceTypeIconFileName {
            get {
                return this._resourceTypeIconFileName;
            }
            set {
                if ((this._resourceTypeIconFileName != value)) {
                    this.RaiseDataMemberChanging("ResourceTypeIconFileName");
                    // No length attribute, unlike ActivityIconFileName, so any length passes.
                    this.ValidateProperty("ResourceTypeIconFileName", value);
                    this._resourceTypeIconFileName = value;
                    this.RaiseDataMemberChanged("ResourceTypeIconFileName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResourceTypeId&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short ResourceTypeId {
            get {
                return this._resourceTypeId;
            }
            set {
                // Compared as short; any short value passes validation, since no attribute limits
                // the range.
                if ((this._resourceTypeId != value)) {
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResponsibleEmpId&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResponsibleEmpId {
            get {
                return this._responsibleEmpId;
            }
            set {
                if ((this._responsibleEmpId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    // Plain int; 0 on a new instance is already stored, so assigning 0 first does
                    // nothing.
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ResponsibleInitial&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(5)]
        [ConcurrencyCheck()]
        public string ResponsibleInitial {
            get {
                return this._responsibleInitial;
            }
            set {
                if ((this._responsibleInitial != value)) {
                    this.RaiseDataMemberChanging("ResponsibleInitial");
                    // StringLength(5): "ABCDE" passes, "ABCDEF" fails; null is accepted.
                    this.ValidateProperty("ResponsibleInitial", value);
                    this._responsibleInitial = value;
                    this.RaiseDataMemberChanged("ResponsibleInitial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;UpdateDat&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDat {
            get {
                return this._updateDat;
            }
            set {
                if ((this._updateDat != value)) {
                    this.RaiseDataMemberChanging("UpdateDat");
                    // Nullable date with the same null-versus-date rule as ActDate.
                    this.ValidateProperty("UpdateDat", value);
                    this._updateDat = value;
                    this.RaiseDataMemberChanged("UpdateDat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;UpdateRessID&apos; value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateRessID {
            get {
                return this._updateRessID;
            }
            set {
                if ((this._updateRessID != value)) {
                    this.RaiseDataMemberChanging("UpdateRessID");
                    // Nullable like ActRessID; assigning null to a set value counts as a change.
                    this.ValidateProperty("UpdateRessID", value);
                    this._updateRessID = value;
                    this.RaiseDataMemberChanged("UpdateRessID");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>
        /// Entity primary key.
        /// </returns>
        public override object GetIdentity() {
            // Returns Id boxed as object; Id is the only member that makes up the identity, so two
            // instances with equal Id count as the same entity whatever their other fields hold.
            return this._id;
        }
    }
}
