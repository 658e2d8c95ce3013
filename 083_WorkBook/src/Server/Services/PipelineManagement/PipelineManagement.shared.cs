/*
 * Defines client-side WCF RIA Services entities for pipeline data: an index row, a resource entry
 * with a display name, and a log row that records a change to one column of a pipeline. Each
 * property setter skips unchanged values, then validates the value against its data annotations,
 * stores it, and raises change notifications so the owning entity set can track it. Key properties
 * use a lighter notification path than ordinary data members. GetIdentity exposes each entity's
 * key value for identity lookups. The DataContract namespace is part of the serialized contract
 * name, so it has to agree with the service's contract for entities to deserialize.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Pipeline row identified by Index, with an owning resource id, a title and an active flag.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineIndex : Entity
    {
        private int _index;
        
        private bool _isActive;
        
        private int _resourceId;
        
        private string _title;
        
        /// <summary>
        /// The key can be given when the entity is first created but not edited afterwards, and the
        /// database assigns it as an identity. RoundtripOriginal sends the original value back with
        /// updates, and ConcurrencyCheck includes it in the conflict comparison.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                // Comparing first means that assigning the current value again raises no events
                // and runs no validation.
                if ((this._index != value))
                {
                    // ValidateProperty throws when the value breaks an annotation, so an invalid
                    // key never reaches the field.
                    this.ValidateProperty("Index", value);
                    this._index = value;
                    // The key raises only a plain property-change notification, not the
                    // data-member changing and changed pair that the other properties use for edit
                    // tracking.
                    this.RaisePropertyChanged("Index");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
                    // The changing notice is raised before validation and assignment so the
                    // framework can still see the old value when it records the edit.
                    this.RaiseDataMemberChanging("IsActive");
                    // If validation throws here, the field keeps its old value.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Title is limited to 255 characters, so a 256-character value fails validation. Because
        /// there is no Required attribute, null and empty titles are accepted.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // String != compares text ordinally, so a different instance holding the same
                // characters counts as unchanged, and null-to-null assignments are ignored.
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Returns the boxed Index. This is 0 until a value is assigned, for example before the
        /// database generates the identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._index;
        }
    }
    
    /// <summary>
    /// Pairs a resource id with a display name, and ToString shows the entity as that name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineLeadSourceResourceList : Entity
    {
        private int _resourceId;
        
        private string _resourceNameText;
        
        /// <summary>
        /// This key has no DatabaseGenerated attribute, so its value must be supplied when the
        /// entity is created and cannot be changed afterwards.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// The name may be up to 513 characters, a longer limit than the 255 used for other text
        /// fields in this namespace.
        /// </summary>
        [StringLengthAttribute(513)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ResourceNameText
        {
            get
            {
                return this._resourceNameText;
            }
            set
            {
                // Setting the name to its current text is a no-op, so it raises no changing or
                // changed events.
                if ((this._resourceNameText != value))
                {
                    this.RaiseDataMemberChanging("ResourceNameText");
                    this.ValidateProperty("ResourceNameText", value);
                    this._resourceNameText = value;
                    this.RaiseDataMemberChanged("ResourceNameText");
                }
            }
        }

        /// <summary>
        /// Identity is the resource id, so two instances with the same id refer to the same
        /// resource.
        /// </summary>
        public override object GetIdentity()
        {
            return this._resourceId;
        }

        public override string ToString()
        {
            // A null name is shown as an empty string.
            return ResourceNameText ?? string.Empty;
        }
    }
    
    /// <summary>
    /// Records one change to a pipeline: which column changed, its old and new values, the
    /// pipeline's id and title, the employee id, the resource, and when it happened.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineLogDetail : Entity
    {
        private string _columnName;
        
        private int _employeeId;

        private DateTime _logDate;

        private string _newValue;

        private string _oldValue;

        private int _pipelineId;

        private string _pipelineTitle;

        private int _recId;

        private string _resource;

        /// <summary>
        /// Required rejects null and, with its default settings, empty strings. Combined with the
        /// 255-character limit, a valid ColumnName has between 1 and 255 characters.
        /// </summary>
        [RequiredAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ColumnName
        {
            get
            {
                return this._columnName;
            }
            set
            {
                if ((this._columnName != value))
                {
                    this.RaiseDataMemberChanging("ColumnName");
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaiseDataMemberChanged("ColumnName");
                }
            }
        }
        
        /// <summary>
        /// EmployeeId has no range check, so 0 or negative ids pass validation.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int EmployeeId
        {
            get
            {
                return this._employeeId;
            }
            set
            {
                if ((this._employeeId != value))
                {
                    this.RaiseDataMemberChanging("EmployeeId");
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaiseDataMemberChanged("EmployeeId");
                }
            }
        }

        /// <summary>
        /// DateTime != compares only ticks and ignores Kind. A UTC and a local value with the same
        /// ticks therefore count as equal, and the assignment is skipped.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public DateTime LogDate
        {
            get
            {
                return this._logDate;
            }
            set
            {
                if ((this._logDate != value))
                {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }

        /// <summary>
        /// NewValue and OldValue have no length limit and no Required attribute, so a value added
        /// for the first time can have a null OldValue, and a removed value can have a null
        /// NewValue.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        public string NewValue
        {
            get
            {
                return this._newValue;
            }
            set
            {
                if ((this._newValue != value))
                {
                    this.RaiseDataMemberChanging("NewValue");
                    this.ValidateProperty("NewValue", value);
                    this._newValue = value;
                    this.RaiseDataMemberChanged("NewValue");
                }
            }
        }

        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public string OldValue
        {
            get
            {
                return this._oldValue;
            }
            set
            {
                if ((this._oldValue != value))
                {
                    this.RaiseDataMemberChanging("OldValue");
                    this.ValidateProperty("OldValue", value);
                    this._oldValue = value;
                    this.RaiseDataMemberChanged("OldValue");
                }
            }
        }

        /// <summary>
        /// PipelineId is a plain integer with no key or range attribute, so 0 is accepted.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }

        /// <summary>
        /// PipelineTitle is required, so null or empty fails, but unlike ColumnName it has no
        /// length limit.
        /// </summary>
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public string PipelineTitle
        {
            get
            {
                return this._pipelineTitle;
            }
            set
            {
                if ((this._pipelineTitle != value))
                {
                    this.RaiseDataMemberChanging("PipelineTitle");
                    this.ValidateProperty("PipelineTitle", value);
                    this._pipelineTitle = value;
                    this.RaiseDataMemberChanged("PipelineTitle");
                }
            }
        }

        /// <summary>
        /// RecId is this entity's key, generated by the database and set only at creation. Before
        /// the server assigns it, it stays 0.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Resource is free text of up to 255 characters and may be null, unlike the integer
        /// ResourceId on the other entities.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
        public string Resource
        {
            get
            {
                return this._resource;
            }
            set
            {
                if ((this._resource != value))
                {
                    this.RaiseDataMemberChanging("Resource");
                    this.ValidateProperty("Resource", value);
                    this._resource = value;
                    this.RaiseDataMemberChanged("Resource");
                }
            }
        }

        /// <summary>
        /// Returns the boxed RecId, which is the value used for identity lookups of log rows.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
