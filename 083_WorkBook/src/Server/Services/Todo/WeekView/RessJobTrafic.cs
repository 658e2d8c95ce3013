/*
 * Holds one RessJobTrafic row on the client as a WCF RIA Services entity. The row is keyed by
 * RessId and carries nullable ids, a nullable short and a start/end time pair. Each non-key setter
 * follows the same sequence: skip an unchanged value, call the partial changing hook, notify
 * change tracking, validate, store, then raise the changed notification and hook. RessId uses
 * RaisePropertyChanged instead and is what GetIdentity returns. Every property is marked
 * ConcurrencyCheck and RoundtripOriginal, so original values travel back with a submit for
 * comparison on the server.
 */
namespace WorkBook.Server.Services.Todo.WeekView {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'RessJobTrafic' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.WeekView")]
    public sealed partial class RessJobTrafic : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        #region Initialization
    
        /// <summary>
        /// Initializes a new instance of the <see cref="RessJobTrafic"/> class.
        /// </summary>
        public RessJobTrafic() {
            // If no part implements OnCreated, this call is compiled away. A new instance then has
            // every nullable field null and RessId at 0.
            this.OnCreated();
        }

        #endregion
    
        #region Entity Properties
        
        private System.Nullable<int> _aid;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> AID {
            get {
                return this._aid;
            }
            set {
                // The lifted != on Nullable<int> treats null as a value. Going from null to null
                // is no change and does nothing, while null to 5 or 5 to null counts as a change
                // and runs the whole sequence.
                if ((this._aid != value)) {
                    this.OnAIDChanging(value);
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        partial void OnAIDChanging(System.Nullable<int> value);
        partial void OnAIDChanged();
        
        /// <summary>
        /// dtmEnd and dtmStart are both nullable and independent. No check here requires one when
        /// the other is set, or orders them.
        /// </summary>
        private System.Nullable<System.DateTime> _dtmEnd;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> dtmEnd {
            get {
                return this._dtmEnd;
            }
            set {
                if ((this._dtmEnd != value)) {
                    this.OndtmEndChanging(value);
                    this.RaiseDataMemberChanging("dtmEnd");
                    // Validation runs after RaiseDataMemberChanging, so the change-tracking notice
                    // has already gone out. If validation throws, the assignment below is skipped
                    // and the field keeps its prior value.
                    this.ValidateProperty("dtmEnd", value);
                    this._dtmEnd = value;
                    this.RaiseDataMemberChanged("dtmEnd");
                    this.OndtmEndChanged();
                }
            }
        }
        partial void OndtmEndChanging(System.Nullable<System.DateTime> value);
        partial void OndtmEndChanged();
        
        private System.Nullable<System.DateTime> _dtmStart;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> dtmStart {
            get {
                return this._dtmStart;
            }
            set {
                if ((this._dtmStart != value)) {
                    this.OndtmStartChanging(value);
                    this.RaiseDataMemberChanging("dtmStart");
                    this.ValidateProperty("dtmStart", value);
                    this._dtmStart = value;
                    this.RaiseDataMemberChanged("dtmStart");
                    this.OndtmStartChanged();
                }
            }
        }
        partial void OndtmStartChanging(System.Nullable<System.DateTime> value);
        partial void OndtmStartChanged();
        
        private System.Nullable<int> _jobID;
        
        /// <summary>
        /// JobID, TaskID and TaskResId are plain nullable values in this class. It declares no
        /// association that resolves them to other entities.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> JobID {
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
        partial void OnJobIDChanging(System.Nullable<int> value);
        partial void OnJobIDChanged();
        
        private int _ressId;
        
        /// <summary>
        /// RessId is the only key and the only non-nullable property here, so a new instance starts
        /// with key 0. Its setter skips the data-member changing notice and announces the change
        /// with RaisePropertyChanged. Editable(false, AllowInitialValue=true) allows setting a
        /// first value but marks the key not editable after that.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int RessId {
            get {
                return this._ressId;
            }
            set {
                if ((this._ressId != value)) {
                    this.OnRessIdChanging(value);
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaisePropertyChanged("RessId");
                    this.OnRessIdChanged();
                }
            }
        }
        partial void OnRessIdChanging(int value);
        partial void OnRessIdChanged();
        
        private System.Nullable<short> _suppTxtRequested;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<short> SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                // Nullable<short> compares the same way as the nullable ints above. A move between
                // null and any number, including 0, counts as a change.
                if ((this._suppTxtRequested != value)) {
                    this.OnSuppTxtRequestedChanging(value);
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                    this.OnSuppTxtRequestedChanged();
                }
            }
        }
        partial void OnSuppTxtRequestedChanging(System.Nullable<short> value);
        partial void OnSuppTxtRequestedChanged();
        
        private System.Nullable<int> _taskID;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> TaskID {
            get {
                return this._taskID;
            }
            set {
                if ((this._taskID != value)) {
                    this.OnTaskIDChanging(value);
                    this.RaiseDataMemberChanging("TaskID");
                    this.ValidateProperty("TaskID", value);
                    this._taskID = value;
                    this.RaiseDataMemberChanged("TaskID");
                    this.OnTaskIDChanged();
                }
            }
        }
        partial void OnTaskIDChanging(System.Nullable<int> value);
        partial void OnTaskIDChanged();
        
        private System.Nullable<int> _taskResId;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.OnTaskResIdChanging(value);
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }
        partial void OnTaskResIdChanging(System.Nullable<int> value);
        partial void OnTaskResIdChanged();
        #endregion

        #region Base Method Override
        
        /// <summary>
        /// Returns the boxed RessId, which the entity container uses to match instances. Instances
        /// with equal RessId values have the same identity, and that includes two new instances
        /// both left at 0.
        /// </summary>
        public override object GetIdentity() {
            return this._ressId;
        }
        
        #endregion
    }
}
