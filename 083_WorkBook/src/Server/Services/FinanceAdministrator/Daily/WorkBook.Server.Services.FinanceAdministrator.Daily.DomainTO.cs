/*
 * Defines two client-side entity classes, FinAccount and FinAccountApprover, that the RIA Services
 * client fills from the server and tracks for changes. Almost every data property follows one
 * setter pattern: skip equal values, raise DataMemberChanging, validate, store, then raise
 * DataMemberChanged. The two key properties skip the changing/changed pair and raise only
 * PropertyChanged. FinAccountApprover also exposes a Ressource through an EntityRef that is
 * resolved by matching its ResourceId to the Ressource's RessID, and it keeps the Ressource's
 * back-reference in step. GetIdentity returns each class's key field.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'FinAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or.Daily")]
    public sealed class FinAccount : Entity
    {
        /// <summary>
        /// Backing fields are written only through the property setters, so that assignment always
        /// passes through validation and change notification.
        /// </summary>
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private int _compId;
        
        /// <summary>
        /// Nullable, so null is a distinct state from zero; the setter's comparison treats null and
        /// 0 as different values.
        /// </summary>
        private Nullable<int> _lineNum;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccount"/> class.
        /// </summary>
        public FinAccount()
        {
        }
        
        /// <summary>
        /// Required rejects null and empty strings by default, and StringLength caps the
        /// description at 200 characters; both are checked by ValidateProperty in the setter.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // Equality guard: re-assigning the current value raises no events and runs no
                // validation.
                if ((this._accDesc != value))
                {
                    // Raised before the field is overwritten so the pre-edit state is still in
                    // place when change tracking reacts; DataMemberChanged after the assignment
                    // completes the pair.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation runs on the incoming value before it is stored, using this
                    // property's attributes.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity, generated by the database; Editable(false, AllowInitialValue=true)
        /// allows the value to be set initially but not edited afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    // Unlike the other properties, the key setter does not raise
                    // DataMemberChanging/DataMemberChanged; it only notifies listeners through
                    // PropertyChanged.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int always holds a value (0 until assigned), so it carries no Required
        /// attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                if ((this._accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                // Lifted comparison: changing null to 5 or 5 to null counts as a change, while
                // null to null does not.
                if ((this._lineNum != value))
                {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // The key field is returned directly; it is 0 until the server supplies a generated
            // value.
            return this._accId;
        }
        
        public override string ToString()
        {
             // Display text, for example AccNo "1000" and AccDesc "Cash" give "1000 - Cash"; a
             // null part concatenates as empty, giving "1000 - ".
             return this.AccNo + " - " + this.AccDesc;
        }
    }
    
    /// <summary>
    /// The 'FinAccountApprover' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or.Daily")]
    public sealed class FinAccountApprover : Entity
    {
        
        private int _accId;
        
        private bool _allowMove;
        
        private bool _isActive;

        private Nullable<int> _priority;
        
        private int _recordId;
        
        private int _resourceId;
        
        /// <summary>
        /// Created lazily by the RessFin getter, so it stays null until the association is first
        /// read.
        /// </summary>
        private EntityRef<Ressource> _ressFin;

        private Nullable<decimal> _triggerAmount;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccountApprover"/> class.
        /// </summary>
        public FinAccountApprover()
        {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccId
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
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool AllowMove
        {
            get
            {
                return this._allowMove;
            }
            set
            {
                if ((this._allowMove != value))
                {
                    this.RaiseDataMemberChanging("AllowMove");
                    this.ValidateProperty("AllowMove", value);
                    this._allowMove = value;
                    this.RaiseDataMemberChanged("AllowMove");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// Key of the approver record, generated by the database; AccId is a plain data member
        /// here, so several approvers can share one account.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    // As with the other key, only PropertyChanged is raised, without the
                    // data-member changing/changed pair.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Links this entity's ResourceId to the Ressource's RessID; the attribute carries no
        /// DataMember, so the related entity is reached through the EntityRef rather than stored in
        /// a field of its own.
        /// </summary>
        [Association("FinAccountApprover_Ressource", "ResourceId", "RessID")]
        public Ressource RessFin
        {
            get
            {
                // The EntityRef is built on first access with FilterRessFin as its predicate, so
                // the getter yields the Ressource whose RessID equals the current ResourceId.
                if ((this._ressFin == null))
                {
                    this._ressFin = new EntityRef<Ressource>(this, "RessFin", this.FilterRessFin);
                }
                return this._ressFin.Entity;
            }
            set
            {
                // Reading through the getter also forces the EntityRef to exist, so _ressFin is
                // non-null in the lines below.
                Ressource previousValue = this.RessFin;
                if ((previousValue != value))
                {
                    this.ValidateProperty("RessFin", value);
                    // Detaches the old Ressource on both sides, clearing this reference and that
                    // entity's pointer back here, before the new one is attached.
                    if ((previousValue != null))
                    {
                        this._ressFin.Entity = null;
                        previousValue.FinAccountApprover = null;
                    }
                    this._ressFin.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference so both ends of the association agree.
                        value.FinAccountApprover = this;
                    }
                    this.RaisePropertyChanged("RessFin");
                }
            }
        }

        /// <summary>
        /// Nullable decimal; null and 0 are different values for the change check below.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TriggerAmount
        {
            get
            {
                return this._triggerAmount;
            }
            set
            {
                if ((this._triggerAmount != value))
                {
                    this.RaiseDataMemberChanging("TriggerAmount");
                    this.ValidateProperty("TriggerAmount", value);
                    this._triggerAmount = value;
                    this.RaiseDataMemberChanged("TriggerAmount");
                }
            }
        }
        
        /// <summary>
        /// Predicate for the EntityRef: with ResourceId 7 it accepts only the Ressource whose
        /// RessID is 7. It reads ResourceId on each call, so a later ResourceId change alters which
        /// entity matches.
        /// </summary>
        private bool FilterRessFin(Ressource entity)
        {
            return (entity.RessID == this.ResourceId);
        }
        
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the record key, not AccId.
            return this._recordId;
        }
    }
}
