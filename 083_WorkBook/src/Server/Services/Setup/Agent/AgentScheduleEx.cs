/*
 * Represents one schedule entry for an agent as a RIA Services entity identified by the integer
 * Key. Each non-key setter compares against the stored value and, on a real change, raises the
 * data-member changing event, validates, stores and raises the changed event, so the entity
 * records the edit. No member carries ConcurrencyCheck, only Key carries RoundtripOriginal, and
 * none carries Required or StringLength, so no member is checked for presence or length.
 */
namespace WorkBook.Server.Services.Setup.Agent {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class AgentScheduleEx : Entity {
        
        private int _agentId;
        
        private string _comment;
        
        private bool _isActive;
        
        private bool _isRunning;
        
        private int _key;
        
        private Nullable<System.DateTime> _nextRunDate;
        
        private System.Guid _parentKey;
        
        private Nullable<int> _repeatInterval;

        public AgentScheduleEx() {
        }
        
        /// <summary>
        /// AgentId is tracked as a plain integer and carries no Association attribute.
        /// </summary>
        [DataMember()]
        public int AgentId {
            get {
                return this._agentId;
            }
            set {
                if ((this._agentId != value)) {
                    this.RaiseDataMemberChanging("AgentId");
                    this.ValidateProperty("AgentId", value);
                    this._agentId = value;
                    this.RaiseDataMemberChanged("AgentId");
                }
            }
        }
        
        [DataMember()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Setting IsActive to its current value does nothing; each actual flip raises both
                // change events.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        public bool IsRunning {
            get {
                return this._isRunning;
            }
            set {
                // IsRunning is set independently of IsActive; neither setter touches the other
                // flag.
                if ((this._isRunning != value)) {
                    this.RaiseDataMemberChanging("IsRunning");
                    this.ValidateProperty("IsRunning", value);
                    this._isRunning = value;
                    this.RaiseDataMemberChanged("IsRunning");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int Key {
            get {
                return this._key;
            }
            set {
                // Key can be set only as an initial value, and its setter raises only
                // PropertyChanged, skipping the data-member change events.
                if ((this._key != value)) {
                    this.ValidateProperty("Key", value);
                    this._key = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> NextRunDate {
            get {
                return this._nextRunDate;
            }
            set {
                // Nullable comparison: null to null is no change, null to a date is a change, and
                // two equal dates are no change.
                if ((this._nextRunDate != value)) {
                    this.RaiseDataMemberChanging("NextRunDate");
                    this.ValidateProperty("NextRunDate", value);
                    this._nextRunDate = value;
                    this.RaiseDataMemberChanged("NextRunDate");
                }
            }
        }
        
        [DataMember()]
        public System.Guid ParentKey {
            get {
                return this._parentKey;
            }
            set {
                // Guid comparison is by value, so assigning an equal Guid raises nothing.
                if ((this._parentKey != value)) {
                    this.RaiseDataMemberChanging("ParentKey");
                    this.ValidateProperty("ParentKey", value);
                    this._parentKey = value;
                    this.RaiseDataMemberChanged("ParentKey");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> RepeatInterval {
            get {
                return this._repeatInterval;
            }
            set {
                // null and 0 differ here: changing RepeatInterval from null to 0 runs validation
                // and raises both events.
                if ((this._repeatInterval != value)) {
                    this.RaiseDataMemberChanging("RepeatInterval");
                    this.ValidateProperty("RepeatInterval", value);
                    this._repeatInterval = value;
                    this.RaiseDataMemberChanged("RepeatInterval");
                }
            }
        }

        /// <summary>
        /// Identity is Key alone; the other members, ParentKey included, play no part in it.
        /// </summary>
        public override object GetIdentity() {
            return this._key;
        }
    }
}
