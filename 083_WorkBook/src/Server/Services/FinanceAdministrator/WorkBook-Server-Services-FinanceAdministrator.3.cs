/*
 * Holds two client-side data types for a finance administrator service. Both are serialized
 * through DataContract with the given namespace and built on the RIA Services client base classes.
 * GetFinJournalEntryApproverListResult is an Entity whose identity is its RecordID.
 * GetFinProjectPostingStuff is a ComplexObject with no identity of its own that carries a string,
 * a nullable number and a list. Every property setter follows the same path: on a real change it
 * raises a changing notice, validates, stores the field and raises a changed notice.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    // using WorkBook.Server.Services.Business; (namespace held by no part)
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class GetFinJournalEntryApproverListResult : Entity {
        
        /// <summary>
        /// The backing fields are written only through their property setters, so every change
        /// passes the notice and validation steps. The nullable fields start as null and RecordID
        /// starts at 0.
        /// </summary>
        private System.Nullable<System.DateTime> _approveDate;
        
        private string _icon;
        
        private System.Nullable<bool> _isRequered;
        
        private int _recordID;
        
        private System.Nullable<int> _resourceID;
        
        private string _resourceName;
        
        private string _roleDescr;
        
        private System.Nullable<int> _roleID;
        
        public GetFinJournalEntryApproverListResult() {
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> ApproveDate {
            get {
                return this._approveDate;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._approveDate;
                // A change is seen when exactly one side has a value, or when both have values
                // that differ. Null to 5 passes, while 5 to 5 and null to null do not, so
                // assigning the same value again raises no events.
                if ((oldValue.HasValue != value.HasValue)
                            || ((oldValue.HasValue && value.HasValue)
                            && (oldValue.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    // Changing is raised before validation and the store, and Changed after, so
                    // listeners see the old value on the first notice and the new one on the
                    // second. If ValidateProperty throws, the field keeps its old value and no
                    // Changed notice follows.
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }
        
        [DataMember()]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                // String != compares text, not instances, so an equal string from elsewhere raises
                // nothing, while null versus an empty string counts as a change.
                if ((this._icon != value)) {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> IsRequered {
            get {
                return this._isRequered;
            }
            set {
                System.Nullable<bool> oldValue = this._isRequered;
                if ((oldValue.HasValue != value.HasValue)
                            || ((oldValue.HasValue && value.HasValue)
                            && (oldValue.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.RaiseDataMemberChanging("IsRequered");
                    this.ValidateProperty("IsRequered", value);
                    this._isRequered = value;
                    this.RaiseDataMemberChanged("IsRequered");
                }
            }
        }
        
        /// <summary>
        /// The key is RecordID alone. It may be given a first value but is not editable afterwards,
        /// and its original value is kept for the round trip back to the service.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                // Unlike the other setters, this one raises only RaisePropertyChanged and no
                // DataMemberChanging/DataMemberChanged pair.
                if ((this._recordID != value)) {
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> ResourceID {
            get {
                return this._resourceID;
            }
            set {
                System.Nullable<int> oldValue = this._resourceID;
                if ((oldValue.HasValue != value.HasValue)
                            || ((oldValue.HasValue && value.HasValue)
                            && (oldValue.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.RaiseDataMemberChanging("ResourceID");
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaiseDataMemberChanged("ResourceID");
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
        public string RoleDescr {
            get {
                return this._roleDescr;
            }
            set {
                if ((this._roleDescr != value)) {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> RoleID {
            get {
                return this._roleID;
            }
            set {
                System.Nullable<int> oldValue = this._roleID;
                if ((oldValue.HasValue != value.HasValue)
                            || ((oldValue.HasValue && value.HasValue)
                            && (oldValue.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
        /// <summary>
        /// Returns the boxed RecordID, so two instances with the same RecordID share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this.RecordID;
        }
    }
    
    /// <summary>
    /// Unlike the entity above, this type is a ComplexObject with no key and no GetIdentity, so it
    /// is a value carried inside other data rather than a tracked record.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class GetFinProjectPostingStuff : ComplexObject {
        
        private string _infoErrorMsg;
        
        private System.Nullable<int> _infoErrorNo;
        
        /// <summary>
        /// The getter returns this same list object, so callers reading Stuff can add or remove
        /// items without going through the setter.
        /// </summary>
        private System.Collections.Generic.List<FinProjectPostingSimulationSnot> _stuff;
        
        public GetFinProjectPostingStuff() {
        }
        
        [DataMember()]
        public string InfoErrorMsg {
            get {
                return this._infoErrorMsg;
            }
            set {
                if ((this._infoErrorMsg != value)) {
                    this.RaiseDataMemberChanging("InfoErrorMsg");
                    this.ValidateProperty("InfoErrorMsg", value);
                    this._infoErrorMsg = value;
                    this.RaiseDataMemberChanged("InfoErrorMsg");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> InfoErrorNo {
            get {
                return this._infoErrorNo;
            }
            set {
                System.Nullable<int> oldValue = this._infoErrorNo;
                if ((oldValue.HasValue != value.HasValue)
                            || ((oldValue.HasValue && value.HasValue)
                            && (oldValue.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.RaiseDataMemberChanging("InfoErrorNo");
                    this.ValidateProperty("InfoErrorNo", value);
                    this._infoErrorNo = value;
                    this.RaiseDataMemberChanged("InfoErrorNo");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps controls that build their fields automatically from
        /// properties from showing this list.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<FinProjectPostingSimulationSnot> Stuff {
            get {
                return this._stuff;
            }
            set {
                // The list is compared by reference. Assigning a new list with the same items
                // raises the notices, while adding or removing items in the current list raises
                // none.
                if ((this._stuff != value)) {
                    this.RaiseDataMemberChanging("Stuff");
                    this.ValidateProperty("Stuff", value);
                    this._stuff = value;
                    this.RaiseDataMemberChanged("Stuff");
                }
            }
        }
    }
}
