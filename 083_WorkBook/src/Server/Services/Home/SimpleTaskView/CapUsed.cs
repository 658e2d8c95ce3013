/*
 * Client-side entity for one day's hour figures for a resource and a referenced item. The key is
 * made of four parts: day, reference id, reference type and resource id. Each data property setter
 * does nothing when the value is unchanged, and otherwise raises changing, validates, stores and
 * raises changed. The TaskRes association ties RefId to a TaskRes's TaskResId and keeps that
 * TaskRes's CapUsed back-reference in step.
 */
using System;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Home.SimpleTaskView {
    /// <summary>
    /// Domain Entity representing an instance of 'SimpleTaskView.CapUsed'. To modify member data, please
    /// use the custom domain methods, which provide better encapsulation of
    /// business logic. Direct modification of member data should
    /// be restricted to use by subclasses of Entity or persistence infrastructure.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class CapUsed : global::System.ServiceModel.DomainServices.Client.Entity {
        private global::System.DateTime _dayDate;
        
        private global::System.Nullable<decimal> _hrsBooked;
        
        private global::System.Nullable<decimal> _hrsDone;
        
        private decimal _hrsUsed;
        
        private int _refId;
        
        private int _refType;
        
        private int _resId;
        
        /// <summary>
        /// Created lazily by the TaskRes getter and only then. Code that reads this field directly
        /// must allow for it being null.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TaskRes> _taskRes;
        
        /// <summary>
        /// DayDate, RefId, RefType and ResId together form the key. Changing any of them changes
        /// the entity's identity. The RoundtripOriginal and ConcurrencyCheck attributes send
        /// original values back so the server can detect concurrent edits.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public global::System.DateTime DayDate {
            get {
                return this._dayDate;
            }
            set {
                // The equality check skips events and validation for a no-op assignment. For the
                // nullable properties, assigning null over null likewise does nothing.
                if ((this._dayDate != value)) {
                    this.RaiseDataMemberChanging("DayDate");
                    // Validation runs before the field is assigned, so a value that fails throws
                    // and the old value stays in place.
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public global::System.Nullable<decimal> HrsBooked {
            get {
                return this._hrsBooked;
            }
            set {
                if ((this._hrsBooked != value)) {
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public global::System.Nullable<decimal> HrsDone {
            get {
                return this._hrsDone;
            }
            set {
                if ((this._hrsDone != value)) {
                    this.RaiseDataMemberChanging("HrsDone");
                    this.ValidateProperty("HrsDone", value);
                    this._hrsDone = value;
                    this.RaiseDataMemberChanged("HrsDone");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public decimal HrsUsed {
            get {
                return this._hrsUsed;
            }
            set {
                if ((this._hrsUsed != value)) {
                    this.RaiseDataMemberChanging("HrsUsed");
                    this.ValidateProperty("HrsUsed", value);
                    this._hrsUsed = value;
                    this.RaiseDataMemberChanged("HrsUsed");
                }
            }
        }
        
        /// <summary>
        /// RefId is both part of the key and the foreign key to TaskRes. Setting the TaskRes
        /// property rewrites it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskRes_CapUsed", "RefId", "TaskResId", IsForeignKey=true)]
        public TaskRes TaskRes {
            get {
                if ((this._taskRes == null)) {
                    // Filtering by FilterTaskRes means the reference resolves to whichever loaded
                    // TaskRes has a matching TaskResId.
                    this._taskRes = new global::System.ServiceModel.DomainServices.Client.EntityRef<TaskRes>(this, "TaskRes", this.FilterTaskRes);
                }
                return this._taskRes.Entity;
            }
            set {
                // Reading the property first also ensures that the reference field exists before
                // it is used below.
                TaskRes previous = this.TaskRes;
                if ((previous != value)) {
                    this.ValidateProperty("TaskRes", value);
                    // Detaches the old partner and clears its back-reference, so two TaskRes
                    // objects never point to this entity at once.
                    if ((previous != null)) {
                        this._taskRes.Entity = null;
                        previous.CapUsed = null;
                    }
                    if ((value != null)) {
                        // Example: assigning a TaskRes with TaskResId 42 sets RefId to 42 through
                        // its own setter, with events and validation. Assigning null sets RefId to
                        // 0.
                        this.RefId = value.TaskResId;
                    }
                    else {
                        this.RefId = default(int);
                    }
                    this._taskRes.Entity = value;
                    if ((value != null)) {
                        value.CapUsed = this;
                    }
                    this.RaisePropertyChanged("TaskRes");
                }
            }
        }
        #pragma warning disable 671
        /// <summary>
        /// Returns a value uniquely identifying this instance across all instances of
        /// the 'CapUsed' type.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity() {
            // The key parts go in the order DayDate, RefId, RefType, ResId. Two instances with
            // equal values in all four are treated as the same entity.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this.DayDate, this.RefId, this.RefType, this.ResId);
        }
        #pragma warning restore 671
        
        private bool FilterTaskRes(TaskRes entity) {
            // Matches on RefId only. RefType plays no part in finding the related TaskRes.
            return entity.TaskResId == RefId;
        }
    }
}
