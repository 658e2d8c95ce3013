/*
 * Holds one approver row as a client-side RIA Services entity, with each value kept in a private
 * field and exposed through a data-member property. Every setter except RecordID follows the same
 * sequence: skip when the new value equals the current one, announce the coming change, validate,
 * store, then announce the finished change, so change tracking and bound views see each real edit
 * once. RecordID is the key and feeds GetIdentity, which the entity set uses to recognise the same
 * row. Its setter only validates and raises a plain property-changed notice.
 */
namespace WorkBook.Server.Services.JobBook.InvoiceApporval
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The namespace string must match the data contract namespace the server gives this type, or
    /// the serialized members would not bind to these properties on deserialization.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.InvoiceApporval")]
    public sealed class ApproverList : Entity
    {
        /// <summary>
        /// Backing fields hold the raw values; writing them directly skips validation and change
        /// notification, so other code should go through the properties.
        /// </summary>
        private System.Nullable<System.DateTime> _approveDate;
        
        private string _icon;
        
        private System.Nullable<bool> _isDeleted;
        
        private System.Nullable<bool> _isRequered;
        
        private System.Nullable<int> _priority;
        
        private int _recordID;
        
        private string _rejectComment;
        
        private System.Nullable<System.DateTime> _rejectDate;
        
        private string _rejectResourceName;
        
        private System.Nullable<int> _resourceID;
        
        private string _resourceName;
        
        private string _roleDescr;
        
        private System.Nullable<int> _roleID;
        
        private int _rowId;
        
        /// <summary>
        /// Leaves every field at its default: the nullable ones null, and RecordID and RowId at 0.
        /// </summary>
        public ApproverList()
        {
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                // The comparison is lifted for nullables: null against null counts as equal and
                // raises nothing, while null to a date, or a date back to null, counts as a
                // change.
                if ((this._approveDate != value))
                {
                    // The changing notice comes before the assignment so the entity can capture
                    // the original value for change tracking before it is overwritten.
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                // Strings are compared by value with an ordinal, case-sensitive test, so assigning
                // the same text again raises nothing, but changing only its case counts as an
                // edit.
                if ((this._icon != value))
                {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                // A nullable flag with three states: null, false and true are each distinct, so
                // moving between any two of them counts as a change.
                if ((this._isDeleted != value))
                {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsRequered
        {
            get
            {
                return this._isRequered;
            }
            set
            {
                if ((this._isRequered != value))
                {
                    this.RaiseDataMemberChanging("IsRequered");
                    this.ValidateProperty("IsRequered", value);
                    this._isRequered = value;
                    this.RaiseDataMemberChanged("IsRequered");
                }
            }
        }
        
        /// <summary>
        /// Null is distinct from 0 here, so setting 0 on an unset priority is a real change and
        /// raises both notices.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// RecordID is the entity key; Editable(false) with AllowInitialValue allows a value on a
        /// new entity but not later edits, and RoundtripOriginal sends the original value back with
        /// submitted changes.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                if ((this._recordID != value))
                {
                    // Unlike the other setters there is no data-member changing notice, so
                    // assigning the key does not go through the data-member change path; only
                    // validation and a property-changed notice happen.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string RejectComment
        {
            get
            {
                return this._rejectComment;
            }
            set
            {
                if ((this._rejectComment != value))
                {
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
                if ((this._rejectDate != value))
                {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string RejectResourceName
        {
            get
            {
                return this._rejectResourceName;
            }
            set
            {
                if ((this._rejectResourceName != value))
                {
                    this.RaiseDataMemberChanging("RejectResourceName");
                    this.ValidateProperty("RejectResourceName", value);
                    this._rejectResourceName = value;
                    this.RaiseDataMemberChanged("RejectResourceName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> ResourceID
        {
            get
            {
                return this._resourceID;
            }
            set
            {
                if ((this._resourceID != value))
                {
                    this.RaiseDataMemberChanging("ResourceID");
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaiseDataMemberChanged("ResourceID");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string RoleDescr
        {
            get
            {
                return this._roleDescr;
            }
            set
            {
                if ((this._roleDescr != value))
                {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> RoleID
        {
            get
            {
                return this._roleID;
            }
            set
            {
                if ((this._roleID != value))
                {
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            // RowId is a plain int, not the key, so unlike RecordID it uses the full
            // change-tracked path; moving it from 0 to 3 raises both the changing and changed
            // notices.
            set
            {
                if ((this._rowId != value))
                {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Returns the key as the identity, so two instances with the same RecordID, say 42, are
        /// taken as the same row by the entity set, and new instances share identity 0 until
        /// RecordID is set.
        /// </summary>
        public override object GetIdentity()
        {
            return _recordID;
        }
    }
}
