/*
 * Defines three client-side entity types for a creditor invoice entry service: an employee list
 * row, a change-log row and a message row, each derived from the RIA Services Entity base class.
 * Every property setter follows the same steps: skip an unchanged value, run ValidateProperty
 * against the property's attributes, store the field, then raise the change notification. Key
 * properties raise only PropertyChanged, while other data members go through the
 * RaiseDataMemberChanging/RaiseDataMemberChanged pair that lets the base Entity track the edit.
 * Each class overrides GetIdentity with its key property, so the entity set uses that value to
 * decide whether two instances are the same entity.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry {
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".CreditorInvoiceEntry")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    public sealed class EmpListBasic : global::System.ServiceModel.DomainServices.Client.Entity {
        private int _empId;
        private string _empName;
        private bool _isActive;
        private string _resIni;
        private int _sortOrder;
        private System.Nullable<int> _userAcountType;

        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be set while the entity is first
        /// being filled but not edited afterwards, and the setter's ValidateProperty call enforces
        /// this along with the other attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            // The key setter has no RaiseDataMemberChanging/RaiseDataMemberChanged pair, so
            // assigning an id is announced only through PropertyChanged and not tracked as a
            // change to the entity's data.
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and StringLength(257) rejects
        /// longer strings; a name of 258 characters fails in ValidateProperty before the field is
        /// written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(257)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // The string != test is an ordinal value comparison, so "Smith" to "smith" counts
                // as a change, while assigning an identical string raises no events and skips
                // validation.
                if ((this._empName != value)) {
                    // Changing is raised before validation and the write so the base Entity can
                    // capture the prior state; Changed follows only after the new value is stored.
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// ResIni has a length limit but no Required, so null or an empty string passes validation
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(52)]
        public string ResIni {
            get {
                return this._resIni;
            }
            set {
                if ((this._resIni != value)) {
                    this.RaiseDataMemberChanging("ResIni");
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        /// <summary>
        /// UserAcountType is the only nullable member of this entity, and null is a valid value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                // The lifted != on int? treats null and null as equal, so assigning null over null
                // does nothing, while null to 0 counts as a change and raises the events.
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        /// <summary>
        /// Returning EmpId makes it the identity: two loaded rows with EmpId 7 resolve to the same
        /// entity in the set.
        /// </summary>
        public override object GetIdentity() {
            return this.EmpId;
        }

        /// <summary>
        /// Returns EmpName unchanged, so this is null until a name is assigned.
        /// </summary>
        public override string ToString()
        {
            return this.EmpName;
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".CreditorInvoiceEntry")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    public sealed class LogEntitySet : global::System.ServiceModel.DomainServices.Client.Entity {
        private string _columnName;
        private System.DateTime _logDate;
        private string _newValue;
        private string _oldValue;
        private int _recordId;
        private System.Nullable<int> _resourceId;
        private string _resourceName;
        private string _tableName;
        private string _vouchNo;

        /// <summary>
        /// Every member carries ConcurrencyCheck and RoundtripOriginal, so original values are sent
        /// back with an update and compared for concurrency.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string ColumnName {
            get {
                return this._columnName;
            }
            set {
                if ((this._columnName != value)) {
                    this.RaiseDataMemberChanging("ColumnName");
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaiseDataMemberChanged("ColumnName");
                }
            }
        }
        
        /// <summary>
        /// LogDate has no validation attributes, so ValidateProperty only checks the entity's
        /// general editability rules for it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime LogDate {
            get {
                return this._logDate;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged and the stored Kind is kept.
                if ((this._logDate != value)) {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }
        
        /// <summary>
        /// Required on NewValue and OldValue means a log row cannot hold an empty or
        /// whitespace-only value on either side of a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string NewValue {
            get {
                return this._newValue;
            }
            set {
                if ((this._newValue != value)) {
                    this.RaiseDataMemberChanging("NewValue");
                    this.ValidateProperty("NewValue", value);
                    this._newValue = value;
                    this.RaiseDataMemberChanged("NewValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string OldValue {
            get {
                return this._oldValue;
            }
            set {
                if ((this._oldValue != value)) {
                    this.RaiseDataMemberChanging("OldValue");
                    this.ValidateProperty("OldValue", value);
                    this._oldValue = value;
                    this.RaiseDataMemberChanged("OldValue");
                }
            }
        }
        
        /// <summary>
        /// RecordId follows the same key pattern as EmpId: settable at first, then read-only and
        /// excluded from data-member change tracking.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// ResourceId is optional, but ResourceName is Required, so a row may carry a name without
        /// an id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string TableName {
            get {
                return this._tableName;
            }
            set {
                if ((this._tableName != value)) {
                    this.RaiseDataMemberChanging("TableName");
                    this.ValidateProperty("TableName", value);
                    this._tableName = value;
                    this.RaiseDataMemberChanged("TableName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        /// <summary>
        /// RecordId alone is the identity, so rows with equal RecordId values collapse to one
        /// entity even when their TableName differs.
        /// </summary>
        public override object GetIdentity() {
            return this.RecordId;
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".CreditorInvoiceEntry")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    public sealed class MessageEntitySet : global::System.ServiceModel.DomainServices.Client.Entity {
        private System.DateTime _messageDate;
        private string _messageText;
        private System.Nullable<System.DateTime> _readDate;
        private string _ressName;
        
        /// <summary>
        /// MessageDate is the key, so it follows the key setter pattern and can be set initially
        /// but not edited later.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.DateTime MessageDate {
            get {
                return this._messageDate;
            }
            set {
                // Because the key is a DateTime compared by ticks, resetting it to the same
                // instant with a different Kind is skipped.
                if ((this._messageDate != value)) {
                    this.ValidateProperty("MessageDate", value);
                    this._messageDate = value;
                    this.RaisePropertyChanged("MessageDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string MessageText {
            get {
                return this._messageText;
            }
            set {
                if ((this._messageText != value)) {
                    this.RaiseDataMemberChanging("MessageText");
                    this.ValidateProperty("MessageText", value);
                    this._messageText = value;
                    this.RaiseDataMemberChanged("MessageText");
                }
            }
        }
        
        /// <summary>
        /// ReadDate is nullable; null is a valid value, and the lifted != treats null to null as no
        /// change but null to a date as one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> ReadDate {
            get {
                return this._readDate;
            }
            set {
                // Changing raised first lets the base Entity record the prior ReadDate before the
                // new value replaces it.
                if ((this._readDate != value)) {
                    this.RaiseDataMemberChanging("ReadDate");
                    this.ValidateProperty("ReadDate", value);
                    this._readDate = value;
                    this.RaiseDataMemberChanged("ReadDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string RessName {
            get {
                return this._ressName;
            }
            set {
                if ((this._ressName != value)) {
                    this.RaiseDataMemberChanging("RessName");
                    this.ValidateProperty("RessName", value);
                    this._ressName = value;
                    this.RaiseDataMemberChanged("RessName");
                }
            }
        }
        /// <summary>
        /// The identity is the timestamp itself, so two messages with exactly the same MessageDate
        /// ticks are treated as one entity in the set.
        /// </summary>
        public override object GetIdentity() {
            return this.MessageDate;
        }
    }
}
