/*
 * Defines two client-side entities, ResActivity and ResActivityPipeline, each exposing its data
 * through properties backed by private fields. A setter does nothing when the new value equals the
 * current one. Otherwise it calls a partial Changing hook, raises the data-member changing
 * notification, validates the value against the property's attributes, stores it, raises the
 * changed notification and calls a partial Changed hook, in that order. Every property carries
 * ConcurrencyCheck and RoundtripOriginal, so its original value travels back with an update. Each
 * type is identified by one database-generated integer, RessourceActivityId or PipelineId, whose
 * setters take a shorter path with only a plain property-changed notification. No navigation
 * properties link the two types; other records are referenced only by integer ids.
 */
using System;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.PipelineManagement
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
public sealed partial class ResActivity : Entity
    {
        
        #region Metadaten
        
        /// <summary>
        /// The lifted != on a nullable date treats null and null as equal and null versus a date as
        /// different. So clearing a set date still runs the full notification sequence, while
        /// clearing an already empty one does nothing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivityDate
        {
            get
            {
                return this._activityDate;
            }
            set
            {
                if ((this._activityDate != value))
                {
                    // The Changing hook sees the incoming value before anything is validated or
                    // stored; the field still holds the old value at this point.
                    this.OnActivityDateChanging(value);
                    // The changing notification comes before validation and storage, so the
                    // entity's change tracking learns of the edit while the old value is still in
                    // place.
                    this.RaiseDataMemberChanging("ActivityDate");
                    // Validation runs before the assignment, so the attributes are checked against
                    // the incoming value rather than the stored one.
                    this.ValidateProperty("ActivityDate", value);
                    this._activityDate = value;
                    // The changed notification follows the assignment so listeners read the new
                    // value; the Changed hook runs after it, last in the sequence.
                    this.RaiseDataMemberChanged("ActivityDate");
                    this.OnActivityDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Each of the three dates is set and validated on its own, and none of these setters reads
        /// another date field.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivityEndDate
        {
            get
            {
                return this._activityEndDate;
            }
            set
            {
                if ((this._activityEndDate != value))
                {
                    this.OnActivityEndDateChanging(value);
                    this.RaiseDataMemberChanging("ActivityEndDate");
                    this.ValidateProperty("ActivityEndDate", value);
                    this._activityEndDate = value;
                    this.RaiseDataMemberChanged("ActivityEndDate");
                    this.OnActivityEndDateChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivityStartDate
        {
            get
            {
                return this._activityStartDate;
            }
            set
            {
                // Same sequence as the other dates; a start date can be set, replaced or cleared
                // independently of ActivityDate and ActivityEndDate.
                if ((this._activityStartDate != value))
                {
                    this.OnActivityStartDateChanging(value);
                    this.RaiseDataMemberChanging("ActivityStartDate");
                    this.ValidateProperty("ActivityStartDate", value);
                    this._activityStartDate = value;
                    this.RaiseDataMemberChanged("ActivityStartDate");
                    this.OnActivityStartDateChanged();
                }
            }
        }
        
        /// <summary>
        /// This property has no Required or StringLength attribute, so null or text of any length
        /// passes the attribute checks in ValidateProperty.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                // String != compares content, not references, so assigning an equal copy of the
                // same text is a no-op.
                if ((this._activityText != value))
                {
                    this.OnActivityTextChanging(value);
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                    this.OnActivityTextChanged();
                }
            }
        }
        
        /// <summary>
        /// This is a plain nullable id with no association attribute or EntityRef, so setting it
        /// neither loads nor attaches any pipeline object.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AssociatedPipelineId
        {
            get
            {
                return this._associatedPipelineId;
            }
            set
            {
                if ((this._associatedPipelineId != value))
                {
                    this.OnAssociatedPipelineIdChanging(value);
                    this.RaiseDataMemberChanging("AssociatedPipelineId");
                    this.ValidateProperty("AssociatedPipelineId", value);
                    this._associatedPipelineId = value;
                    this.RaiseDataMemberChanged("AssociatedPipelineId");
                    this.OnAssociatedPipelineIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The contact, responsible and update resource ids are separate nullable fields, so any of
        /// them can stay null regardless of ResourceId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ContactResourceId
        {
            get
            {
                return this._contactResourceId;
            }
            set
            {
                if ((this._contactResourceId != value))
                {
                    this.OnContactResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                    this.OnContactResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Done is a non-nullable bool, so a new instance starts as false and only a real toggle
        /// raises notifications.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done
        {
            get
            {
                return this._done;
            }
            set
            {
                if ((this._done != value))
                {
                    this.OnDoneChanging(value);
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                    this.OnDoneChanged();
                }
            }
        }
        
        /// <summary>
        /// ExportToCalendar also defaults to false and follows the same sequence as Done.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExportToCalendar
        {
            get
            {
                return this._exportToCalendar;
            }
            set
            {
                if ((this._exportToCalendar != value))
                {
                    this.OnExportToCalendarChanging(value);
                    this.RaiseDataMemberChanging("ExportToCalendar");
                    this.ValidateProperty("ExportToCalendar", value);
                    this._exportToCalendar = value;
                    this.RaiseDataMemberChanged("ExportToCalendar");
                    this.OnExportToCalendarChanged();
                }
            }
        }
        
        /// <summary>
        /// Null is a valid value here and goes through the setter like any other; only a change
        /// between null and a number, or between two numbers, fires events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourceActivityTypeId
        {
            get
            {
                return this._resourceActivityTypeId;
            }
            set
            {
                if ((this._resourceActivityTypeId != value))
                {
                    this.OnResourceActivityTypeIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceActivityTypeId");
                    this.ValidateProperty("ResourceActivityTypeId", value);
                    this._resourceActivityTypeId = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeId");
                    this.OnResourceActivityTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike the other resource ids, this one is a non-nullable int and cannot be cleared; a
        /// new instance holds 0 until it is assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// This is another independent nullable id; the setter stores it without checking it
        /// against any other field.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourceSearchId
        {
            get
            {
                return this._resourceSearchId;
            }
            set
            {
                if ((this._resourceSearchId != value))
                {
                    this.OnResourceSearchIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceSearchId");
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaiseDataMemberChanged("ResourceSearchId");
                    this.OnResourceSearchIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._responsibleResourceId;
            }
            set
            {
                if ((this._responsibleResourceId != value))
                {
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
        /// This is the only key of ResActivity. DatabaseGenerated Identity means the database
        /// assigns it on insert. Editable(false, AllowInitialValue=true) allows it to be set as an
        /// initial value but not edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RessourceActivityId
        {
            get
            {
                return this._ressourceActivityId;
            }
            set
            {
                // This setter calls neither RaiseDataMemberChanging nor RaiseDataMemberChanged,
                // only RaisePropertyChanged. Bindings are notified, but the data-member change
                // calls the other setters make are skipped.
                if ((this._ressourceActivityId != value))
                {
                    this.OnRessourceActivityIdChanging(value);
                    this.ValidateProperty("RessourceActivityId", value);
                    this._ressourceActivityId = value;
                    this.RaisePropertyChanged("RessourceActivityId");
                    this.OnRessourceActivityIdChanged();
                }
            }
        }
        
        /// <summary>
        /// UpdateDate and UpdateResourceId are ordinary fields; nothing in this class fills them in
        /// when other properties change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateResourceId
        {
            get
            {
                return this._updateResourceId;
            }
            set
            {
                if ((this._updateResourceId != value))
                {
                    this.OnUpdateResourceIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                    this.OnUpdateResourceIdChanged();
                }
            }
        }
        #endregion
        /// <summary>
        /// The backing fields are read and written only through the properties above. The exception
        /// is GetIdentity, which reads _ressourceActivityId directly.
        /// </summary>
        private System.Nullable<System.DateTime> _activityDate;
        
        private System.Nullable<System.DateTime> _activityEndDate;
        
        private System.Nullable<System.DateTime> _activityStartDate;
        
        private string _activityText;
        
        private System.Nullable<int> _associatedPipelineId;
        
        private System.Nullable<int> _contactResourceId;
        
        private bool _done;
        
        private bool _exportToCalendar;
        
        private System.Nullable<int> _resourceActivityTypeId;
        
        private int _resourceId;
        
        private System.Nullable<int> _resourceSearchId;
        
        private System.Nullable<int> _responsibleResourceId;
        
        private int _ressourceActivityId;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResourceId;
        
        #region Erweiterbarkeitsmethoden
        /// <summary>
        /// Each Changing hook receives the incoming value before validation, and each Changed hook
        /// runs after the value is stored and announced. A hook that no other part of the class
        /// implements is dropped along with its calls.
        /// </summary>
        partial void OnActivityDateChanged();
        
        partial void OnActivityDateChanging(System.Nullable<System.DateTime> value);
        
        partial void OnActivityEndDateChanged();
        
        partial void OnActivityEndDateChanging(System.Nullable<System.DateTime> value);
        
        partial void OnActivityStartDateChanged();
        
        partial void OnActivityStartDateChanging(System.Nullable<System.DateTime> value);
        
        partial void OnActivityTextChanged();
        
        partial void OnActivityTextChanging(string value);
        
        partial void OnAssociatedPipelineIdChanged();
        
        partial void OnAssociatedPipelineIdChanging(System.Nullable<int> value);
        
        partial void OnContactResourceIdChanged();
        
        partial void OnContactResourceIdChanging(System.Nullable<int> value);
        
        partial void OnDoneChanged();
        
        partial void OnDoneChanging(bool value);
        
        partial void OnExportToCalendarChanged();
        
        partial void OnExportToCalendarChanging(bool value);
        
        partial void OnResourceActivityTypeIdChanged();
        
        partial void OnResourceActivityTypeIdChanging(System.Nullable<int> value);
        
        partial void OnResourceIdChanged();
        
        partial void OnResourceIdChanging(int value);
        
        partial void OnResourceSearchIdChanged();
        
        partial void OnResourceSearchIdChanging(System.Nullable<int> value);
        
        partial void OnResponsibleResourceIdChanged();
        
        partial void OnResponsibleResourceIdChanging(System.Nullable<int> value);
        
        partial void OnRessourceActivityIdChanged();
        
        partial void OnRessourceActivityIdChanging(int value);
        
        partial void OnUpdateDateChanged();
        
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        
        partial void OnUpdateResourceIdChanged();
        
        partial void OnUpdateResourceIdChanging(System.Nullable<int> value);
        #endregion
        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="ResActivity"/>.
        /// </summary>
        public ResActivity()
        {
            // Fields keep their defaults: nullable dates and ids and ActivityText are null, Done
            // and ExportToCalendar are false, and ResourceId and RessourceActivityId are 0.
            ;
        }
        /// <summary>
        /// Holt die Entitätsenschlüssel, die diese Entitätsinstanz eindeutig identifizieren.
        /// </summary>
        /// <returns>Enthält den Primärschlüsselwert für diese Entitätsinstanz.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed id alone, so every instance still holding 0 has the same identity
            // value until a real id is stored.
            return this._ressourceActivityId;
        }
    }
    /// <summary>
    /// Defines ResActivity Pipelines
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManageme" +
        "nt")]
public sealed partial class ResActivityPipeline : Entity
    {
        
        #region Metadaten
        
        /// <summary>
        /// CompId is a plain int with no key or association attribute, and a new pipeline holds 0
        /// until it is set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// IsActive defaults to false, so a new pipeline is inactive until it is set to true.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the only key of ResActivityPipeline, set up like RessourceActivityId: generated
        /// by the database on insert and settable only as an initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                if ((this._pipelineId != value))
                {
                    this.OnPipelineIdChanging(value);
                    // As with RessourceActivityId, this setter raises only RaisePropertyChanged,
                    // with no data-member changing or changed notification around the assignment.
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaisePropertyChanged("PipelineId");
                    this.OnPipelineIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty or whitespace-only titles, and StringLength(255) rejects
        /// longer text. Both run in ValidateProperty before the field is written, so a
        /// 256-character title fails while a 255-character one passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    // The hook sees the new title before the length and Required checks run on it.
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        #endregion
        private int _compId;
        
        private bool _isActive;
        
        private int _pipelineId;
        
        private string _title;
        
        #region Erweiterbarkeitsmethoden
        /// <summary>
        /// These hooks follow the same pattern as in ResActivity: Changing before validation and
        /// storage, Changed after the notification.
        /// </summary>
        partial void OnCompIdChanged();
        
        partial void OnCompIdChanging(int value);
        
        partial void OnIsActiveChanged();
        
        partial void OnIsActiveChanging(bool value);
        
        partial void OnPipelineIdChanged();
        
        partial void OnPipelineIdChanging(int value);
        
        partial void OnTitleChanged();
        
        partial void OnTitleChanging(string value);
        #endregion
        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="ResActivityPipeline"/>.
        /// </summary>
        public ResActivityPipeline()
        {
            // A new pipeline starts with Title null, which does not meet its Required rule, with
            // PipelineId and CompId at 0, and with IsActive false.
            ;
        }
        /// <summary>
        /// Holt die Entitätsenschlüssel, die diese Entitätsinstanz eindeutig identifizieren.
        /// </summary>
        /// <returns>Enthält den Primärschlüsselwert für diese Entitätsinstanz.</returns>
        public override object GetIdentity()
        {
            // The identity is the single int from the backing field, so unsaved pipelines that
            // still hold 0 all share it.
            return this._pipelineId;
        }
        /// <summary>
        /// Gibt die Zeichenfolgendarstellung dieser Instanz zurück.
        /// </summary>
        /// <returns>Die vollqualifizierte Zeichenfolge dieser Instanz.</returns>
        public override string ToString()
        {
            // Returns Title as is, so a pipeline without a title yields null.
            return this.Title;
        }
    }
}
