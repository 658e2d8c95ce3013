/*
 * Holds one row of the GetTimeRegApproverList result as a client-side Entity tracked by a WCF RIA
 * Services DomainContext. Apart from the key, every member is a string or a nullable value and
 * starts as null. The int RowId is both the key and the identity. Each non-key setter skips
 * unchanged values, raises the changing notification, validates, stores and raises the changed
 * notification, while the RowId setter raises only a plain property-changed notification.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    ///This class represents an entity, and is used by the DomainContext.
    ///</summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetTimeRegApproverListResult : Entity
    {
        
        /// <summary>
        /// ApproveDate and RejectDate are separate nullable fields; nothing in this class stops
        /// both from being set at once.
        /// </summary>
        private System.Nullable<System.DateTime> _approveDate;
        
        private string _icon;
        
        /// <summary>
        /// IsDeleted has three states: true, false or null. Test it with == true, because a direct
        /// cast to bool throws when it is null.
        /// </summary>
        private System.Nullable<bool> _isDeleted;
        
        private System.Nullable<int> _recordId;
        
        private string _rejectComment;
        
        private System.Nullable<System.DateTime> _rejectDate;
        
        private System.Nullable<int> _resourceId;
        
        private System.Nullable<int> _roleId;
        
        /// <summary>
        /// _rowId is a plain int, so an unset key is 0, not null, and GetIdentity then returns a
        /// boxed 0.
        /// </summary>
        private int _rowId;
        
        #region Extensibility Method Definitions
        
        #endregion
        
        
        public GetTimeRegApproverListResult()
        {
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                // The lifted != treats two nulls as equal, so assigning null to an unset date
                // raises nothing.
                if ((this._approveDate != value))
                {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }
        
        [DataMember()]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                // Strings are compared by contents, so an equal icon string causes no
                // notification.
                if ((this._icon != value))
                {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                if ((this._isDeleted != value))
                {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Nullable int comparison: 5 against null counts as a change, and null against
                // null does not.
                if ((this._recordId != value))
                {
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
        public System.Nullable<int> ResourceId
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
        
        [DataMember()]
        public System.Nullable<int> RoleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                if ((this._roleId != value))
                {
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                }
            }
        }
        
        /// <summary>
        /// RowId is the key. It can be given a value while the entity is first set up but not
        /// edited afterwards, and its original value goes back with changes.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                // Only a property-changed notification follows the store, with validation first,
                // so an edit that passes the check still skips the data-member changing path.
                if ((this._rowId != value))
                {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
               
        /// <summary>
        /// Returns the boxed int key, so two rows with RowId 7 share the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _rowId;
        }
    }
}
