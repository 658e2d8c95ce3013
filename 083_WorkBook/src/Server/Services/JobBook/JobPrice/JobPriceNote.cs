/*
 * Holds one note row belonging to a job price as a client-side RIA Services entity that is
 * tracked, serialized and sent back to the server for updates. Every data property uses the same
 * guarded setter sequence. If the value is unchanged it stops; otherwise it calls the Changing
 * hook, announces the pending change, validates, stores, announces the change and calls the
 * Changed hook. RecId is the entity key, and GetIdentity hands it to the entity set. The note
 * refers to its price only through the PriceId number, and no navigation property is declared.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using WorkBook;
    using WorkBook.Server.Services.JobBook;
    using WorkBook.Server.Services.JobBook.JobPrice;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class JobPriceNote : Entity {
        
        private bool _displayNote;
        
        private string _noteContent;
        
        private int _noteNum;
        
        /// <summary>
        /// Null and 0 are different values here: the setter's lifted comparison treats null to null
        /// as unchanged but null to 0 as a change.
        /// </summary>
        private System.Nullable<int> _notePageBreak;
        
        private string _noteSubject;
        
        private int _priceId;
        
        private int _recId;
        
        /// <summary>
        /// Leaves every field at its default, so RecId is 0 and both strings are null until values
        /// are assigned or loaded.
        /// </summary>
        public JobPriceNote() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal sends the original value back with an update, so
        /// the server can compare it against the stored row.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool DisplayNote {
            get {
                return _displayNote;
            }
            set {
                // The early exit means that assigning the current value raises no events, runs no
                // validation and does not mark the entity as modified.
                if ((this._displayNote != value)) {
                    this.OnDisplayNoteChanging(value);
                    // The changing notice is raised while the field still holds the old value, so
                    // change tracking sees the value before it is overwritten.
                    this.RaiseDataMemberChanging("DisplayNote");
                    // Validation runs against the incoming value before the field is written, so
                    // the attributes on the property are checked first.
                    this.ValidateProperty("DisplayNote", value);
                    this._displayNote = value;
                    this.RaiseDataMemberChanged("DisplayNote");
                    this.OnDisplayNoteChanged();
                }
            }
        }
        
        /// <summary>
        /// This property has RoundtripOriginal but no ConcurrencyCheck, so its original value
        /// travels with updates without being marked as a concurrency member.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string NoteContent {
            get {
                return _noteContent;
            }
            set {
                // String inequality compares by value, so assigning equal text is a no-op, while
                // null and an empty string count as different.
                if ((this._noteContent != value)) {
                    this.OnNoteContentChanging(value);
                    this.RaiseDataMemberChanging("NoteContent");
                    this.ValidateProperty("NoteContent", value);
                    this._noteContent = value;
                    this.RaiseDataMemberChanged("NoteContent");
                    this.OnNoteContentChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int NoteNum {
            get {
                return _noteNum;
            }
            set {
                if ((this._noteNum != value)) {
                    this.OnNoteNumChanging(value);
                    this.RaiseDataMemberChanging("NoteNum");
                    this.ValidateProperty("NoteNum", value);
                    this._noteNum = value;
                    this.RaiseDataMemberChanged("NoteNum");
                    this.OnNoteNumChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> NotePageBreak {
            get {
                return _notePageBreak;
            }
            set {
                if ((this._notePageBreak != value)) {
                    this.OnNotePageBreakChanging(value);
                    this.RaiseDataMemberChanging("NotePageBreak");
                    this.ValidateProperty("NotePageBreak", value);
                    this._notePageBreak = value;
                    this.RaiseDataMemberChanged("NotePageBreak");
                    this.OnNotePageBreakChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength rejects subjects longer than 255 characters, and null passes because the
        /// attribute only measures non-null strings.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string NoteSubject {
            get {
                return _noteSubject;
            }
            set {
                if ((this._noteSubject != value)) {
                    this.OnNoteSubjectChanging(value);
                    this.RaiseDataMemberChanging("NoteSubject");
                    this.ValidateProperty("NoteSubject", value);
                    this._noteSubject = value;
                    this.RaiseDataMemberChanged("NoteSubject");
                    this.OnNoteSubjectChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int PriceId {
            get {
                return _priceId;
            }
            set {
                if ((this._priceId != value)) {
                    this.OnPriceIdChanging(value);
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                    this.OnPriceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is the key, which the database fills in on insert. Editable(false,
        /// AllowInitialValue) permits setting it only as an initial value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RecId {
            get {
                return _recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    // The key setter calls no RaiseDataMemberChanging or RaiseDataMemberChanged;
                    // it reports the new value through RaisePropertyChanged only.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId, so two notes with the same RecId count as the same entity
        /// within a set.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
        
        /// <summary>
        /// Each Changing/Changed pair is a partial method. When no other part of this class gives
        /// it a body, the calls in the setters do nothing. Changing receives the incoming value
        /// before validation, and Changed runs after the value is stored.
        /// </summary>
        partial void OnDisplayNoteChanged();
        
        partial void OnDisplayNoteChanging(bool value);
        
        partial void OnNoteContentChanged();
        
        partial void OnNoteContentChanging(string value);
        
        partial void OnNoteNumChanged();
        
        partial void OnNoteNumChanging(int value);
        
        partial void OnNotePageBreakChanged();
        
        partial void OnNotePageBreakChanging(System.Nullable<int> value);
        
        partial void OnNoteSubjectChanged();
        
        partial void OnNoteSubjectChanging(string value);
        
        partial void OnPriceIdChanged();
        
        partial void OnPriceIdChanging(int value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
    }
}
