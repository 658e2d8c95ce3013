/*
 * Carries one row of the mobile time-entry task list as a client entity, pairing a task id and
 * text with a phase name. RowId, not TaskId, is the key and the identity, so two rows with equal
 * TaskId but different RowId stay separate entities. Each setter checks for a change, validates,
 * stores and raises notices in that order.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Mobile {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// This must match the service's contract namespace for the serializer to map these members.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Mobile")]
    public sealed class GetJobTaskListForTimeEntryMobileResult : Entity {
        private string _phaseName;
        private int _rowId;
        private int _taskId;
        private string _taskText;
        [DataMemberAttribute()]
        public string PhaseName {
            get {
                return this._phaseName;
            }
            set {
                if ((this._phaseName != value)) {
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                }
            }
        }
        
        /// <summary>
        /// Its Editable attribute lets RowId take an initial value only, and its setter raises just
        /// a property-changed notice.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// TaskId is an ordinary data member: changing it raises the changing/changed pair but
        /// leaves the identity untouched.
        /// </summary>
        [DataMemberAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RowId. For example, rows with RowId 3 and 4 that both have TaskId 10
        /// count as two entities.
        /// </summary>
        public override object GetIdentity() {
            return this._rowId;
        }
    }
}
#pragma warning restore 1591
