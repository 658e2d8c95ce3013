/*
 * Defines three client-side entities, MissingTimeRegFollowupView, ObjectReference and
 * OpenJobInvoice, each derived from the RIA Services client Entity and serialized under one data
 * contract namespace. Every data property setter follows the same sequence: return if the value is
 * unchanged, call a partial Changing hook, raise a change notification, validate the new value
 * against its annotations, store it, raise the changed notification, then call a partial Changed
 * hook. GetIdentity hands back the field of the member marked Key. Two entities link to another
 * entity through an EntityRef that is created on first read and matched by a filter on a shared
 * key, and their setters update both sides of that link.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    
    
    /// <summary>
    /// The 'MissingTimeRegFollowupView' entity class. <br/>
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class MissingTimeRegFollowupView : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing fields are written only inside the property setters below, so every change goes
        /// through validation and notification. DayDate is compared with the DateTime inequality
        /// operator, which looks only at ticks, so a new value that differs only in its Kind counts
        /// as unchanged and is not stored.
        /// </summary>
        private System.DateTime _dayDate;
        
        private int _empId;
        
        private string _empName;
        
        /// <summary>
        /// _hrsNorm, _progressProcent and _regHrs are decimals compared by value in their setters.
        /// For example, if 8.0m is stored and 8.00m is then assigned, the two are equal, the setter
        /// returns at once, and the stored 8.0m keeps its scale.
        /// </summary>
        private decimal _hrsNorm;
        
        private decimal _progressProcent;
        
        /// <summary>
        /// _recId holds the key that GetIdentity returns. _recordId is a separate value that
        /// FilterTimeRegDayApprove uses to link this row to a TimeRegDayApprove, so the two ids
        /// play different roles and must not be swapped when looking entities up.
        /// </summary>
        private int _recId;
        
        private int _recordId;
        
        private decimal _regHrs;
        
        /// <summary>
        /// Stays null until the TimeRegDayApprove getter first runs. The setter reads through that
        /// getter before it touches this field's Entity, which guarantees the field has been
        /// created.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TimeRegDayApprove> _timeRegDayApprove;

        /// <summary>
        /// Leaves every field at its default: zero ids and hours, DateTime.MinValue for DayDate,
        /// null for EmpName, and no EntityRef until the association is first read.
        /// </summary>
        public MissingTimeRegFollowupView() {
        }
        
        /// <summary>
        /// The value of the 'DayDate' member is changing.
        /// </summary>
        partial void OnDayDateChanging(System.DateTime value);
        
        /// <summary>
        /// The value of the 'DayDate' member changed.
        /// </summary>
        partial void OnDayDateChanged();
        
        /// <summary>
        /// The value of the 'EmpId' member is changing.
        /// </summary>
        partial void OnEmpIdChanging(int value);
        
        /// <summary>
        /// The value of the 'EmpId' member changed.
        /// </summary>
        partial void OnEmpIdChanged();
        
        /// <summary>
        /// The value of the 'EmpName' member is changing.
        /// </summary>
        partial void OnEmpNameChanging(string value);
        
        /// <summary>
        /// The value of the 'EmpName' member changed.
        /// </summary>
        partial void OnEmpNameChanged();
        
        /// <summary>
        /// The value of the 'HrsNorm' member is changing.
        /// </summary>
        partial void OnHrsNormChanging(decimal value);
        
        /// <summary>
        /// The value of the 'HrsNorm' member changed.
        /// </summary>
        partial void OnHrsNormChanged();
        
        /// <summary>
        /// The value of the 'ProgressProcent' member is changing.
        /// </summary>
        partial void OnProgressProcentChanging(decimal value);
        
        /// <summary>
        /// The value of the 'ProgressProcent' member changed.
        /// </summary>
        partial void OnProgressProcentChanged();
        
        /// <summary>
        /// The value of the 'RecId' member is changing.
        /// </summary>
        partial void OnRecIdChanging(int value);
        
        /// <summary>
        /// The value of the 'RecId' member changed.
        /// </summary>
        partial void OnRecIdChanged();
        
        /// <summary>
        /// The value of the 'RecordId' member is changing.
        /// </summary>
        partial void OnRecordIdChanging(int value);
        
        /// <summary>
        /// The value of the 'RecordId' member changed.
        /// </summary>
        partial void OnRecordIdChanged();
        
        /// <summary>
        /// The value of the 'RegHrs' member is changing.
        /// </summary>
        partial void OnRegHrsChanging(decimal value);
        
        /// <summary>
        /// The value of the 'RegHrs' member changed.
        /// </summary>
        partial void OnRegHrsChanged();
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal marks the member as one whose original
        /// value is sent back with changes and compared in optimistic concurrency checks. Most data
        /// members of the three entities carry this pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DayDate {
            get {
                return this._dayDate;
            }
            set {
                // The inequality test makes assigning the current value a no-op, so no hooks, no
                // validation and no notifications run in that case.
                if ((this._dayDate != value)) {
                    // Order matters here. The partial hook sees the new value while the field
                    // still holds the old one. The changing notification is raised before
                    // validation. The field is assigned only after ValidateProperty returns, so if
                    // validation throws, the old value stays. Listeners of the changed
                    // notification and OnDayDateChanged both read the new value.
                    this.OnDayDateChanging(value);
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                    this.OnDayDateChanged();
                }
            }
        }
        
        /// <summary>
        /// No range annotation is declared, so zero and negative ids pass the rules shown.
        /// Otherwise it uses the same setter sequence as DayDate.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(255) are the rules ValidateProperty checks for this member.
        /// String inequality compares contents, so assigning an equal string held in another
        /// instance does nothing. Null and empty are different values, so switching between them
        /// does run the full setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// No range annotation is declared, so negative hours are not rejected by the attributes
        /// shown.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HrsNorm {
            get {
                return this._hrsNorm;
            }
            set {
                if ((this._hrsNorm != value)) {
                    this.OnHrsNormChanging(value);
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                    this.OnHrsNormChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike the other data members of this entity, it carries RoundtripOriginal without
        /// ConcurrencyCheck. Its original value is still sent back, but it is not among the values
        /// compared for concurrency.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProgressProcent {
            get {
                return this._progressProcent;
            }
            set {
                if ((this._progressProcent != value)) {
                    this.OnProgressProcentChanging(value);
                    this.RaiseDataMemberChanging("ProgressProcent");
                    this.ValidateProperty("ProgressProcent", value);
                    this._progressProcent = value;
                    this.RaiseDataMemberChanged("ProgressProcent");
                    this.OnProgressProcentChanged();
                }
            }
        }
        
        /// <summary>
        /// Key makes this member the identity returned by GetIdentity. Editable(false,
        /// AllowInitialValue=true) declares it read-only apart from its initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    // This key setter raises no data-member changing notification and calls
                    // RaisePropertyChanged rather than RaiseDataMemberChanged. A change is
                    // therefore announced to property listeners without the data-member
                    // notifications that the other setters send.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RecordId is both a data member and the value matched by FilterTimeRegDayApprove.
        /// Changing it changes which TimeRegDayApprove the association accepts, but this setter
        /// does not itself touch _timeRegDayApprove.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RegHrs uses the same unchanged-value check and setter sequence as HrsNorm, and it has no
        /// range annotation either.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }
        
        /// <summary>
        /// The association pairs this entity's RecordId with TimeRegDayApprove.RecordId. It is not
        /// marked IsForeignKey, so unlike ObjectReference.Conversation, setting the reference
        /// leaves RecordId as it is.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MissingTimeRegFollowupView_TimeRegDayApprove", "RecordId", "RecordId")]
        public TimeRegDayApprove TimeRegDayApprove {
            get {
                // Creates the EntityRef on first read, passing this entity, the property name and
                // the filter, so later reads reuse the same instance.
                if ((this._timeRegDayApprove == null)) {
                    this._timeRegDayApprove = new global::System.ServiceModel.DomainServices.Client.EntityRef<TimeRegDayApprove>(this, "TimeRegDayApprove", this.FilterTimeRegDayApprove);
                }
                // Returns whatever the EntityRef currently holds, which may be null.
                return this._timeRegDayApprove.Entity;
            }
            set {
                // Reading through the property rather than the field guarantees that
                // _timeRegDayApprove exists, because the lines below dereference it without a null
                // check.
                TimeRegDayApprove previous = this.TimeRegDayApprove;
                // This is a reference comparison, so reassigning the same instance does nothing.
                if ((previous != value)) {
                    // Validation runs before anything is unlinked, so if it throws, both the old
                    // link and the old back-reference stay intact.
                    this.ValidateProperty("TimeRegDayApprove", value);
                    if ((previous != null)) {
                        // The local side is cleared before the previous entity's back-reference.
                        // If that property calls back into this setter with null, previous is
                        // already null, the guard fails, and the call returns at once.
                        this._timeRegDayApprove.Entity = null;
                        previous.MissingTimeRegFollowupView = null;
                    }
                    // After this assignment, a call back into this setter with the same value
                    // finds previous equal to value and stops. Setting the back-reference next
                    // therefore cannot loop.
                    this._timeRegDayApprove.Entity = value;
                    if ((value != null)) {
                        value.MissingTimeRegFollowupView = this;
                    }
                    // Only a plain property change is raised for the association, because it is
                    // not a data member and has no partial hooks.
                    this.RaisePropertyChanged("TimeRegDayApprove");
                }
            }
        }

        /// <summary>
        /// The EntityRef uses this test to decide which TimeRegDayApprove matches: the RecordId
        /// values must be equal. For example, RecordId 42 here matches only entities whose RecordId
        /// is 42. Several views that share a RecordId would all match the same entity.
        /// </summary>
        private bool FilterTimeRegDayApprove(TimeRegDayApprove entity) {
            return (entity.RecordId == this.RecordId);
        }

        /// <summary>
        /// Retrieves the entity's key value.
        /// </summary>
        /// <returns>The key's value.</returns>
        public override object GetIdentity() {
            // Returns the boxed RecId, not RecordId. Two views with the same RecordId but
            // different RecId values are distinct entities.
            return this._recId;
        }
    }
    
    /// <summary>
    /// The 'ObjectReference' entity class. <br/>
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class ObjectReference : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// _contentType and _groupType are nullable ints. With lifted comparison, null against null
        /// is equal, while null against any number differs, so clearing a set value to null runs
        /// the full setter.
        /// </summary>
        private int? _contentType;
        
        /// <summary>
        /// Created by the Conversation getter on first read, and null until then.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Conversation> _conversation;
        
        private int? _groupType;
        
        private string _referenceIcon;
        
        private string _referenceName;
        
        /// <summary>
        /// _referenceType is both this entity's key and the foreign key matched against
        /// Conversation.RefType, which is why the Conversation setter writes it.
        /// </summary>
        private int _referenceType;
        
        private bool _showSubjectIcon;
        
        private string _subjectIcon;

        /// <summary>
        /// A new instance starts with ReferenceType 0, which is also the identity GetIdentity
        /// reports until the key or a Conversation is set.
        /// </summary>
        public ObjectReference() {
        }
        
        /// <summary>
        /// The value of the 'ContentType' member is changing.
        /// </summary>
        partial void OnContentTypeChanging(int? value);
        
        /// <summary>
        /// The value of the 'ContentType' member changed.
        /// </summary>
        partial void OnContentTypeChanged();
        
        /// <summary>
        /// The value of the 'GroupType' member is changing.
        /// </summary>
        partial void OnGroupTypeChanging(int? value);
        
        /// <summary>
        /// The value of the 'GroupType' member changed.
        /// </summary>
        partial void OnGroupTypeChanged();
        
        /// <summary>
        /// The value of the 'ReferenceIcon' member is changing.
        /// </summary>
        partial void OnReferenceIconChanging(string value);
        
        /// <summary>
        /// The value of the 'ReferenceIcon' member changed.
        /// </summary>
        partial void OnReferenceIconChanged();
        
        /// <summary>
        /// The value of the 'ReferenceName' member is changing.
        /// </summary>
        partial void OnReferenceNameChanging(string value);
        
        /// <summary>
        /// The value of the 'ReferenceName' member changed.
        /// </summary>
        partial void OnReferenceNameChanged();
        
        /// <summary>
        /// The value of the 'ReferenceType' member is changing.
        /// </summary>
        partial void OnReferenceTypeChanging(int value);
        
        /// <summary>
        /// The value of the 'ReferenceType' member changed.
        /// </summary>
        partial void OnReferenceTypeChanged();
        
        /// <summary>
        /// The value of the 'ShowSubjectIcon' member is changing.
        /// </summary>
        partial void OnShowSubjectIconChanging(bool value);
        
        /// <summary>
        /// The value of the 'ShowSubjectIcon' member changed.
        /// </summary>
        partial void OnShowSubjectIconChanged();
        
        /// <summary>
        /// The value of the 'SubjectIcon' member is changing.
        /// </summary>
        partial void OnSubjectIconChanging(string value);
        
        /// <summary>
        /// The value of the 'SubjectIcon' member changed.
        /// </summary>
        partial void OnSubjectIconChanged();
        
        /// <summary>
        /// ContentType is nullable, so null is a valid stored value, and there is no range rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ContentType {
            get {
                return this._contentType;
            }
            set {
                if ((this._contentType != value)) {
                    this.OnContentTypeChanging(value);
                    this.RaiseDataMemberChanging("ContentType");
                    this.ValidateProperty("ContentType", value);
                    this._contentType = value;
                    this.RaiseDataMemberChanged("ContentType");
                    this.OnContentTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks ReferenceType as the side that holds the key. That is why this
        /// setter, unlike the one in MissingTimeRegFollowupView, copies the key from the assigned
        /// conversation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Conversation_ObjectReference", "ReferenceType", "RefType", IsForeignKey=true)]
        public Conversation Conversation {
            get {
                if ((this._conversation == null)) {
                    this._conversation = new global::System.ServiceModel.DomainServices.Client.EntityRef<Conversation>(this, "Conversation", this.FilterConversation);
                }
                return this._conversation.Entity;
            }
            set {
                // Reading through the property creates _conversation if needed, so the direct
                // field accesses below cannot hit null.
                Conversation previous = this.Conversation;
                if ((previous != value)) {
                    this.ValidateProperty("Conversation", value);
                    if ((previous != null)) {
                        // The local reference is cleared before the old conversation's
                        // back-reference. A call back into this setter with null then sees
                        // previous already null and returns.
                        this._conversation.Entity = null;
                        previous.ObjectReference = null;
                    }
                    if ((value != null)) {
                        // ReferenceType is set through its property, so its hooks, validation and
                        // notifications run. It is set before the reference is stored, so
                        // FilterConversation already matches the new conversation at that point.
                        // For example, assigning a Conversation whose RefType is 7 sets
                        // ReferenceType to 7, and GetIdentity then returns 7.
                        this.ReferenceType = value.RefType;
                    }
                    else {
                        // Removing the conversation resets the key to 0, so this entity's identity
                        // also changes to 0.
                        this.ReferenceType = default(int);
                    }
                    this._conversation.Entity = value;
                    if ((value != null)) {
                        // The back-reference is set last. A call back with this same value finds
                        // previous equal to value and stops.
                        value.ObjectReference = this;
                    }
                    this.RaisePropertyChanged("Conversation");
                }
            }
        }
        
        /// <summary>
        /// GroupType is nullable like ContentType and uses the same lifted comparison in its
        /// setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? GroupType {
            get {
                return this._groupType;
            }
            set {
                if ((this._groupType != value)) {
                    this.OnGroupTypeChanging(value);
                    this.RaiseDataMemberChanging("GroupType");
                    this.ValidateProperty("GroupType", value);
                    this._groupType = value;
                    this.RaiseDataMemberChanged("GroupType");
                    this.OnGroupTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(128) limits the icon text. It is not Required, so null passes the
        /// annotations.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceIcon {
            get {
                return this._referenceIcon;
            }
            set {
                if ((this._referenceIcon != value)) {
                    this.OnReferenceIconChanging(value);
                    this.RaiseDataMemberChanging("ReferenceIcon");
                    this.ValidateProperty("ReferenceIcon", value);
                    this._referenceIcon = value;
                    this.RaiseDataMemberChanged("ReferenceIcon");
                    this.OnReferenceIconChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) limits the name. This is also the text ToString returns.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceName {
            get {
                return this._referenceName;
            }
            set {
                if ((this._referenceName != value)) {
                    this.OnReferenceNameChanging(value);
                    this.RaiseDataMemberChanging("ReferenceName");
                    this.ValidateProperty("ReferenceName", value);
                    this._referenceName = value;
                    this.RaiseDataMemberChanged("ReferenceName");
                    this.OnReferenceNameChanged();
                }
            }
        }
        
        /// <summary>
        /// ReferenceType is the key, but unlike RecId and InvoiceId it has no Editable(false) and
        /// uses the full data-member notification pair. It can therefore be changed like any other
        /// member, and doing so changes both GetIdentity and which Conversation FilterConversation
        /// accepts.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReferenceType {
            get {
                return this._referenceType;
            }
            set {
                if ((this._referenceType != value)) {
                    this.OnReferenceTypeChanging(value);
                    this.RaiseDataMemberChanging("ReferenceType");
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    this.RaiseDataMemberChanged("ReferenceType");
                    this.OnReferenceTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// A bool has only two values, so the setter body runs only when the value actually flips.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSubjectIcon {
            get {
                return this._showSubjectIcon;
            }
            set {
                if ((this._showSubjectIcon != value)) {
                    this.OnShowSubjectIconChanging(value);
                    this.RaiseDataMemberChanging("ShowSubjectIcon");
                    this.ValidateProperty("ShowSubjectIcon", value);
                    this._showSubjectIcon = value;
                    this.RaiseDataMemberChanged("ShowSubjectIcon");
                    this.OnShowSubjectIconChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(128), the same limit as ReferenceIcon. It is not Required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectIcon {
            get {
                return this._subjectIcon;
            }
            set {
                if ((this._subjectIcon != value)) {
                    this.OnSubjectIconChanging(value);
                    this.RaiseDataMemberChanging("SubjectIcon");
                    this.ValidateProperty("SubjectIcon", value);
                    this._subjectIcon = value;
                    this.RaiseDataMemberChanged("SubjectIcon");
                    this.OnSubjectIconChanged();
                }
            }
        }

        /// <summary>
        /// Matches a Conversation whose RefType equals ReferenceType. With the default
        /// ReferenceType of 0, it matches conversations whose RefType is 0.
        /// </summary>
        private bool FilterConversation(Conversation entity) {
            return (entity.RefType == this.ReferenceType);
        }

        /// <summary>
        /// Retrieves the entity's key value.
        /// </summary>
        /// <returns>The key's value.</returns>
        public override object GetIdentity() {
            // Identity is the boxed ReferenceType, so it follows every change made by the
            // ReferenceType or Conversation setters.
            return this._referenceType;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString() {
            // Falls back to an empty string when ReferenceName is null, so ToString never returns
            // null.
            return (this.ReferenceName ?? string.Empty);
        }
    }
    
    /// <summary>
    /// The 'OpenJobInvoice' entity class. <br/>
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class OpenJobInvoice : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// _amtNet is nullable, so null and 0 are different values, and changing one to the other
        /// runs the setter.
        /// </summary>
        private decimal? _amtNet;
        
        private string _currencyCode;
        
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// _hasApproved and _hasNotApproved are strings compared by content in their setters. No
        /// length or Required rule is declared for either one.
        /// </summary>
        private string _hasApproved;
        
        private string _hasNotApproved;
        
        /// <summary>
        /// _invoiceId is the key returned by GetIdentity.
        /// </summary>
        private int _invoiceId;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private string _responsibleName;
        
        /// <summary>
        /// _responsibleResourceId is nullable, whereas ResponsibleName is marked Required.
        /// </summary>
        private int? _responsibleResourceId;
        
        private int _stat;
        
        private string _statusDescr;
        
        private string _statusIcon;

        /// <summary>
        /// New instances start with InvoiceId 0 as their identity. CustName, JobName and
        /// ResponsibleName start as null even though they are Required members.
        /// </summary>
        public OpenJobInvoice() {
        }
        
        /// <summary>
        /// The value of the 'AmtNet' member is changing.
        /// </summary>
        partial void OnAmtNetChanging(decimal? value);
        
        /// <summary>
        /// The value of the 'AmtNet' member changed.
        /// </summary>
        partial void OnAmtNetChanged();
        
        /// <summary>
        /// The value of the 'CurrencyCode' member is changing.
        /// </summary>
        partial void OnCurrencyCodeChanging(string value);
        
        /// <summary>
        /// The value of the 'CurrencyCode' member changed.
        /// </summary>
        partial void OnCurrencyCodeChanged();
        
        /// <summary>
        /// The value of the 'CustId' member is changing.
        /// </summary>
        partial void OnCustIdChanging(int value);
        
        /// <summary>
        /// The value of the 'CustId' member changed.
        /// </summary>
        partial void OnCustIdChanged();
        
        /// <summary>
        /// The value of the 'CustName' member is changing.
        /// </summary>
        partial void OnCustNameChanging(string value);
        
        /// <summary>
        /// The value of the 'CustName' member changed.
        /// </summary>
        partial void OnCustNameChanged();
        
        /// <summary>
        /// The value of the 'HasApproved' member is changing.
        /// </summary>
        partial void OnHasApprovedChanging(string value);
        
        /// <summary>
        /// The value of the 'HasApproved' member changed.
        /// </summary>
        partial void OnHasApprovedChanged();
        
        /// <summary>
        /// The value of the 'HasNotApproved' member is changing.
        /// </summary>
        partial void OnHasNotApprovedChanging(string value);
        
        /// <summary>
        /// The value of the 'HasNotApproved' member changed.
        /// </summary>
        partial void OnHasNotApprovedChanged();
        
        /// <summary>
        /// The value of the 'InvoiceId' member is changing.
        /// </summary>
        partial void OnInvoiceIdChanging(int value);
        
        /// <summary>
        /// The value of the 'InvoiceId' member changed.
        /// </summary>
        partial void OnInvoiceIdChanged();
        
        /// <summary>
        /// The value of the 'JobID' member is changing.
        /// </summary>
        partial void OnJobIDChanging(int value);
        
        /// <summary>
        /// The value of the 'JobID' member changed.
        /// </summary>
        partial void OnJobIDChanged();
        
        /// <summary>
        /// The value of the 'JobName' member is changing.
        /// </summary>
        partial void OnJobNameChanging(string value);
        
        /// <summary>
        /// The value of the 'JobName' member changed.
        /// </summary>
        partial void OnJobNameChanged();
        
        /// <summary>
        /// The value of the 'JobStatusID' member is changing.
        /// </summary>
        partial void OnJobStatusIDChanging(int value);
        
        /// <summary>
        /// The value of the 'JobStatusID' member changed.
        /// </summary>
        partial void OnJobStatusIDChanged();
        
        /// <summary>
        /// The value of the 'ResponsibleName' member is changing.
        /// </summary>
        partial void OnResponsibleNameChanging(string value);
        
        /// <summary>
        /// The value of the 'ResponsibleName' member changed.
        /// </summary>
        partial void OnResponsibleNameChanged();
        
        /// <summary>
        /// The value of the 'ResponsibleResourceId' member is changing.
        /// </summary>
        partial void OnResponsibleResourceIdChanging(int? value);
        
        /// <summary>
        /// The value of the 'ResponsibleResourceId' member changed.
        /// </summary>
        partial void OnResponsibleResourceIdChanged();
        
        /// <summary>
        /// The value of the 'Stat' member is changing.
        /// </summary>
        partial void OnStatChanging(int value);
        
        /// <summary>
        /// The value of the 'Stat' member changed.
        /// </summary>
        partial void OnStatChanged();
        
        /// <summary>
        /// The value of the 'StatusDescr' member is changing.
        /// </summary>
        partial void OnStatusDescrChanging(string value);
        
        /// <summary>
        /// The value of the 'StatusDescr' member changed.
        /// </summary>
        partial void OnStatusDescrChanged();
        
        /// <summary>
        /// The value of the 'StatusIcon' member is changing.
        /// </summary>
        partial void OnStatusIconChanging(string value);
        
        /// <summary>
        /// The value of the 'StatusIcon' member changed.
        /// </summary>
        partial void OnStatusIconChanged();
        
        /// <summary>
        /// No annotation limits the amount, so negative values and null pass the attributes shown.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtNet {
            get {
                return this._amtNet;
            }
            set {
                if ((this._amtNet != value)) {
                    this.OnAmtNetChanging(value);
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                    this.OnAmtNetChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) caps the code. It is not Required, so null is allowed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// CustId is a plain int with no range rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required, with StringLength(250), which is shorter than the 255 limit used for JobName
        /// and ResponsibleName.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// HasApproved has no annotation beyond the concurrency pair, so any string, including
        /// null, is stored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HasApproved {
            get {
                return this._hasApproved;
            }
            set {
                if ((this._hasApproved != value)) {
                    this.OnHasApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                    this.OnHasApprovedChanged();
                }
            }
        }
        
        /// <summary>
        /// HasNotApproved has the same rules as HasApproved, and the two are set independently of
        /// each other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HasNotApproved {
            get {
                return this._hasNotApproved;
            }
            set {
                if ((this._hasNotApproved != value)) {
                    this.OnHasNotApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                    this.OnHasNotApprovedChanged();
                }
            }
        }
        
        /// <summary>
        /// Key and Editable(false, AllowInitialValue=true) match RecId in
        /// MissingTimeRegFollowupView. The setter likewise raises only RaisePropertyChanged after
        /// storing the value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.OnInvoiceIdChanging(value);
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                    this.OnInvoiceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// JobID is a plain int with no link to another entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(255).
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// JobStatusID and Stat are separate ints, and neither setter reads or changes the other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(255), the same rules as JobName.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponsibleName {
            get {
                return this._responsibleName;
            }
            set {
                if ((this._responsibleName != value)) {
                    this.OnResponsibleNameChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                    this.OnResponsibleNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null against any id counts as a change and runs the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.OnResponsibleResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                    this.OnResponsibleResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Stat is a plain int with no range annotation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Stat {
            get {
                return this._stat;
            }
            set {
                if ((this._stat != value)) {
                    this.OnStatChanging(value);
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                    this.OnStatChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) is the longest limit in this entity. It is not Required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusDescr {
            get {
                return this._statusDescr;
            }
            set {
                if ((this._statusDescr != value)) {
                    this.OnStatusDescrChanging(value);
                    this.RaiseDataMemberChanging("StatusDescr");
                    this.ValidateProperty("StatusDescr", value);
                    this._statusDescr = value;
                    this.RaiseDataMemberChanged("StatusDescr");
                    this.OnStatusDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(30) limits the icon text.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusIcon {
            get {
                return this._statusIcon;
            }
            set {
                if ((this._statusIcon != value)) {
                    this.OnStatusIconChanging(value);
                    this.RaiseDataMemberChanging("StatusIcon");
                    this.ValidateProperty("StatusIcon", value);
                    this._statusIcon = value;
                    this.RaiseDataMemberChanged("StatusIcon");
                    this.OnStatusIconChanged();
                }
            }
        }

        /// <summary>
        /// Retrieves the entity's key value.
        /// </summary>
        /// <returns>The key's value.</returns>
        public override object GetIdentity() {
            // Identity is the boxed InvoiceId.
            return this._invoiceId;
        }
    }
}
