/*
 * Holds one journal-header record on the client side of a WCF RIA Services domain context: its
 * key, name, company, optional bank, flags, template settings and up to six links to other
 * entities (four FinAcc accounts, one FinJournal template and one FinSequence). Each link is a
 * nullable integer key paired with a lazily created EntityRef. Setting a navigation property
 * writes the matching key, detaches this header from the old target's collection and adds it to
 * the new one's. Filter methods tell each EntityRef which loaded entity its key points at. Scalar
 * setters only act when the value differs, and then notify, validate, store and notify in that
 * order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The data contract namespace is part of the serialized form, so it has to match what the
    /// service side emits for this type to deserialize.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinJournalHdr : Entity
    {
        /// <summary>
        /// Nullable, so null and 0 are different values; the BankId setter compares HasValue as
        /// well as the number.
        /// </summary>
        private int? _bankId;

        private int _compId;

        /// <summary>
        /// Each of the four account refs stays null until its getter first runs. FinAcc1 uses the
        /// collection FinAcc.FinJournalHdrs, FinAcc2 uses FinJournalHdrs1, FinAcc3 uses
        /// FinJournalHdrs2 and FinAcc4 uses FinJournalHdrs3, so collection suffixes run one behind
        /// the property numbers.
        /// </summary>
        private EntityRef<FinAcc> _finAcc1;

        private EntityRef<FinAcc> _finAcc2;

        private EntityRef<FinAcc> _finAcc3;

        private EntityRef<FinAcc> _finAcc4;

        /// <summary>
        /// Resolved through TemplJournNo against FinJournal.JournNo, not through a field named
        /// after the journal.
        /// </summary>
        private EntityRef<FinJournal> _finJournal;

        /// <summary>
        /// Resolved through FinSeqId against FinSequence.FinSeqId.
        /// </summary>
        private EntityRef<FinSequence> _finSeq;

        private int? _finSeqId;

        private bool _isAutomatic;

        private bool _isBlocked;

        /// <summary>
        /// Also returned by GetIdentity as this entity's identity.
        /// </summary>
        private int _journHdrId;

        private string _journName;

        private int? _showAccId1;

        private int? _showAccId2;

        private int? _showAccId3;

        private int? _showAccId4;

        private bool _templInclAmounts;

        /// <summary>
        /// Foreign key behind the FinJournal navigation property.
        /// </summary>
        private int? _templJournNo;

        /// <summary>
        /// Plain nullable value; no navigation property or filter in this class uses it.
        /// </summary>
        private int? _tmpId;

        /// <summary>
        /// Does no setup, so the EntityRef fields stay null until their getters create them.
        /// </summary>
        public FinJournalHdr()
        {
        }

        /// <summary>
        /// Primary key generated by the database; Editable(false, AllowInitialValue=true) permits
        /// giving it a value only as its initial value. RoundtripOriginal sends the original value
        /// back with updates, and ConcurrencyCheck puts it in optimistic concurrency comparisons.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int JournHdrId
        {
            get
            {
                return this._journHdrId;
            }
            set
            {
                // Unlike the other data members, this setter raises only RaisePropertyChanged,
                // with no RaiseDataMemberChanging or RaiseDataMemberChanged around the write.
                if (this._journHdrId != value)
                {
                    // Validation sees the incoming value before it is stored; if it throws, the
                    // field and notifications are left untouched.
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaisePropertyChanged("JournHdrId");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(255) are the rules ValidateProperty checks against this value;
        /// an empty or over-long name fails there.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required(ErrorMessage="Journal Name is required")]
        [StringLength(255)]
        public string JournName
        {
            get
            {
                return this._journName;
            }
            set
            {
                // String != compares contents, so assigning an equal string with a different
                // reference raises nothing.
                if (this._journName != value)
                {
                    // The changing notice comes before the write so change tracking sees the state
                    // the entity had before it; the changed notice follows the write.
                    base.RaiseDataMemberChanging("JournName");
                    this.ValidateProperty("JournName", value);
                    this._journName = value;
                    base.RaiseDataMemberChanged("JournName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                int? nullable = this._bankId;
                int? nullable1 = value;
                // Both parts are needed: from null to 0, GetValueOrDefault gives 0 on each side,
                // but HasValue differs, so the change is applied; from 5 to 5 neither part is true
                // and nothing is raised.
                if (nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() || 
                    nullable.HasValue != nullable1.HasValue)
                {
                    base.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    base.RaiseDataMemberChanged("BankId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if (this._compId != value)
                {
                    base.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    base.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// ShowAccId1 on this entity holds the key and AccId is the key on FinAcc;
        /// IsForeignKey=true marks this side as the one holding the foreign key.
        /// </summary>
        [Association("FinAcc_FinJournalHdr", "ShowAccId1", "AccId", IsForeignKey=true)]
        public FinAcc FinAcc1
        {
            get
            {
                if (this._finAcc1 == null)
                {
                    // The filter decides which loaded FinAcc this ref returns, by comparing AccId
                    // with ShowAccId1.
                    this._finAcc1 = new EntityRef<FinAcc>(this, "FinAcc1", new Func<FinAcc, bool>(this.FilterFinAcc1));
                }
                return this._finAcc1.Entity;
            }
            set
            {
                // Reading through the getter also creates _finAcc1 if needed, so the later uses of
                // _finAcc1.Entity never meet a null field.
                FinAcc nullable = this.FinAcc1;
                if (nullable != value)
                {
                    this.ValidateProperty("FinAcc1", value);
                    if (nullable != null)
                    {
                        // The ref is cleared before the old account's collection drops this
                        // header, so the two sides agree by the end of the step.
                        this._finAcc1.Entity = null;
                        nullable.FinJournalHdrs.Remove(this);
                    }
                    if (value != null)
                    {
                        // The key is written before the ref, so the filter and ShowAccId1 agree;
                        // an account with AccId 42 sets ShowAccId1 to 42 and raises that key's own
                        // notifications.
                        this.ShowAccId1 = new int?(value.AccId);
                    }
                    else
                    {
                        // Assigning null clears the key to an empty int? rather than 0, so
                        // FilterFinAcc1 matches no account.
                        this.ShowAccId1 = new int?();
                    }
                    this._finAcc1.Entity = value;
                    if (value != null)
                    {
                        // Adds this header to the new account's matching collection, keeping the
                        // inverse side in step with the ref.
                        value.FinJournalHdrs.Add(this);
                    }
                    // Only the navigation property is announced here; the key setter above has
                    // already raised its own data-member events.
                    base.RaisePropertyChanged("FinAcc1");
                }
            }
        }

        /// <summary>
        /// Same steps as FinAcc1, keyed by ShowAccId2 and kept in FinAcc.FinJournalHdrs1.
        /// </summary>
        [Association("FinAcc_FinJournalHdr1", "ShowAccId2", "AccId", IsForeignKey=true)]
        public FinAcc FinAcc2
        {
            get
            {
                if (this._finAcc2 == null)
                {
                    this._finAcc2 = new EntityRef<FinAcc>(this, "FinAcc2", new Func<FinAcc, bool>(this.FilterFinAcc2));
                }
                return this._finAcc2.Entity;
            }
            set
            {
                // The getter call creates _finAcc2 before it is dereferenced below.
                FinAcc nullable = this.FinAcc2;
                if (nullable != value)
                {
                    this.ValidateProperty("FinAcc2", value);
                    if (nullable != null)
                    {
                        this._finAcc2.Entity = null;
                        nullable.FinJournalHdrs1.Remove(this);
                    }
                    if (value != null)
                    {
                        this.ShowAccId2 = new int?(value.AccId);
                    }
                    else
                    {
                        this.ShowAccId2 = new int?();
                    }
                    this._finAcc2.Entity = value;
                    if (value != null)
                    {
                        value.FinJournalHdrs1.Add(this);
                    }
                    base.RaisePropertyChanged("FinAcc2");
                }
            }
        }

        /// <summary>
        /// Same steps as FinAcc1, keyed by ShowAccId3 and kept in FinAcc.FinJournalHdrs2.
        /// </summary>
        [Association("FinAcc_FinJournalHdr2", "ShowAccId3", "AccId", IsForeignKey=true)]
        public FinAcc FinAcc3
        {
            get
            {
                if (this._finAcc3 == null)
                {
                    this._finAcc3 = new EntityRef<FinAcc>(this, "FinAcc3", new Func<FinAcc, bool>(this.FilterFinAcc3));
                }
                return this._finAcc3.Entity;
            }
            set
            {
                FinAcc nullable = this.FinAcc3;
                if (nullable != value)
                {
                    this.ValidateProperty("FinAcc3", value);
                    if (nullable != null)
                    {
                        this._finAcc3.Entity = null;
                        nullable.FinJournalHdrs2.Remove(this);
                    }
                    if (value != null)
                    {
                        this.ShowAccId3 = new int?(value.AccId);
                    }
                    else
                    {
                        this.ShowAccId3 = new int?();
                    }
                    this._finAcc3.Entity = value;
                    if (value != null)
                    {
                        value.FinJournalHdrs2.Add(this);
                    }
                    base.RaisePropertyChanged("FinAcc3");
                }
            }
        }

        /// <summary>
        /// Same steps as FinAcc1, keyed by ShowAccId4 and kept in FinAcc.FinJournalHdrs3.
        /// </summary>
        [Association("FinAcc_FinJournalHdr3", "ShowAccId4", "AccId", IsForeignKey=true)]
        public FinAcc FinAcc4
        {
            get
            {
                if (this._finAcc4 == null)
                {
                    this._finAcc4 = new EntityRef<FinAcc>(this, "FinAcc4", new Func<FinAcc, bool>(this.FilterFinAcc4));
                }
                return this._finAcc4.Entity;
            }
            set
            {
                FinAcc nullable = this.FinAcc4;
                if (nullable != value)
                {
                    this.ValidateProperty("FinAcc4", value);
                    if (nullable != null)
                    {
                        this._finAcc4.Entity = null;
                        nullable.FinJournalHdrs3.Remove(this);
                    }
                    if (value != null)
                    {
                        this.ShowAccId4 = new int?(value.AccId);
                    }
                    else
                    {
                        this.ShowAccId4 = new int?();
                    }
                    this._finAcc4.Entity = value;
                    if (value != null)
                    {
                        value.FinJournalHdrs3.Add(this);
                    }
                    base.RaisePropertyChanged("FinAcc4");
                }
            }
        }

        /// <summary>
        /// Links the template journal: TemplJournNo on this entity points at JournNo on FinJournal,
        /// whose FinJournalHdrs collection holds the inverse side.
        /// </summary>
        [Association("FinJournal_FinJournalHdr", "TemplJournNo", "JournNo", IsForeignKey=true)]
        public FinJournal FinJournal
        {
            get
            {
                if (this._finJournal == null)
                {
                    this._finJournal = new EntityRef<FinJournal>(this, "FinJournal", new Func<FinJournal, bool>(this.FilterFinJournal));
                }
                return this._finJournal.Entity;
            }
            set
            {
                // Going through the getter makes sure _finJournal exists before the detach and
                // assign steps use it.
                FinJournal finJournal = this.FinJournal;
                if (finJournal != value)
                {
                    this.ValidateProperty("FinJournal", value);
                    if (finJournal != null)
                    {
                        this._finJournal.Entity = null;
                        finJournal.FinJournalHdrs.Remove(this);
                    }
                    if (value != null)
                    {
                        // A journal with JournNo 7 sets TemplJournNo to 7 before the ref itself is
                        // assigned.
                        this.TemplJournNo = new int?(value.JournNo);
                    }
                    else
                    {
                        this.TemplJournNo = new int?();
                    }
                    this._finJournal.Entity = value;
                    if (value != null)
                    {
                        value.FinJournalHdrs.Add(this);
                    }
                    base.RaisePropertyChanged("FinJournal");
                }
            }
        }

        /// <summary>
        /// Links the sequence through FinSeqId, the same key name on both sides.
        /// </summary>
        [Association("FinSequence_FinJournalHdr", "FinSeqId", "FinSeqId", IsForeignKey=true)]
        public FinSequence FinSeq
        {
            get
            {
                if (this._finSeq == null)
                {
                    this._finSeq = new EntityRef<FinSequence>(this, "FinSeq", new Func<FinSequence, bool>(this.FilterFinSeq));
                }
                return this._finSeq.Entity;
            }
            set
            {
                FinSequence finSeq = this.FinSeq;
                if (finSeq != value)
                {
                    this.ValidateProperty("FinSeq", value);
                    if (finSeq != null)
                    {
                        this._finSeq.Entity = null;
                        finSeq.FinJournalHdrs.Remove(this);
                    }
                    if (value != null)
                    {
                        // The key comes from the new sequence's FinSeqId; null instead clears it
                        // to an empty int?.
                        this.FinSeqId = new int?(value.FinSeqId);
                    }
                    else
                    {
                        this.FinSeqId = new int?();
                    }
                    this._finSeq.Entity = value;
                    if (value != null)
                    {
                        value.FinJournalHdrs.Add(this);
                    }
                    base.RaisePropertyChanged("FinSeq");
                }
            }
        }

        /// <summary>
        /// Setting this key directly changes only the number; no code here writes _finSeq.Entity,
        /// and the ref finds its entity through FilterFinSeq.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? FinSeqId
        {
            get
            {
                return this._finSeqId;
            }
            set
            {
                int? nullable = this._finSeqId;
                int? nullable1 = value;
                // The key-change test compares value and HasValue, the same as in BankId.
                if (nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() || 
                    nullable.HasValue != nullable1.HasValue)
                {
                    base.RaiseDataMemberChanging("FinSeqId");
                    this.ValidateProperty("FinSeqId", value);
                    this._finSeqId = value;
                    base.RaiseDataMemberChanged("FinSeqId");
                }
            }
        }

        /// <summary>
        /// Boolean flag; the != guard means assigning the current value raises no notifications.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsAutomatic
        {
            get
            {
                return this._isAutomatic;
            }
            set
            {
                if (this._isAutomatic != value)
                {
                    base.RaiseDataMemberChanging("IsAutomatic");
                    this.ValidateProperty("IsAutomatic", value);
                    this._isAutomatic = value;
                    base.RaiseDataMemberChanged("IsAutomatic");
                }
            }
        }

        /// <summary>
        /// Boolean flag under the same guard, notify and validate order as IsAutomatic.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if (this._isBlocked != value)
                {
                    base.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    base.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }

        /// <summary>
        /// Foreign key behind FinAcc1; writing it directly does not move this header between FinAcc
        /// collections.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ShowAccId1
        {
            get
            {
                return this._showAccId1;
            }
            set
            {
                int? nullable = this._showAccId1;
                int? nullable1 = value;
                if (nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() || 
                    nullable.HasValue != nullable1.HasValue)
                {
                    base.RaiseDataMemberChanging("ShowAccId1");
                    this.ValidateProperty("ShowAccId1", value);
                    this._showAccId1 = value;
                    base.RaiseDataMemberChanged("ShowAccId1");
                }
            }
        }

        /// <summary>
        /// Foreign key behind FinAcc2, matched by FilterFinAcc2.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ShowAccId2
        {
            get
            {
                return this._showAccId2;
            }
            set
            {
                int? nullable = this._showAccId2;
                int? nullable1 = value;
                if (nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() || 
                    nullable.HasValue != nullable1.HasValue)
                {
                    base.RaiseDataMemberChanging("ShowAccId2");
                    this.ValidateProperty("ShowAccId2", value);
                    this._showAccId2 = value;
                    base.RaiseDataMemberChanged("ShowAccId2");
                }
            }
        }

        /// <summary>
        /// Foreign key behind FinAcc3, matched by FilterFinAcc3.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ShowAccId3
        {
            get
            {
                return this._showAccId3;
            }
            set
            {
                int? nullable = this._showAccId3;
                int? nullable1 = value;
                if (nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() || 
                    nullable.HasValue != nullable1.HasValue)
                {
                    base.RaiseDataMemberChanging("ShowAccId3");
                    this.ValidateProperty("ShowAccId3", value);
                    this._showAccId3 = value;
                    base.RaiseDataMemberChanged("ShowAccId3");
                }
            }
        }

        /// <summary>
        /// Foreign key behind FinAcc4, matched by FilterFinAcc4.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ShowAccId4
        {
            get
            {
                return this._showAccId4;
            }
            set
            {
                int? nullable = this._showAccId4;
                int? nullable1 = value;
                if (nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() || 
                    nullable.HasValue != nullable1.HasValue)
                {
                    base.RaiseDataMemberChanging("ShowAccId4");
                    this.ValidateProperty("ShowAccId4", value);
                    this._showAccId4 = value;
                    base.RaiseDataMemberChanged("ShowAccId4");
                }
            }
        }

        /// <summary>
        /// Boolean member with the same concurrency and round-trip attributes as the other data
        /// members.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool TemplInclAmounts
        {
            get
            {
                return this._templInclAmounts;
            }
            set
            {
                if (this._templInclAmounts != value)
                {
                    base.RaiseDataMemberChanging("TemplInclAmounts");
                    this.ValidateProperty("TemplInclAmounts", value);
                    this._templInclAmounts = value;
                    base.RaiseDataMemberChanged("TemplInclAmounts");
                }
            }
        }

        /// <summary>
        /// Foreign key behind FinJournal; setting it directly leaves the FinJournal ref and
        /// collections alone.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TemplJournNo
        {
            get
            {
                return this._templJournNo;
            }
            set
            {
                int? nullable = this._templJournNo;
                int? nullable1 = value;
                if (nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() || 
                    nullable.HasValue != nullable1.HasValue)
                {
                    base.RaiseDataMemberChanging("TemplJournNo");
                    this.ValidateProperty("TemplJournNo", value);
                    this._templJournNo = value;
                    base.RaiseDataMemberChanged("TemplJournNo");
                }
            }
        }

        /// <summary>
        /// Still takes part in concurrency checks and is sent back with its original value, like
        /// the other data members.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                int? nullable = this._tmpId;
                int? nullable1 = value;
                if (nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() || 
                    nullable.HasValue != nullable1.HasValue)
                {
                    base.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    base.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Matches only when ShowAccId1 has a value equal to AccId. With ShowAccId1 null and AccId
        /// 0, GetValueOrDefault gives 0 and the numbers are equal, but HasValue is false, so the
        /// result is false.
        /// </summary>
        private bool FilterFinAcc1(FinAcc entity)
        {
            int accId = entity.AccId;
            int? showAccId1 = this.ShowAccId1;
            return accId == showAccId1.GetValueOrDefault() && showAccId1.HasValue;
        }

        /// <summary>
        /// Same rule as FilterFinAcc1, applied to ShowAccId2.
        /// </summary>
        private bool FilterFinAcc2(FinAcc entity)
        {
            int accId = entity.AccId;
            int? showAccId2 = this.ShowAccId2;
            return accId == showAccId2.GetValueOrDefault() && showAccId2.HasValue;
        }

        /// <summary>
        /// Same rule as FilterFinAcc1, applied to ShowAccId3.
        /// </summary>
        private bool FilterFinAcc3(FinAcc entity)
        {
            int accId = entity.AccId;
            int? showAccId3 = this.ShowAccId3;
            return accId == showAccId3.GetValueOrDefault() && showAccId3.HasValue;
        }

        /// <summary>
        /// Same rule as FilterFinAcc1, applied to ShowAccId4.
        /// </summary>
        private bool FilterFinAcc4(FinAcc entity)
        {
            int accId = entity.AccId;
            int? showAccId4 = this.ShowAccId4;
            return accId == showAccId4.GetValueOrDefault() && showAccId4.HasValue;
        }

        /// <summary>
        /// A null TemplJournNo matches no journal, including one whose JournNo is 0.
        /// </summary>
        private bool FilterFinJournal(FinJournal entity)
        {
            int journNo = entity.JournNo;
            int? templJournNo = this.TemplJournNo;
            return journNo == templJournNo.GetValueOrDefault() && templJournNo.HasValue;
        }

        /// <summary>
        /// The FinSeqId field names match on both sides; finSeqId1 is this header's nullable key
        /// and must have a value to match.
        /// </summary>
        private bool FilterFinSeq(FinSequence entity)
        {
            int finSeqId = entity.FinSeqId;
            int? finSeqId1 = this.FinSeqId;
            return finSeqId == finSeqId1.GetValueOrDefault() && finSeqId1.HasValue;
        }

        /// <summary>
        /// Returns the key field boxed as object, so the identity is the database-generated
        /// JournHdrId.
        /// </summary>
        public override object GetIdentity()
        {
            return this._journHdrId;
        }

        /// <summary>
        /// Returns JournName as it stands, so it is null while no name has been set.
        /// </summary>
        public override string ToString()
        {
            return this.JournName;
        }
    }
}
