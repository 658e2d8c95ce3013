/*
 * Holds one plan record on the client side as a WCF RIA Services entity. The record has an integer
 * key, a job number, status and scheduling codes, an active flag, optional start and finish dates,
 * and length-limited title and description text. Every non-key setter ignores an unchanged value,
 * then raises the changing notice, validates the new value, stores it and raises the changed
 * notice, so the base Entity sees each edit in that order. The key setter skips those notices, and
 * GetIdentity hands the same key to the base class.
 */
namespace WorkBook.Server.Services.JobBook.JobWidgets {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobPlan' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobWidgets")]
    public sealed class JobPlan : Entity {
        
        /// <summary>
        /// Fields keep their defaults until a setter or deserialization fills them: zero for the
        /// ints, false for the flag, null for both strings and both dates.
        /// </summary>
        private string _description;
        
        private System.Nullable<System.DateTime> _finishDate;
        
        private bool _isActive;
        
        private int _jobId;
        
        private int _planId;
        
        private int _planStat;
        
        private int _schedMtd;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private string _title;
        
        public JobPlan() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the value loaded from the server and sends
        /// it back with an update so the server can compare it with the stored row; all nine
        /// properties carry this pair, the key included.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute((2000))]
        public string Description {
            get {
                return this._description;
            }
            set {
                // String != compares contents, so assigning equal text held in another string
                // object raises no events, while changing null to an empty string does count as a
                // change.
                if ((this._description != value)) {
                    // The changing notice comes before ValidateProperty and before the write, so
                    // the old value is still stored when the notice is raised.
                    this.RaiseDataMemberChanging("Description");
                    // ValidateProperty receives the incoming value rather than the stored one, so
                    // a 2001-character text meets the 2000 StringLength limit while _description
                    // still holds the old text.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FinishDate {
            get {
                return this._finishDate;
            }
            set {
                // Lifted != on nullable dates treats null to null as equal, so nothing happens;
                // null to a date, or a date to null, is a change. Two dates compare by ticks only,
                // so the same instant with a different Kind counts as unchanged.
                if ((this._finishDate != value)) {
                    this.RaiseDataMemberChanging("FinishDate");
                    this.ValidateProperty("FinishDate", value);
                    this._finishDate = value;
                    this.RaiseDataMemberChanged("FinishDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// JobId has no key or relation attribute here, so it is tracked and round-tripped like any
        /// other data member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// PlanId is the entity key. DatabaseGenerated Identity marks its value as assigned by the
        /// store, and Editable(false, AllowInitialValue=true) makes it read-only apart from its
        /// initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    // Unlike the other setters, this one validates and then notifies only through
                    // RaisePropertyChanged, without the data member changing and changed pair.
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PlanStat {
            get {
                return this._planStat;
            }
            set {
                if ((this._planStat != value)) {
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    this._planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SchedMtd {
            get {
                return this._schedMtd;
            }
            set {
                if ((this._schedMtd != value)) {
                    this.RaiseDataMemberChanging("SchedMtd");
                    this.ValidateProperty("SchedMtd", value);
                    this._schedMtd = value;
                    this.RaiseDataMemberChanged("SchedMtd");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Title is capped at 200 characters, and the setter checks that limit through
        /// ValidateProperty, as it does for Description.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute((200))]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Return the identity of this entity
        /// </summary>
        public override object GetIdentity() {
            // Returns _planId boxed, so a plan whose key has not yet been filled reports 0.
            return _planId;
        }
    }
}
