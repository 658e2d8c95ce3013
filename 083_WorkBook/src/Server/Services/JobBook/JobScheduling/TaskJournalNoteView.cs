/*
 * Represents one journal note linked to a task as a change-tracked client entity of a domain
 * service. All seven members carry RoundtripOriginal and ConcurrencyCheck, so an update sends
 * every original value back for the server to compare with the stored row. JobNoteId is the key
 * and the identity returned by GetIdentity. The non-key setters follow the usual sequence:
 * compare, announce, validate, store, announce.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TaskJournalNoteView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSchedu" +
        "ling")]
    public sealed class TaskJournalNoteView : Entity
    {
        
        /// <summary>
        /// The fields change only through the setters, so the originals the base class snapshots
        /// stay consistent with what was loaded.
        /// </summary>
        private int _jobNoteId;
        
        private string _noteContext;
        
        private System.Nullable<System.DateTime> _noteDate;
        
        private System.Nullable<int> _noteResId;
        
        private string _noteResName;
        
        private string _noteSubject;
        
        private System.Nullable<int> _taskId;
        
        public TaskJournalNoteView()
        {
        }
        
        /// <summary>
        /// The key can be set while the entity is new but not edited afterwards. Its original value
        /// also takes part in the concurrency comparison.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobNoteId
        {
            get
            {
                return this._jobNoteId;
            }
            set
            {
                // The key setter raises only RaisePropertyChanged, skipping the data member change
                // notifications the other setters raise.
                if ((this._jobNoteId != value))
                {
                    this.ValidateProperty("JobNoteId", value);
                    this._jobNoteId = value;
                    this.RaisePropertyChanged("JobNoteId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string NoteContext
        {
            get
            {
                return this._noteContext;
            }
            set
            {
                // Strings compare by ordinal value, so trailing whitespace or case differences
                // count as a change.
                if ((this._noteContext != value))
                {
                    this.RaiseDataMemberChanging("NoteContext");
                    this.ValidateProperty("NoteContext", value);
                    this._noteContext = value;
                    this.RaiseDataMemberChanged("NoteContext");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> NoteDate
        {
            get
            {
                return this._noteDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so replacing a value
                // with the same instant marked local instead of UTC raises no change.
                if ((this._noteDate != value))
                {
                    this.RaiseDataMemberChanging("NoteDate");
                    this.ValidateProperty("NoteDate", value);
                    this._noteDate = value;
                    this.RaiseDataMemberChanged("NoteDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> NoteResId
        {
            get
            {
                return this._noteResId;
            }
            set
            {
                if ((this._noteResId != value))
                {
                    this.RaiseDataMemberChanging("NoteResId");
                    this.ValidateProperty("NoteResId", value);
                    this._noteResId = value;
                    this.RaiseDataMemberChanged("NoteResId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is checked by ValidateProperty before storage, so a 256-character name
        /// fails validation, while 255 characters pass.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string NoteResName
        {
            get
            {
                return this._noteResName;
            }
            set
            {
                if ((this._noteResName != value))
                {
                    this.RaiseDataMemberChanging("NoteResName");
                    this.ValidateProperty("NoteResName", value);
                    this._noteResName = value;
                    this.RaiseDataMemberChanged("NoteResName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string NoteSubject
        {
            get
            {
                return this._noteSubject;
            }
            set
            {
                if ((this._noteSubject != value))
                {
                    this.RaiseDataMemberChanging("NoteSubject");
                    this.ValidateProperty("NoteSubject", value);
                    this._noteSubject = value;
                    this.RaiseDataMemberChanged("NoteSubject");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // TaskId is nullable, so a note need not reference a task, and null to null raises
                // nothing.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// This member supports the serialization infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public override object GetIdentity()
        {
            // This returns JobNoteId boxed, which is how the entity set matches loaded notes to
            // existing instances.
            return _jobNoteId;
        }
    }
}
