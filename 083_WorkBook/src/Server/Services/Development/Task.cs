/*
 * Task is a client-side entity for one task: a phase number, a plan id, a database-generated task
 * id, an optional name of up to 500 characters, an optional number and a note. Each editable
 * setter ignores an unchanged value; otherwise it calls the changing hook, raises data-member
 * changing, validates, stores, raises data-member changed and calls the changed hook. TaskId
 * differs: it is the key, generated by the database, and its setter only validates, stores and
 * raises a plain property change. GetIdentity and ToString both build on TaskId.
 */
namespace WorkBook.Server.Services.Development
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Auto Generated Entity
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed partial class Task : Entity
    {
        
        #region Members
        
        /// <summary>
        /// The int fields start at 0 and the string and nullable fields at null until they are
        /// loaded or set.
        /// </summary>
        private int _phsNo;
        
        private int _planId;
        
        private int _taskId;
        
        private string _tName;
        
        private Nullable<int> _tNo;
        
        private string _tNote;
        #endregion
        
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Each hook has no body here; calls to a hook that no other part of the class implements
        /// are removed at compile time.
        /// </summary>
        partial void OnCreated();
        partial void OnPhsNoChanging(int value);
        partial void OnPhsNoChanged();
        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();
        partial void OnTNameChanging(string value);
        partial void OnTNameChanged();
        partial void OnTNoChanging(Nullable<int> value);
        partial void OnTNoChanged();
        partial void OnTNoteChanging(string value);
        partial void OnTNoteChanged();

        #endregion
        
        
        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public Task()
        {
            // OnCreated runs once at the end of construction, while every field is still at its
            // default.
            this.OnCreated();
        }
        
        #endregion
        
        
        #region Entity Properties
        
        /// <summary>
        /// RoundtripOriginal sends the original value back with updates, and ConcurrencyCheck marks
        /// the property for comparison against the stored row.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                // Assigning the same value again is a no-op, with no events and no validation.
                if ((this._phsNo != value))
                {
                    this.OnPhsNoChanging(value);
                    this.RaiseDataMemberChanging("PhsNo");
                    // Validation comes after the changing notifications and before the store, so
                    // listeners to the changed event see only the new value.
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                    this.OnPhsNoChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    this.OnPlanIdChanging(value);
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue = true) leaves TaskId settable only as an initial
        /// value, and DatabaseGenerated(Identity) means the database assigns the real number.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    // Unlike the other setters, no partial hooks and no data-member changing or
                    // changed events run for the key.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// TName has no Required attribute, so null passes, while names longer than 500 characters
        /// fail validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                if ((this._tName != value))
                {
                    this.OnTNameChanging(value);
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                    this.OnTNameChanged();
                }
            }
        }
        
        /// <summary>
        /// TNo is nullable, so a task can exist without a number.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
                if ((this._tNo != value))
                {
                    this.OnTNoChanging(value);
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                    this.OnTNoChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TNote
        {
            get
            {
                return this._tNote;
            }
            set
            {
                if ((this._tNote != value))
                {
                    this.OnTNoteChanging(value);
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                    this.OnTNoteChanged();
                }
            }
        }
        #endregion
        
        
        /// <summary>
        /// The identity is the boxed TaskId, which stays 0 until a value is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _taskId;
        }

        public override string ToString()
        {
            // A task with TaskId 12 and TName "Setup" shows as "12 - Setup"; a null name gives "12
            // - ".
            return TaskId + " - " + TName;
        }
    }
}
