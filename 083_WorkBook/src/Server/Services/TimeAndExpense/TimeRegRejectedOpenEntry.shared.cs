/*
 * Holds a rejected open entry linked to a single TimeReg: an EmpId, a registration date, a reject
 * comment and a RejectedBy text limited to 255 characters. RecId is both the key and the foreign
 * key, so the lazily built EntityRef finds the TimeReg with the same RecId. The TimeReg setter
 * keeps both ends of the link consistent and copies the record's RecId into this row. Every scalar
 * setter runs the Changing hook, change tracking, validation, the store, change tracking again and
 * the Changed hook, in that order, and only when the value differs.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TimeRegRejectedOpenEntry' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegRejectedOpenEntry : Entity {
        
        private string _approvalRejectComment;
        private int _empId;
        private int _recId;
        /// <summary>
        /// DateTime equality compares ticks only, so a value with the same ticks but a different
        /// Kind is treated as unchanged and is not stored.
        /// </summary>
        private System.DateTime _regDate;
        private string _rejectedBy;
        
        /// <summary>
        /// Built on the first read of TimeReg; the setter reads TimeReg first, so this field exists
        /// before it is written.
        /// </summary>
        private EntityRef<TimeReg> _timeReg;
        
        /// <summary>
        /// IsForeignKey makes this row the dependent side, with RecId pointing at TimeReg.RecId.
        /// </summary>
        [Association("TimeReg_TimeRegRejectedOpenEntry", "RecId", "RecId", IsForeignKey=true)]
        public TimeReg TimeReg {
            get {
                if ((this._timeReg == null)) {
                    this._timeReg = new EntityRef<TimeReg>(this, "TimeReg", this.FilterTimeReg);
                }
                return this._timeReg.Entity;
            }
            set {
                TimeReg previous = this.TimeReg;
                // Assigning the TimeReg that is already linked returns without raising events or
                // touching RecId.
                if ((previous != value)) {
                    this.ValidateProperty("TimeReg", value);
                    // Unlinks the old TimeReg on both ends before any new link is made.
                    if ((previous != null)) {
                        this._timeReg.Entity = null;
                        previous.TimeRegRejectedOpenEntry = null;
                    }
                    // Example: linking a TimeReg with RecId 8 sets RecId to 8; clearing the link
                    // sets RecId to 0, which also changes the identity.
                    if ((value != null)) {
                        this.RecId = value.RecId;
                    }
                    else {
                        this.RecId = default(int);
                    }
                    // Stored after RecId is updated, so the linked TimeReg satisfies
                    // FilterTimeReg.
                    this._timeReg.Entity = value;
                    if ((value != null)) {
                        // Sets the back reference so the TimeReg can reach this row.
                        value.TimeRegRejectedOpenEntry = this;
                    }
                    this.RaisePropertyChanged("TimeReg");
                }
            }
        }
        
        /// <summary>
        /// Unlike RejectedBy, this comment has no StringLength, so validation applies no length
        /// limit here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovalRejectComment {
            get {
                return this._approvalRejectComment;
            }
            set {
                // Strings compare by value; null and the empty string are different values, so
                // changing one to the other is tracked.
                if ((this._approvalRejectComment != value)) {
                    this.OnApprovalRejectCommentChanging(value);
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                    this.OnApprovalRejectCommentChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is the identity and the foreign key; setting it directly leaves _timeReg alone and
        /// only changes which TimeReg the filter matches.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.OnRegDateChanging(value);
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                    this.OnRegDateChanged();
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks StringLength(255) before the field is stored: 255 characters
        /// pass, 256 fail, and null passes the length rule.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RejectedBy {
            get {
                return this._rejectedBy;
            }
            set {
                if ((this._rejectedBy != value)) {
                    this.OnRejectedByChanging(value);
                    this.RaiseDataMemberChanging("RejectedBy");
                    this.ValidateProperty("RejectedBy", value);
                    this._rejectedBy = value;
                    this.RaiseDataMemberChanged("RejectedBy");
                    this.OnRejectedByChanged();
                }
            }
        }
        
        /// <summary>
        /// Match rule used by the EntityRef: a TimeReg is related when its RecId equals this row's
        /// RecId.
        /// </summary>
        private bool FilterTimeReg(TimeReg entity) {
            return (entity.RecId == this.RecId);
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Optional hooks for another part of this partial class; an unimplemented hook does
        /// nothing and its call is dropped.
        /// </summary>
        partial void OnApprovalRejectCommentChanged();
        
        partial void OnApprovalRejectCommentChanging(string value);
        
        partial void OnEmpIdChanged();
        
        partial void OnEmpIdChanging(int value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
        
        partial void OnRegDateChanged();
        
        partial void OnRegDateChanging(System.DateTime value);
        
        partial void OnRejectedByChanged();
        
        partial void OnRejectedByChanging(string value);
        #endregion
        
        /// <summary>
        /// Gets the primary key of the entity.
        /// </summary>
        /// <returns>The primary key of the entity.</returns>
        public override object GetIdentity() {
            // A single int identity taken from RecId, which the TimeReg setter overwrites on every
            // link change.
            return this._recId;
        }
    }
}
