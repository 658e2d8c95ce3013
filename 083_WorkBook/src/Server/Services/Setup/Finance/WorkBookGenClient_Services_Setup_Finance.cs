/*
 * Defines three client-side entities for finance setup records, each keeping its column values in
 * private fields behind change-tracked properties. Every non-key setter follows the same sequence:
 * return at once if the value is unchanged, signal that a data member is about to change, validate
 * the incoming value against the property's annotations, store it, then signal the change. Key
 * setters validate and store but raise only a plain property change. Each entity reports its key
 * through GetIdentity, a single int for FinancePostSpecification and FinanceSeq and a two-part key
 * for FinancePostSpecificationAccount. The two entities with a text name return it from ToString.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The 'FinancePostSpecification' domain entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinancePostSpecification : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backing field for AdjustmentHandlingExtExp; like every int field here it starts at 0 on
        /// a new instance, and in this code each field is written only by its own property setter.
        /// </summary>
        private int _adjustmentHandlingExtExp;
        
        private int _adjustmentHandlingExtExpCost;
        
        private int _adjustmentHandlingExtraDiscount;
        
        private int _adjustmentHandlingMat;
        
        private int _adjustmentHandlingTime;
        
        /// <summary>
        /// Starts false on a new instance, so assigning false to a fresh entity hits the equality
        /// check in the setter and raises nothing.
        /// </summary>
        private bool _capitalize;
        
        private int _compId;
        
        private int _matMethod;
        
        /// <summary>
        /// Key value that the database assigns on insert; it reads 0 on a new instance until a
        /// value is assigned.
        /// </summary>
        private int _postSpecId;
        
        /// <summary>
        /// String fields start null, which the Required annotation on the property treats as
        /// invalid.
        /// </summary>
        private string _postSpecNo;
        
        private int _purMethod;
        
        private int _timeMethod;
        
        private string _title;
        
        /// <summary>
        /// Nullable, so null stands for no value and is kept apart from 0.
        /// </summary>
        private global::System.Nullable<int> _tmpId;
        
        public FinancePostSpecification()
        {
        }
        
        /// <summary>
        /// DataMember puts the property into the serialized contract, while ConcurrencyCheck
        /// together with RoundtripOriginal sends the value as first loaded back with an update, so
        /// the server can compare it with what it has stored.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdjustmentHandlingExtExp
        {
            get
            {
                return this._adjustmentHandlingExtExp;
            }
            set
            {
                // The inequality check makes assigning the current value a no-op with no events,
                // no validation and no change marking; for example, setting 5 when the field
                // already holds 5 returns at once.
                if ((this._adjustmentHandlingExtExp != value))
                {
                    // Raised before validation and assignment so that change tracking sees the
                    // entity while the field still holds the old value; moving it after the
                    // assignment would let the new value be taken as the original.
                    this.RaiseDataMemberChanging("AdjustmentHandlingExtExp");
                    // Validation runs on the incoming value rather than the stored one, which is
                    // why it comes before the field is written.
                    this.ValidateProperty("AdjustmentHandlingExtExp", value);
                    this._adjustmentHandlingExtExp = value;
                    // Raised only after the field holds the new value, so handlers that read the
                    // property see the update.
                    this.RaiseDataMemberChanged("AdjustmentHandlingExtExp");
                }
            }
        }
        
        /// <summary>
        /// Uses the same tracked setter sequence as AdjustmentHandlingExtExp, and the order of the
        /// four calls matters in the same way.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdjustmentHandlingExtExpCost
        {
            get
            {
                return this._adjustmentHandlingExtExpCost;
            }
            set
            {
                if ((this._adjustmentHandlingExtExpCost != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentHandlingExtExpCost");
                    this.ValidateProperty("AdjustmentHandlingExtExpCost", value);
                    this._adjustmentHandlingExtExpCost = value;
                    this.RaiseDataMemberChanged("AdjustmentHandlingExtExpCost");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdjustmentHandlingExtraDiscount
        {
            get
            {
                return this._adjustmentHandlingExtraDiscount;
            }
            set
            {
                if ((this._adjustmentHandlingExtraDiscount != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentHandlingExtraDiscount");
                    this.ValidateProperty("AdjustmentHandlingExtraDiscount", value);
                    this._adjustmentHandlingExtraDiscount = value;
                    this.RaiseDataMemberChanged("AdjustmentHandlingExtraDiscount");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdjustmentHandlingMat
        {
            get
            {
                return this._adjustmentHandlingMat;
            }
            set
            {
                if ((this._adjustmentHandlingMat != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentHandlingMat");
                    this.ValidateProperty("AdjustmentHandlingMat", value);
                    this._adjustmentHandlingMat = value;
                    this.RaiseDataMemberChanged("AdjustmentHandlingMat");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdjustmentHandlingTime
        {
            get
            {
                return this._adjustmentHandlingTime;
            }
            set
            {
                if ((this._adjustmentHandlingTime != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentHandlingTime");
                    this.ValidateProperty("AdjustmentHandlingTime", value);
                    this._adjustmentHandlingTime = value;
                    this.RaiseDataMemberChanged("AdjustmentHandlingTime");
                }
            }
        }
        
        /// <summary>
        /// A bool member with the same concurrency and round-trip annotations, so its original
        /// value also goes back with an update.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Capitalize
        {
            get
            {
                return this._capitalize;
            }
            set
            {
                if ((this._capitalize != value))
                {
                    this.RaiseDataMemberChanging("Capitalize");
                    this.ValidateProperty("Capitalize", value);
                    this._capitalize = value;
                    this.RaiseDataMemberChanged("Capitalize");
                }
            }
        }
        
        /// <summary>
        /// The attributes are listed in a different order from the other properties, but attribute
        /// order does not change their meaning.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MatMethod
        {
            get
            {
                return this._matMethod;
            }
            set
            {
                if ((this._matMethod != value))
                {
                    this.RaiseDataMemberChanging("MatMethod");
                    this.ValidateProperty("MatMethod", value);
                    this._matMethod = value;
                    this.RaiseDataMemberChanged("MatMethod");
                }
            }
        }
        
        /// <summary>
        /// Primary key: Identity means the database generates it on insert, and Editable(false,
        /// AllowInitialValue=true) permits a first value but marks it as not editable afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int PostSpecId
        {
            get
            {
                return this._postSpecId;
            }
            set
            {
                if ((this._postSpecId != value))
                {
                    // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged; the
                    // value is still validated, and bindings are told of the change through
                    // RaisePropertyChanged only.
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaisePropertyChanged("PostSpecId");
                }
            }
        }
        
        /// <summary>
        /// Null, empty or whitespace-only text fails Required, and a 51-character value fails
        /// StringLength(50), while a 50-character value passes both.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string PostSpecNo
        {
            get
            {
                return this._postSpecNo;
            }
            set
            {
                // String inequality compares content, so assigning a different string instance
                // with the same characters changes nothing and raises no events.
                if ((this._postSpecNo != value))
                {
                    this.RaiseDataMemberChanging("PostSpecNo");
                    this.ValidateProperty("PostSpecNo", value);
                    this._postSpecNo = value;
                    this.RaiseDataMemberChanged("PostSpecNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PurMethod
        {
            get
            {
                return this._purMethod;
            }
            set
            {
                if ((this._purMethod != value))
                {
                    this.RaiseDataMemberChanging("PurMethod");
                    this.ValidateProperty("PurMethod", value);
                    this._purMethod = value;
                    this.RaiseDataMemberChanged("PurMethod");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TimeMethod
        {
            get
            {
                return this._timeMethod;
            }
            set
            {
                if ((this._timeMethod != value))
                {
                    this.RaiseDataMemberChanging("TimeMethod");
                    this.ValidateProperty("TimeMethod", value);
                    this._timeMethod = value;
                    this.RaiseDataMemberChanged("TimeMethod");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 255 characters; ToString returns this value, so an unset title
        /// yields a null string.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                // The lifted comparison on Nullable<int> treats null against null as equal and
                // raises nothing, while null against 0 counts as a change and runs the full
                // sequence.
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object; unsaved instances whose key is still 0 all
            // report equal identity values.
            return this._postSpecId;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            // Returns null when Title has never been set, because the backing field starts null.
            return Title;
        }
    }
    
    /// <summary>
    /// The 'FinancePostSpecificationAccount' domain entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinancePostSpecificationAccount : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Nullable, so a link record can exist with no AccId value, and null is kept apart from 0.
        /// </summary>
        private global::System.Nullable<int> _accId;
        
        /// <summary>
        /// First part of the composite key built in GetIdentity.
        /// </summary>
        private int _jobAccNo;
        
        /// <summary>
        /// Second part of the composite key; it holds the same kind of int value as the key of
        /// FinancePostSpecification.
        /// </summary>
        private int _postSpecId;
        
        /// <summary>
        /// Database-computed value; it is not part of the identity.
        /// </summary>
        private int _recId;
        
        public FinancePostSpecificationAccount()
        {
        }
        
        /// <summary>
        /// Unlike the two key properties, AccId uses the full data-member change sequence, so
        /// editing it counts as a data edit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// One of two Key members; the entity is identified only by the pair of JobAccNo and
        /// PostSpecId, never by either value alone.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int JobAccNo
        {
            get
            {
                return this._jobAccNo;
            }
            set
            {
                if ((this._jobAccNo != value))
                {
                    // Key setter: the value is validated and stored, then only a plain property
                    // change is raised.
                    this.ValidateProperty("JobAccNo", value);
                    this._jobAccNo = value;
                    this.RaisePropertyChanged("JobAccNo");
                }
            }
        }
        
        /// <summary>
        /// Second Key member; like JobAccNo it may receive a first value but is marked as not
        /// editable afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int PostSpecId
        {
            get
            {
                return this._postSpecId;
            }
            set
            {
                if ((this._postSpecId != value))
                {
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaisePropertyChanged("PostSpecId");
                }
            }
        }
        
        /// <summary>
        /// Computed means the database fills this value, yet here it is neither a key nor marked
        /// read-only, and its setter uses the full tracked sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Builds the key with JobAccNo first and PostSpecId second, so (3, 7) and (7, 3) are
            // different identities, while two records that both hold 3 and 7 share one identity;
            // on a new instance both parts are 0.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._jobAccNo, this._postSpecId);
        }
    }
    
    /// <summary>
    /// The 'FinanceSeq' domain entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinanceSeq : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Starts at 0 and is written only through the CompId setter.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Key generated by the database on insert; it reads 0 on a new instance.
        /// </summary>
        private int _finSeqId;

        /// <summary>
        /// Starts null, which fails the Required check until a code is assigned.
        /// </summary>
        private string _seqCd;
        
        /// <summary>
        /// Starts null; ToString returns this field's value through SeqName.
        /// </summary>
        private string _seqName;
        
        public FinanceSeq()
        {
        }
        
        /// <summary>
        /// A concurrency-checked member with round-trip enabled, so its value as first loaded goes
        /// back with an update.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Primary key generated by the database on insert; Editable(false, AllowInitialValue=true)
        /// allows only a first value to be set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int FinSeqId
        {
            get
            {
                return this._finSeqId;
            }
            set
            {
                if ((this._finSeqId != value))
                {
                    // Key setter: the value is validated and stored, then only a plain property
                    // change is raised, without the data-member signals.
                    this.ValidateProperty("FinSeqId", value);
                    this._finSeqId = value;
                    this.RaisePropertyChanged("FinSeqId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 20 characters, so a 21-character code fails StringLength while a
        /// 20-character code passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string SeqCd
        {
            get
            {
                return this._seqCd;
            }
            set
            {
                // String inequality compares content, so reassigning equal text raises no change
                // events and runs no validation.
                if ((this._seqCd != value))
                {
                    this.RaiseDataMemberChanging("SeqCd");
                    this.ValidateProperty("SeqCd", value);
                    this._seqCd = value;
                    this.RaiseDataMemberChanged("SeqCd");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 255 characters; it is also the text that ToString returns.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SeqName
        {
            get
            {
                return this._seqName;
            }
            set
            {
                // The same sequence as the other tracked setters: unchanged-value check, changing
                // signal, validation, store, then changed signal.
                if ((this._seqName != value))
                {
                    this.RaiseDataMemberChanging("SeqName");
                    this.ValidateProperty("SeqName", value);
                    this._seqName = value;
                    this.RaiseDataMemberChanged("SeqName");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Single-int identity; two unsaved sequences that both still hold key 0 report equal
            // identity values.
            return this._finSeqId;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            // Returns null when SeqName has never been assigned, because the backing field starts
            // null.
            return SeqName;
        }
    }
}
