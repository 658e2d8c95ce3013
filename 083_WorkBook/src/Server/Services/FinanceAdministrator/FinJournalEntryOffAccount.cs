/*
 * Client-side domain entity for a journal entry's contra account. Each data member setter
 * compares, raises DataMemberChanging, validates, stores, then raises DataMemberChanged.
 * RoundtripOriginal and ConcurrencyCheck send the original values back with updates. CompId, AccNo
 * and EntryType double as the foreign key to a FinJournalEntry, matched against its CompId,
 * OffAccNo and OffEntryType. The FinJournalEntry setter keeps those fields and both ends of the
 * one-to-one link in step. UniqueId is the key and the value GetIdentity returns.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Contra account of a journal entry.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinJournalEntryOffAccount : Entity {
        
        private string _accDesc;
        
        private string _accNo;
        
        private Nullable<int> _actVatId;
        
        private Nullable<int> _arpVatId;
        
        private Nullable<bool> _automatic;
        
        private int _compId;
        
        private Nullable<int> _entryType;
        
        /// <summary>
        /// Created lazily on first read of FinJournalEntry and bound to FilterFinJournalEntry,
        /// which decides which journal entry matches this row.
        /// </summary>
        private EntityRef<FinJournalEntry> _finJournalEntry;
        
        private int _id;
        
        private Nullable<bool> _isBlocked;
        
        private string _sort;
        
        private string _uniqueId;
        
        public FinJournalEntryOffAccount() {
        }
        
        /// <summary>
        /// Required and at most 255 characters; ToString also returns this text.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // An equal value exits early, so no events fire and no validation runs. Validation
                // runs before the field changes, so a rejected value is never stored.
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Part of the foreign key; the FinJournalEntry setter overwrites it with the entry's
        /// OffAccNo.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                if ((this._arpVatId != value)) {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> Automatic {
            get {
                return this._automatic;
            }
            set {
                if ((this._automatic != value)) {
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                }
            }
        }
        
        /// <summary>
        /// Part of the foreign key, set to the entry's CompId, or reset to 0 when the entry is
        /// cleared.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Part of the foreign key, paired with the entry's OffEntryType; null here only matches a
        /// null there.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> EntryType {
            get {
                return this._entryType;
            }
            set {
                if ((this._entryType != value)) {
                    this.RaiseDataMemberChanging("EntryType");
                    this.ValidateProperty("EntryType", value);
                    this._entryType = value;
                    this.RaiseDataMemberChanged("EntryType");
                }
            }
        }
        
        /// <summary>
        /// Maps this entity's CompId, AccNo and EntryType, in that order, onto the entry's CompId,
        /// OffAccNo and OffEntryType.
        /// </summary>
        [Association("FinJournalEntry_FinJournalEntryOffAccount", "CompId,AccNo,EntryType", "CompId,OffAccNo,OffEntryType", IsForeignKey=true)]
        public FinJournalEntry FinJournalEntry {
            get {
                if ((this._finJournalEntry == null)) {
                    this._finJournalEntry = new EntityRef<FinJournalEntry>(this, "FinJournalEntry", this.FilterFinJournalEntry);
                }
                return this._finJournalEntry.Entity;
            }
            set {
                // The getter is used, not the field, so the EntityRef exists before it is cleared
                // or assigned below.
                FinJournalEntry previousValue = this.FinJournalEntry;
                if ((previousValue != value)) {
                    this.ValidateProperty("FinJournalEntry", value);
                    // Detaches the old entry on both sides before anything else, so it no longer
                    // points back at this account.
                    if ((previousValue != null)) {
                        this._finJournalEntry.Entity = null;
                        previousValue.FinJournalEntryOffAccount = null;
                    }
                    // The key fields are copied before the reference is stored, so they agree with
                    // the entity that FilterFinJournalEntry compares against.
                    if ((value != null)) {
                        this.CompId = value.CompId;
                        this.AccNo = value.OffAccNo;
                        this.EntryType = value.OffEntryType;
                    }
                    else {
                        // Clearing the link also clears the key fields: CompId becomes 0, and
                        // AccNo and EntryType become null.
                        this.CompId = default(int);
                        this.AccNo = null;
                        this.EntryType = null;
                    }
                    // Stored after the key fields change, so each of those changes raises its own
                    // change events first.
                    this._finJournalEntry.Entity = value;
                    if ((value != null)) {
                        // Sets the back reference so the entry also points to this account.
                        value.FinJournalEntryOffAccount = this;
                    }
                    // Only PropertyChanged is raised here, because the association itself is not a
                    // data member; the key field setters already raised their own events.
                    this.RaisePropertyChanged("FinJournalEntry");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// The lower-case name is the data member name, used as-is in the change events.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string sort {
            get {
                return this._sort;
            }
            set {
                if ((this._sort != value)) {
                    this.RaiseDataMemberChanging("sort");
                    this.ValidateProperty("sort", value);
                    this._sort = value;
                    this.RaiseDataMemberChanged("sort");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be given once, on a new
        /// entity, but not edited afterwards.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [StringLength(51)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string UniqueId {
            get {
                return this._uniqueId;
            }
            set {
                if ((this._uniqueId != value)) {
                    // Unlike the other setters, this raises only PropertyChanged, with no
                    // DataMemberChanging or DataMemberChanged around the change.
                    this.ValidateProperty("UniqueId", value);
                    this._uniqueId = value;
                    this.RaisePropertyChanged("UniqueId");
                }
            }
        }

	    /// <summary>
	    /// Matches a journal entry when CompId equals CompId, OffAccNo equals AccNo, and
	    /// OffEntryType equals EntryType under nullable equality.
	    /// </summary>
	    private bool FilterFinJournalEntry(FinJournalEntry entity) {
            if (((entity.CompId == this.CompId) 
                        && (entity.OffAccNo == this.AccNo))) {
                Nullable<int> id = entity.OffEntryType;
                Nullable<int> id1 = this.EntryType;
                // Both values must be set and equal, or both must be null. For example, 2 and 2
                // match, null and null match, but null and 0 do not: both defaults are 0, yet
                // HasValue differs.
                return ((id.GetValueOrDefault() == id1.GetValueOrDefault()) 
                            && (id.HasValue == id1.HasValue));
            }
            return false;
			
		}
        
        /// <summary>
        /// The identity used to tell entity instances apart is UniqueId, the Key member.
        /// </summary>
        public override object GetIdentity() {
            return this._uniqueId;
        }

        /// <summary>
        /// Gives the account description as display text, for example in lists that call ToString.
        /// </summary>
        public override string ToString() {
            return this.AccDesc;
        }
    }
}
