/*
 * Defines a client-side WCF RIA Services entity holding one resource activity record. The record
 * covers the activity's date, text and done flag, the last update's date and name, category and
 * icon ids, contact text, resource and resource type details, and the responsible person, keyed by
 * RessourceActivityId. Every setter except the key's runs the same sequence: skip an unchanged
 * value, raise the data-member changing notification, validate the incoming value, store it, then
 * raise the changed notification. This lets the base Entity's change tracking and validation see
 * each edit. Each property is a data contract member marked RoundtripOriginal and
 * ConcurrencyCheck.
 */
namespace WorkBook.Server.Services.Setup
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ResourceActivityList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class ResourceActivityList : Entity
    {
        
        /// <summary>
        /// Backing fields. The Nullable&lt;T&gt; ones can hold no value. _activityDone, _resourceId
        /// and _resourceTypeId start at false or 0 until something assigns them.
        /// </summary>
        private System.Nullable<System.DateTime> _activityDate;
        
        private bool _activityDone;
        
        private string _activityText;
        
        private System.Nullable<System.DateTime> _activityUpdateDate;
        
        private string _activityUpdateName;
        
        private System.Nullable<int> _categoryId;
        
        private string _contact;
        
        private System.Nullable<int> _iconID;
        
        private string _resourceActivitySource;
        
        private string _resourceActivityTypeDescr;
        
        private System.Nullable<int> _resourceActivityTypeId;
        
        private string _resourceAndPhone;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private System.Nullable<int> _resourceSearchId;
        
        private string _resourceTypeDescr;
        
        private string _resourceTypeIconFileName;
        
        private short _resourceTypeId;
        
        private System.Nullable<int> _responsibleEmpId;
        
        private string _responsibleName;
        
        private int _ressourceActivityId;

        /// <summary>
        /// DataMember puts the value into the serialized contract. RoundtripOriginal keeps the
        /// value as first loaded so it travels back with a submitted change, and ConcurrencyCheck
        /// has that original compared when the change is submitted. Every property in this class
        /// carries these three attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityDate
        {
            get
            {
                return this._activityDate;
            }
            set
            {
                // The lifted comparison on Nullable<DateTime> treats null against null as equal,
                // so assigning null twice raises nothing, while null against any date counts as a
                // change.
                if ((this._activityDate != value))
                {
                    // Raised before the field is overwritten, so the base Entity is told of the
                    // edit while the old value is still in place.
                    this.RaiseDataMemberChanging("ActivityDate");
                    // Validation runs against the incoming value, not the stored one, because the
                    // field has not been written yet.
                    this.ValidateProperty("ActivityDate", value);
                    this._activityDate = value;
                    // Raised only after the field holds the new value, so a listener that reads
                    // the property back gets the new value.
                    this.RaiseDataMemberChanged("ActivityDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActivityDone
        {
            get
            {
                return this._activityDone;
            }
            set
            {
                // Assigning the flag its current value fails this test and raises no notifications
                // at all.
                if ((this._activityDone != value))
                {
                    this.RaiseDataMemberChanging("ActivityDone");
                    this.ValidateProperty("ActivityDone", value);
                    this._activityDone = value;
                    this.RaiseDataMemberChanged("ActivityDone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                // String != compares contents, so an equal copy of the same text is ignored, but
                // null and the empty string count as different values.
                if ((this._activityText != value))
                {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-date rules as ActivityDate. Clearing a date that is already null is a
        /// no-op.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityUpdateDate
        {
            get
            {
                return this._activityUpdateDate;
            }
            set
            {
                if ((this._activityUpdateDate != value))
                {
                    this.RaiseDataMemberChanging("ActivityUpdateDate");
                    this.ValidateProperty("ActivityUpdateDate", value);
                    this._activityUpdateDate = value;
                    this.RaiseDataMemberChanged("ActivityUpdateDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) makes ValidateProperty treat anything longer than 255 characters as
        /// invalid. Null passes, since StringLength does not check null values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ActivityUpdateName
        {
            get
            {
                return this._activityUpdateName;
            }
            set
            {
                if ((this._activityUpdateName != value))
                {
                    this.RaiseDataMemberChanging("ActivityUpdateName");
                    this.ValidateProperty("ActivityUpdateName", value);
                    this._activityUpdateName = value;
                    this.RaiseDataMemberChanged("ActivityUpdateName");
                }
            }
        }
        
        /// <summary>
        /// Nullable int: going from 3 to null, or from null to 3, is a change; null to null is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CategoryId
        {
            get
            {
                return this._categoryId;
            }
            set
            {
                if ((this._categoryId != value))
                {
                    this.RaiseDataMemberChanging("CategoryId");
                    this.ValidateProperty("CategoryId", value);
                    this._categoryId = value;
                    this.RaiseDataMemberChanged("CategoryId");
                }
            }
        }
        
        /// <summary>
        /// Contact allows up to 385 characters and may be null, because it has no Required
        /// attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(385)]
        public string Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                if ((this._contact != value))
                {
                    this.RaiseDataMemberChanging("Contact");
                    this.ValidateProperty("Contact", value);
                    this._contact = value;
                    this.RaiseDataMemberChanged("Contact");
                }
            }
        }
        
        /// <summary>
        /// Optional icon id; a null value is kept as-is and compared with lifted equality like the
        /// other nullable ids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> IconID
        {
            get
            {
                return this._iconID;
            }
            set
            {
                if ((this._iconID != value))
                {
                    this.RaiseDataMemberChanging("IconID");
                    this.ValidateProperty("IconID", value);
                    this._iconID = value;
                    this.RaiseDataMemberChanged("IconID");
                }
            }
        }
        
        /// <summary>
        /// The longest text limit in this entity: up to 506 characters, null allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(506)]
        public string ResourceActivitySource
        {
            get
            {
                return this._resourceActivitySource;
            }
            set
            {
                if ((this._resourceActivitySource != value))
                {
                    this.RaiseDataMemberChanging("ResourceActivitySource");
                    this.ValidateProperty("ResourceActivitySource", value);
                    this._resourceActivitySource = value;
                    this.RaiseDataMemberChanged("ResourceActivitySource");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters, the same limit ResourceActivityType puts on ActivityName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ResourceActivityTypeDescr
        {
            get
            {
                return this._resourceActivityTypeDescr;
            }
            set
            {
                if ((this._resourceActivityTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("ResourceActivityTypeDescr");
                    this.ValidateProperty("ResourceActivityTypeDescr", value);
                    this._resourceActivityTypeDescr = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Optional type id; unlike ResourceTypeId further down it is an int and may be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("ResourceActivityTypeId");
                    this.ValidateProperty("ResourceActivityTypeId", value);
                    this._resourceActivityTypeId = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeId");
                }
            }
        }
        
        /// <summary>
        /// Same 385-character limit as Contact; optional.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(385)]
        public string ResourceAndPhone
        {
            get
            {
                return this._resourceAndPhone;
            }
            set
            {
                if ((this._resourceAndPhone != value))
                {
                    this.RaiseDataMemberChanging("ResourceAndPhone");
                    this.ValidateProperty("ResourceAndPhone", value);
                    this._resourceAndPhone = value;
                    this.RaiseDataMemberChanged("ResourceAndPhone");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a newly created instance reports 0 here until a value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Required rejects null and, with the DataAnnotations default of AllowEmptyStrings false,
        /// also empty or whitespace-only text. StringLength then caps the name at 255 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Optional search id with the same null-aware change test as the other nullable ints.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("ResourceSearchId");
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaiseDataMemberChanged("ResourceSearchId");
                }
            }
        }
        
        /// <summary>
        /// Optional description of up to 255 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ResourceTypeDescr
        {
            get
            {
                return this._resourceTypeDescr;
            }
            set
            {
                if ((this._resourceTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("ResourceTypeDescr");
                    this.ValidateProperty("ResourceTypeDescr", value);
                    this._resourceTypeDescr = value;
                    this.RaiseDataMemberChanged("ResourceTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 25 characters: a 26-character file name or an empty string are both
        /// invalid, while "a.png" passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(25)]
        public string ResourceTypeIconFileName
        {
            get
            {
                return this._resourceTypeIconFileName;
            }
            set
            {
                if ((this._resourceTypeIconFileName != value))
                {
                    this.RaiseDataMemberChanging("ResourceTypeIconFileName");
                    this.ValidateProperty("ResourceTypeIconFileName", value);
                    this._resourceTypeIconFileName = value;
                    this.RaiseDataMemberChanged("ResourceTypeIconFileName");
                }
            }
        }
        
        /// <summary>
        /// Stored as short, so callers holding an int must cast. Values outside -32768 to 32767
        /// cannot be represented.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short ResourceTypeId
        {
            get
            {
                return this._resourceTypeId;
            }
            set
            {
                if ((this._resourceTypeId != value))
                {
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }
        
        /// <summary>
        /// Optional employee id; null means no value was supplied.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResponsibleEmpId
        {
            get
            {
                return this._responsibleEmpId;
            }
            set
            {
                if ((this._responsibleEmpId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                }
            }
        }
        
        /// <summary>
        /// Optional, up to 255 characters, unlike ResourceName, which is Required.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ResponsibleName
        {
            get
            {
                return this._responsibleName;
            }
            set
            {
                if ((this._responsibleName != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// Key makes this the entity's identity. Editable(false, AllowInitialValue=true) permits
        /// the value to be given when the entity is first populated but marks it as not editable
        /// afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int RessourceActivityId
        {
            get
            {
                return this._ressourceActivityId;
            }
            set
            {
                if ((this._ressourceActivityId != value))
                {
                    // This setter raises only PropertyChanged, with no data-member
                    // changing/changed pair around the write, so the key goes through validation
                    // and property notification only.
                    this.ValidateProperty("RessourceActivityId", value);
                    this._ressourceActivityId = value;
                    this.RaisePropertyChanged("RessourceActivityId");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key, so the entity's identity is RessourceActivityId alone. Two
        /// instances with the same id count as the same entity in the client's entity sets.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressourceActivityId;
        }
    }
}
