/*
 * Holds one job record as a client-side entity for WCF RIA Services, serialized as a data
 * contract, with change tracking through the Entity base class. The scalar setters share one
 * sequence: compare with the stored value, raise the changing notice, validate, write the field,
 * raise the changed notice; JobID's setter leaves out that notice pair. Three single-valued links
 * (Comp, CreateEmp, FinPostSpec) and one collection (CreateRess) are built lazily on first read.
 * Each link finds its partners through a private filter that compares the partner's keys with
 * SelID, CreateEmpId or PostSpecId when the filter runs. GetIdentity reports JobID as the entity's
 * identity.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Job : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Job"/> class.
        /// </summary>
        public Job()
        {
        }

        /// <summary>
        /// Backing field for AdminOnly. A new Job holds false, the bool default. Within this class
        /// only the setter below writes it, so every change to AdminOnly goes through the
        /// notification and validation sequence.
        /// </summary>
        private bool _adminOnly;

        /// <summary>
        /// Gets or sets the 'AdminOnly' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool AdminOnly
        {
            get
            {
                return this._adminOnly;
            }
            set
            {
                // Equality guard: assigning the value already stored does nothing at all. No
                // notice fires, no validation runs and no modification is recorded. Setting true
                // when the field is already true is therefore silent, and the entity is not marked
                // as changed.
                if ((this._adminOnly != value))
                {
                    // The changing notice has to come before the assignment so that the Entity
                    // base class still sees the old value. This is the point where the pre-edit
                    // state can be captured for change tracking and for the RoundtripOriginal
                    // original value.
                    this.RaiseDataMemberChanging("AdminOnly");
                    // Validation runs after the changing notice and before the write. It is handed
                    // the incoming value, not the stored one, so attribute-based rules judge what
                    // is about to be assigned.
                    this.ValidateProperty("AdminOnly", value);
                    this._adminOnly = value;
                    // The changed notice follows the write, so a binding or handler that reads
                    // AdminOnly in response gets the new value rather than the old one.
                    this.RaiseDataMemberChanged("AdminOnly");
                }
            }
        }

        /// <summary>
        /// AfslutningsDato is a non-nullable DateTime. On a new Job it starts at DateTime.MinValue
        /// rather than null, so "never set" can't be told apart from an explicit MinValue.
        /// </summary>
        private DateTime _afslutningsDato;

        /// <summary>
        /// Gets or sets the 'AfslutningsDato' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime AfslutningsDato
        {
            get
            {
                return this._afslutningsDato;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Replacing a Local
                // value with a Utc value that has the same ticks counts as no change and raises
                // nothing.
                if ((this._afslutningsDato != value))
                {
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }

        /// <summary>
        /// Nullable backing field: null means no value, and that is the state of a new Job.
        /// </summary>
        private Nullable<int> _billingExternalExpenseType;

        /// <summary>
        /// Gets or sets the 'BillingExternalExpenseType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BillingExternalExpenseType
        {
            get
            {
                return this._billingExternalExpenseType;
            }
            set
            {
                // This uses lifted inequality. Null compared with null is equal, so the setter
                // does nothing; null compared with 0 is unequal, so changing from null to 0 counts
                // as a real change and raises both notices.
                if ((this._billingExternalExpenseType != value))
                {
                    this.RaiseDataMemberChanging("BillingExternalExpenseType");
                    this.ValidateProperty("BillingExternalExpenseType", value);
                    this._billingExternalExpenseType = value;
                    this.RaiseDataMemberChanged("BillingExternalExpenseType");
                }
            }
        }

        /// <summary>
        /// Nullable decimal amount, null until assigned.
        /// </summary>
        private Nullable<decimal> _billingExternalExpenseUnitAmount;

        /// <summary>
        /// Gets or sets the 'BillingExternalExpenseUnitAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> BillingExternalExpenseUnitAmount
        {
            get
            {
                return this._billingExternalExpenseUnitAmount;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 2.5m, assigning 2.50m
                // compares equal, raises nothing, and the stored value keeps its old scale of one
                // digit.
                if ((this._billingExternalExpenseUnitAmount != value))
                {
                    this.RaiseDataMemberChanging("BillingExternalExpenseUnitAmount");
                    this.ValidateProperty("BillingExternalExpenseUnitAmount", value);
                    this._billingExternalExpenseUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingExternalExpenseUnitAmount");
                }
            }
        }

        private Nullable<int> _billingMileageType;

        /// <summary>
        /// Gets or sets the 'BillingMileageType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BillingMileageType
        {
            get
            {
                return this._billingMileageType;
            }
            set
            {
                if ((this._billingMileageType != value))
                {
                    this.RaiseDataMemberChanging("BillingMileageType");
                    // The value passed here is boxed as object. A null Nullable<int> becomes a
                    // null reference and 4 becomes a boxed int, so validation never receives a
                    // Nullable wrapper.
                    this.ValidateProperty("BillingMileageType", value);
                    this._billingMileageType = value;
                    this.RaiseDataMemberChanged("BillingMileageType");
                }
            }
        }

        /// <summary>
        /// Stored as Nullable&lt;decimal&gt;, so clearing the amount means assigning null. Changing
        /// 0m to null is a real change because lifted inequality treats null and zero as different.
        /// </summary>
        private Nullable<decimal> _billingMileageUnitAmount;

        /// <summary>
        /// Gets or sets the 'BillingMileageUnitAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> BillingMileageUnitAmount
        {
            get
            {
                return this._billingMileageUnitAmount;
            }
            set
            {
                if ((this._billingMileageUnitAmount != value))
                {
                    this.RaiseDataMemberChanging("BillingMileageUnitAmount");
                    this.ValidateProperty("BillingMileageUnitAmount", value);
                    this._billingMileageUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingMileageUnitAmount");
                }
            }
        }

        private Nullable<int> _billingTimeEntryTravelTimeType;

        /// <summary>
        /// Gets or sets the 'BillingTimeEntryTravelTimeType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BillingTimeEntryTravelTimeType
        {
            get
            {
                return this._billingTimeEntryTravelTimeType;
            }
            set
            {
                // Example: with the field at 2, assigning null passes this guard, fires the
                // changing notice while 2 is still stored, and then stores null.
                if ((this._billingTimeEntryTravelTimeType != value))
                {
                    this.RaiseDataMemberChanging("BillingTimeEntryTravelTimeType");
                    this.ValidateProperty("BillingTimeEntryTravelTimeType", value);
                    this._billingTimeEntryTravelTimeType = value;
                    this.RaiseDataMemberChanged("BillingTimeEntryTravelTimeType");
                }
            }
        }

        /// <summary>
        /// Decimal negative zero compares equal to zero. Assigning -0m over 0m is therefore treated
        /// as no change.
        /// </summary>
        private Nullable<decimal> _billingTimeEntryTravelTimeUnitAmount;

        /// <summary>
        /// Gets or sets the 'BillingTimeEntryTravelTimeUnitAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> BillingTimeEntryTravelTimeUnitAmount
        {
            get
            {
                return this._billingTimeEntryTravelTimeUnitAmount;
            }
            set
            {
                if ((this._billingTimeEntryTravelTimeUnitAmount != value))
                {
                    this.RaiseDataMemberChanging("BillingTimeEntryTravelTimeUnitAmount");
                    this.ValidateProperty("BillingTimeEntryTravelTimeUnitAmount", value);
                    this._billingTimeEntryTravelTimeUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingTimeEntryTravelTimeUnitAmount");
                }
            }
        }

        /// <summary>
        /// Null by default. A null amount and 0m are different states to the guard below, so moving
        /// between them raises notifications.
        /// </summary>
        private Nullable<decimal> _bonusAdminFeeMinimumAmount;

        /// <summary>
        /// Gets or sets the 'BonusAdminFeeMinimumAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> BonusAdminFeeMinimumAmount
        {
            get
            {
                return this._bonusAdminFeeMinimumAmount;
            }
            set
            {
                if ((this._bonusAdminFeeMinimumAmount != value))
                {
                    this.RaiseDataMemberChanging("BonusAdminFeeMinimumAmount");
                    this.ValidateProperty("BonusAdminFeeMinimumAmount", value);
                    this._bonusAdminFeeMinimumAmount = value;
                    this.RaiseDataMemberChanged("BonusAdminFeeMinimumAmount");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime: null unless assigned.
        /// </summary>
        private Nullable<DateTime> _bonusCalcTS;

        /// <summary>
        /// Gets or sets the 'BonusCalcTS' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> BonusCalcTS
        {
            get
            {
                return this._bonusCalcTS;
            }
            set
            {
                // The lifted comparison needs both sides to have a value before it compares ticks.
                // Null against DateTime.MinValue is a change, while two values with equal ticks
                // but different Kind are not.
                if ((this._bonusCalcTS != value))
                {
                    this.RaiseDataMemberChanging("BonusCalcTS");
                    this.ValidateProperty("BonusCalcTS", value);
                    this._bonusCalcTS = value;
                    this.RaiseDataMemberChanged("BonusCalcTS");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; field with no validation attribute on its property, so the
        /// validation call has no length or required rule to apply here.
        /// </summary>
        private Nullable<int> _bonusExpenceDeductMethodExtExp;

        /// <summary>
        /// Gets or sets the 'BonusExpenceDeductMethodExtExp' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BonusExpenceDeductMethodExtExp
        {
            get
            {
                return this._bonusExpenceDeductMethodExtExp;
            }
            set
            {
                if ((this._bonusExpenceDeductMethodExtExp != value))
                {
                    // A handler subscribed to the changing notice still reads the previous
                    // BonusExpenceDeductMethodExtExp value, because the field is written only two
                    // steps later.
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodExtExp");
                    this.ValidateProperty("BonusExpenceDeductMethodExtExp", value);
                    this._bonusExpenceDeductMethodExtExp = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodExtExp");
                }
            }
        }

        private Nullable<int> _bonusExpenceDeductMethodMat;

        /// <summary>
        /// Gets or sets the 'BonusExpenceDeductMethodMat' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BonusExpenceDeductMethodMat
        {
            get
            {
                return this._bonusExpenceDeductMethodMat;
            }
            set
            {
                if ((this._bonusExpenceDeductMethodMat != value))
                {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodMat");
                    // Validation receives the candidate value before the field changes. Whatever
                    // it decides, the check is tied to the value being assigned, not to the stored
                    // one.
                    this.ValidateProperty("BonusExpenceDeductMethodMat", value);
                    this._bonusExpenceDeductMethodMat = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodMat");
                }
            }
        }

        private Nullable<int> _bonusExpenceDeductMethodTime;

        /// <summary>
        /// Gets or sets the 'BonusExpenceDeductMethodTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BonusExpenceDeductMethodTime
        {
            get
            {
                return this._bonusExpenceDeductMethodTime;
            }
            set
            {
                if ((this._bonusExpenceDeductMethodTime != value))
                {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodTime");
                    this.ValidateProperty("BonusExpenceDeductMethodTime", value);
                    this._bonusExpenceDeductMethodTime = value;
                    // Raised last, so the changed notice always reflects the value now held in the
                    // field.
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodTime");
                }
            }
        }

        /// <summary>
        /// Starts as null on a new Job; the first non-null assignment is recorded as a change.
        /// </summary>
        private Nullable<int> _bonusResourceShareType;

        /// <summary>
        /// Gets or sets the 'BonusResourceShareType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BonusResourceShareType
        {
            get
            {
                return this._bonusResourceShareType;
            }
            set
            {
                if ((this._bonusResourceShareType != value))
                {
                    this.RaiseDataMemberChanging("BonusResourceShareType");
                    this.ValidateProperty("BonusResourceShareType", value);
                    this._bonusResourceShareType = value;
                    this.RaiseDataMemberChanged("BonusResourceShareType");
                }
            }
        }

        private Nullable<int> _bonusType;

        /// <summary>
        /// Gets or sets the 'BonusType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BonusType
        {
            get
            {
                return this._bonusType;
            }
            set
            {
                // Example: moving from 1 to 1 is skipped by the guard, while moving from 1 to 2
                // runs the full four-step sequence.
                if ((this._bonusType != value))
                {
                    this.RaiseDataMemberChanging("BonusType");
                    this.ValidateProperty("BonusType", value);
                    this._bonusType = value;
                    this.RaiseDataMemberChanged("BonusType");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; field, null until set.
        /// </summary>
        private Nullable<int> _chkListId;
        
        /// <summary>
        /// Gets or sets the 'ChkListId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ChkListId
        {
            get
            {
                return this._chkListId;
            }
            set
            {
                if ((this._chkListId != value))
                {
                    this.RaiseDataMemberChanging("ChkListId");
                    this.ValidateProperty("ChkListId", value);
                    this._chkListId = value;
                    this.RaiseDataMemberChanged("ChkListId");
                }
            }
        }

        /// <summary>
        /// Null unless assigned. Like the other scalar fields it is marked as a data member, so it
        /// is serialized under its property name.
        /// </summary>
        private Nullable<int> _clientProductID;

        /// <summary>
        /// Gets or sets the 'ClientProductID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ClientProductID
        {
            get
            {
                return this._clientProductID;
            }
            set
            {
                if ((this._clientProductID != value))
                {
                    this.RaiseDataMemberChanging("ClientProductID");
                    this.ValidateProperty("ClientProductID", value);
                    this._clientProductID = value;
                    this.RaiseDataMemberChanged("ClientProductID");
                }
            }
        }

        /// <summary>
        /// String backing field, null on a new Job. The property has no StringLength attribute, so
        /// validation puts no length limit on it.
        /// </summary>
        private string _code01;

        /// <summary>
        /// Gets or sets the 'Code01' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Code01
        {
            get
            {
                return this._code01;
            }
            set
            {
                // String inequality is ordinal and case-sensitive. Changing "a" to "A" counts as a
                // change, and so does replacing null with an empty string.
                if ((this._code01 != value))
                {
                    this.RaiseDataMemberChanging("Code01");
                    this.ValidateProperty("Code01", value);
                    this._code01 = value;
                    this.RaiseDataMemberChanged("Code01");
                }
            }
        }

        /// <summary>
        /// Null by default. An empty string and null are distinct values here, so switching between
        /// them raises notifications.
        /// </summary>
        private string _code02;

        /// <summary>
        /// Gets or sets the 'Code02' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Code02
        {
            get
            {
                return this._code02;
            }
            set
            {
                // The comparison uses the characters only, with no culture rules. Strings that
                // display the same but are built from different code points count as different and
                // trigger a change.
                if ((this._code02 != value))
                {
                    this.RaiseDataMemberChanging("Code02");
                    this.ValidateProperty("Code02", value);
                    this._code02 = value;
                    this.RaiseDataMemberChanged("Code02");
                }
            }
        }

        /// <summary>
        /// Unbounded string; no length attribute applies.
        /// </summary>
        private string _code03;

        /// <summary>
        /// Gets or sets the 'Code03' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Code03
        {
            get
            {
                return this._code03;
            }
            set
            {
                if ((this._code03 != value))
                {
                    this.RaiseDataMemberChanging("Code03");
                    this.ValidateProperty("Code03", value);
                    this._code03 = value;
                    this.RaiseDataMemberChanged("Code03");
                }
            }
        }

        /// <summary>
        /// String field with no length attribute. It follows the same guard, notify, validate and
        /// write order as the other Code fields.
        /// </summary>
        private string _code04;

        /// <summary>
        /// Gets or sets the 'Code04' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Code04
        {
            get
            {
                return this._code04;
            }
            set
            {
                if ((this._code04 != value))
                {
                    this.RaiseDataMemberChanging("Code04");
                    this.ValidateProperty("Code04", value);
                    this._code04 = value;
                    this.RaiseDataMemberChanged("Code04");
                }
            }
        }

        /// <summary>
        /// Null until assigned. Compared by value, so assigning a new string instance with
        /// identical contents raises nothing.
        /// </summary>
        private string _code05;

        /// <summary>
        /// Gets or sets the 'Code05' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Code05
        {
            get
            {
                return this._code05;
            }
            set
            {
                if ((this._code05 != value))
                {
                    this.RaiseDataMemberChanging("Code05");
                    this.ValidateProperty("Code05", value);
                    this._code05 = value;
                    this.RaiseDataMemberChanged("Code05");
                }
            }
        }

        /// <summary>
        /// Holder for the Comp link. It stays null until the Comp getter runs for the first time;
        /// the getter then creates it with FilterComp, which matches Comp.CompID against this job's
        /// SelID.
        /// </summary>
        private EntityRef<Comp> _comp;

        /// <summary>
        /// Gets or sets the 'Comp' value.
        /// </summary>
        [Association("Job_Comp", "SelID", "CompID")]
        public Comp Comp
        {
            get
            {
                // Lazy creation: the EntityRef is built on first access, not in the constructor,
                // and the setter depends on this. It reads the getter first, which guarantees
                // _comp exists before _comp.Entity is written.
                if ((this._comp == null))
                {
                    // Passes this entity, the property name "Comp" and FilterComp. The filter
                    // reads SelID each time it runs rather than capturing it here.
                    this._comp = new EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                // Returns whatever the EntityRef resolves for the current filter result, which can
                // be null when no matching Comp is found.
                return this._comp.Entity;
            }
            set
            {
                // Reading through the getter rather than the field creates the EntityRef if
                // needed, so the _comp.Entity writes below never meet a null holder.
                Comp previous = this.Comp;
                // Guard: assigning the same Comp, or null when none is linked, does nothing. If
                // the other side's Job setter assigns Comp back, this guard ends the exchange.
                if ((previous != value))
                {
                    // Validation runs before either side of the link is changed.
                    this.ValidateProperty("Comp", value);
                    if ((previous != null))
                    {
                        // The old link is cleared on this side first, and then the previous Comp's
                        // back-reference is cleared, so the two ends are separated before the new
                        // partner is attached.
                        this._comp.Entity = null;
                        previous.Job = null;
                    }
                    // The setter writes only the EntityRef. SelID is not changed here, and
                    // FilterComp still compares Comp.CompID with SelID whenever it runs.
                    this._comp.Entity = value;
                    // A null value only detaches. There is no new partner to point back at this
                    // job.
                    if ((value != null))
                    {
                        // Sets the back-reference so the new Comp's Job points at this job.
                        value.Job = this;
                    }
                    // Associations are not data members, so a plain property-changed notice is
                    // raised here instead of the data-member changing/changed pair.
                    this.RaisePropertyChanged("Comp");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null by default.
        /// </summary>
        private Nullable<int> _compDepId;
        
        /// <summary>
        /// Gets or sets the 'CompDepId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CompDepId
        {
            get
            {
                return this._compDepId;
            }
            set
            {
                if ((this._compDepId != value))
                {
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                }
            }
        }
        
        /// <summary>
        /// Single-precision float, 0 on a new Job.
        /// </summary>
        private float _completePhase;
        
        /// <summary>
        /// Gets or sets the 'CompletePhase' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public float CompletePhase
        {
            get
            {
                return this._completePhase;
            }
            set
            {
                // Float inequality has two edge cases. NaN is unequal to itself, so assigning NaN
                // when NaN is already stored raises notifications every time. 0f and -0f compare
                // equal, so flipping the sign of zero raises nothing.
                if ((this._completePhase != value))
                {
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; field, null until assigned.
        /// </summary>
        private Nullable<int> _consultingCenterId;

        /// <summary>
        /// Gets or sets the 'ConsultingCenterId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ConsultingCenterId
        {
            get
            {
                return this._consultingCenterId;
            }
            set
            {
                if ((this._consultingCenterId != value))
                {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; field. Null and 0 are different values to the guard below.
        /// </summary>
        private Nullable<int> _countryId;

        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Non-nullable DateTime. A new Job holds DateTime.MinValue here until a value is assigned.
        /// </summary>
        private DateTime _createDate;

        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // Ticks-only comparison: values that differ only in Kind count as equal, so no
                // notice fires.
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }

        /// <summary>
        /// Holder for the CreateEmp link, created on first read with FilterCreateEmp. That filter
        /// compares Emp.EmpId with CreateEmpId.
        /// </summary>
        private EntityRef<Emp> _createEmp;

        /// <summary>
        /// Gets or sets the 'CreateEmp' value.
        /// </summary>
        [Association("Job_Emp", "CreateEmpId", "EmpId")]
        public Emp CreateEmp
        {
            get
            {
                if ((this._createEmp == null))
                {
                    // The holder is built lazily. The setter calls the getter before touching
                    // _createEmp, which is what keeps _createEmp non-null there.
                    this._createEmp = new EntityRef<Emp>(this, "CreateEmp", this.FilterCreateEmp);
                }
                return this._createEmp.Entity;
            }
            set
            {
                // Taking the current partner through the getter creates the holder if needed and
                // returns the Emp that the filter resolves, possibly null.
                Emp previous = this.CreateEmp;
                if ((previous != value))
                {
                    this.ValidateProperty("CreateEmp", value);
                    if ((previous != null))
                    {
                        // The outgoing Emp is detached on both ends before the incoming one is
                        // set, so at no point do two Emps both point to this job through this
                        // link.
                        this._createEmp.Entity = null;
                        previous.Job = null;
                    }
                    this._createEmp.Entity = value;
                    // A null value leaves the link empty, with no back-reference to set.
                    if ((value != null))
                    {
                        // The Emp's Job back-reference is assigned after the EntityRef already
                        // holds the new value.
                        value.Job = this;
                    }
                    // Only a property-changed notice fires. CreateEmpId is not updated by this
                    // setter.
                    this.RaisePropertyChanged("CreateEmp");
                }
            }
        }
        
        /// <summary>
        /// CreateEmpId feeds two filters: FilterCreateEmp matches Emp.EmpId against it, and
        /// FilterCreateRess matches Ress1.RessID against it. Changing it changes what those filters
        /// accept the next time they run.
        /// </summary>
        private Nullable<int> _createEmpId;
        
        /// <summary>
        /// Gets or sets the 'CreateEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CreateEmpId
        {
            get
            {
                return this._createEmpId;
            }
            set
            {
                // Lifted comparison: null to 5 and 5 to null are both changes, while null to null
                // is not.
                if ((this._createEmpId != value))
                {
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                }
            }
        }

        /// <summary>
        /// Collection holder for the CreateRess link, null until the getter first runs. The
        /// property has no setter, so the collection's contents change through the collection
        /// itself.
        /// </summary>
        private EntityCollection<Ress1> _createRess;

        /// <summary>
        /// Gets or sets the 'CreateRess' value.
        /// </summary>
        [Association("Job_Ress1", "CreateEmpId", "RessID")]
        public EntityCollection<Ress1> CreateRess
        {
            get
            {
                if ((this._createRess == null))
                {
                    // Wires three callbacks. FilterCreateRess picks the members by comparing
                    // Ress1.RessID with CreateEmpId. AttachCreateRess and DetachCreateRess set or
                    // clear each member's Job as entities are added or removed.
                    this._createRess = new EntityCollection<Ress1>(this, "CreateRess", this.FilterCreateRess, this.AttachCreateRess, this.DetachCreateRess);
                }
                // Returns the same collection instance on every later read.
                return this._createRess;
            }
        }
        
        /// <summary>
        /// String capped at 100 characters by StringLength.
        /// </summary>
        private string _custAccountNo;
        
        /// <summary>
        /// Gets or sets the 'CustAccountNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string CustAccountNo
        {
            get
            {
                return this._custAccountNo;
            }
            set
            {
                if ((this._custAccountNo != value))
                {
                    this.RaiseDataMemberChanging("CustAccountNo");
                    // Checks the candidate against the 100-character limit. A 101-character string
                    // fails; null passes, since StringLengthAttribute treats null as valid.
                    this.ValidateProperty("CustAccountNo", value);
                    this._custAccountNo = value;
                    this.RaiseDataMemberChanged("CustAccountNo");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; field with no validation attribute on its property.
        /// </summary>
        private Nullable<int> _custGrpId;

        /// <summary>
        /// Gets or sets the 'CustGrpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CustGrpId
        {
            get
            {
                return this._custGrpId;
            }
            set
            {
                if ((this._custGrpId != value))
                {
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }

        /// <summary>
        /// String limited to 50 characters.
        /// </summary>
        private string _custOrderNo;

        /// <summary>
        /// Gets or sets the 'CustOrderNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string CustOrderNo
        {
            get
            {
                return this._custOrderNo;
            }
            set
            {
                if ((this._custOrderNo != value))
                {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    // A 50-character value passes the length rule and a 51-character value fails.
                    // Length counts UTF-16 code units, so a character outside the Basic
                    // Multilingual Plane uses two of the 50.
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }

        /// <summary>
        /// Null until assigned. Like the other scalar fields, its original value is kept for the
        /// round trip because the property is marked RoundtripOriginal.
        /// </summary>
        private Nullable<int> _custSegmentId;

        /// <summary>
        /// Gets or sets the 'CustSegmentId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CustSegmentId
        {
            get
            {
                return this._custSegmentId;
            }
            set
            {
                if ((this._custSegmentId != value))
                {
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;; null means unset.
        /// </summary>
        private Nullable<int> _debId;
        
        /// <summary>
        /// Gets or sets the 'DebId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DebId
        {
            get
            {
                return this._debId;
            }
            set
            {
                if ((this._debId != value))
                {
                    this.RaiseDataMemberChanging("DebId");
                    this.ValidateProperty("DebId", value);
                    this._debId = value;
                    this.RaiseDataMemberChanged("DebId");
                }
            }
        }

        /// <summary>
        /// Bool field, false on a new Job. Assigning false to a new Job is therefore a no-op with
        /// no notification.
        /// </summary>
        private bool _debitFlg;

        /// <summary>
        /// Gets or sets the 'DebitFlg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool DebitFlg
        {
            get
            {
                return this._debitFlg;
            }
            set
            {
                if ((this._debitFlg != value))
                {
                    this.RaiseDataMemberChanging("DebitFlg");
                    this.ValidateProperty("DebitFlg", value);
                    this._debitFlg = value;
                    this.RaiseDataMemberChanged("DebitFlg");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until assigned.
        /// </summary>
        private Nullable<int> _dim1;
        
        /// <summary>
        /// Gets or sets the 'Dim1' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim1
        {
            get
            {
                return this._dim1;
            }
            set
            {
                if ((this._dim1 != value))
                {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        
        /// <summary>
        /// Members are ordered by name, which puts Dim10 between Dim1 and Dim2. Keeping that order
        /// makes any new member easy to place.
        /// </summary>
        private Nullable<int> _dim10;
        
        /// <summary>
        /// Gets or sets the 'Dim10' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim10
        {
            get
            {
                return this._dim10;
            }
            set
            {
                // Equal values, including two nulls, stop here with no notifications.
                if ((this._dim10 != value))
                {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; field, null on a new Job.
        /// </summary>
        private Nullable<int> _dim2;

        /// <summary>
        /// Gets or sets the 'Dim2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim2
        {
            get
            {
                return this._dim2;
            }
            set
            {
                if ((this._dim2 != value))
                {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; with no validation attributes on its property.
        /// </summary>
        private Nullable<int> _dim3;

        /// <summary>
        /// Gets or sets the 'Dim3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim3
        {
            get
            {
                return this._dim3;
            }
            set
            {
                if ((this._dim3 != value))
                {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;; null differs from 0 for the guard below.
        /// </summary>
        private Nullable<int> _dim4;
        
        /// <summary>
        /// Gets or sets the 'Dim4' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim4
        {
            get
            {
                return this._dim4;
            }
            set
            {
                if ((this._dim4 != value))
                {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; backing field.
        /// </summary>
        private Nullable<int> _dim5;
        
        /// <summary>
        /// Gets or sets the 'Dim5' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim5
        {
            get
            {
                return this._dim5;
            }
            set
            {
                if ((this._dim5 != value))
                {
                    // Fired before the write so listeners can still read the outgoing Dim5 value.
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _dim6;
        
        /// <summary>
        /// Gets or sets the 'Dim6' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim6
        {
            get
            {
                return this._dim6;
            }
            set
            {
                if ((this._dim6 != value))
                {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _dim7;

        /// <summary>
        /// Gets or sets the 'Dim7' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim7
        {
            get
            {
                return this._dim7;
            }
            set
            {
                if ((this._dim7 != value))
                {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _dim8;
        
        /// <summary>
        /// Gets or sets the 'Dim8' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim8
        {
            get
            {
                return this._dim8;
            }
            set
            {
                if ((this._dim8 != value))
                {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _dim9;
        
        /// <summary>
        /// Gets or sets the 'Dim9' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim9
        {
            get
            {
                return this._dim9;
            }
            set
            {
                if ((this._dim9 != value))
                {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    // The field is written only after validation has seen the candidate value.
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;; null means no value has been assigned.
        /// </summary>
        private Nullable<int> _divisionId;
        
        /// <summary>
        /// Gets or sets the 'DivisionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DivisionId
        {
            get
            {
                return this._divisionId;
            }
            set
            {
                if ((this._divisionId != value))
                {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }

        /// <summary>
        /// Bool, false by default. Changing it to true raises both data-member notices.
        /// </summary>
        private bool _doMakeTalratorAdjustment;

        /// <summary>
        /// Gets or sets the 'DoMakeTalratorAdjustment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool DoMakeTalratorAdjustment
        {
            get
            {
                return this._doMakeTalratorAdjustment;
            }
            set
            {
                if ((this._doMakeTalratorAdjustment != value))
                {
                    this.RaiseDataMemberChanging("DoMakeTalratorAdjustment");
                    this.ValidateProperty("DoMakeTalratorAdjustment", value);
                    this._doMakeTalratorAdjustment = value;
                    this.RaiseDataMemberChanged("DoMakeTalratorAdjustment");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _employeeAccessType;
        
        /// <summary>
        /// Gets or sets the 'EmployeeAccessType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> EmployeeAccessType
        {
            get
            {
                return this._employeeAccessType;
            }
            set
            {
                if ((this._employeeAccessType != value))
                {
                    this.RaiseDataMemberChanging("EmployeeAccessType");
                    this.ValidateProperty("EmployeeAccessType", value);
                    this._employeeAccessType = value;
                    this.RaiseDataMemberChanged("EmployeeAccessType");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, 0 on a new Job. An untouched value and an explicit 0 look the same,
        /// and 0 is sent rather than null.
        /// </summary>
        private int _expAccMtd;
        
        /// <summary>
        /// Gets or sets the 'ExpAccMtd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ExpAccMtd
        {
            get
            {
                return this._expAccMtd;
            }
            set
            {
                // Integer comparison: assigning 0 to a new Job is a no-op because the field
                // already holds 0.
                if ((this._expAccMtd != value))
                {
                    this.RaiseDataMemberChanging("ExpAccMtd");
                    this.ValidateProperty("ExpAccMtd", value);
                    this._expAccMtd = value;
                    this.RaiseDataMemberChanged("ExpAccMtd");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _expDefaultAccId;
        
        /// <summary>
        /// Gets or sets the 'ExpDefaultAccId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ExpDefaultAccId
        {
            get
            {
                return this._expDefaultAccId;
            }
            set
            {
                if ((this._expDefaultAccId != value))
                {
                    this.RaiseDataMemberChanging("ExpDefaultAccId");
                    this.ValidateProperty("ExpDefaultAccId", value);
                    this._expDefaultAccId = value;
                    this.RaiseDataMemberChanged("ExpDefaultAccId");
                }
            }
        }
        
        /// <summary>
        /// Bool field, false by default.
        /// </summary>
        private bool _expenseEntryAllowed;
        
        /// <summary>
        /// Gets or sets the 'ExpenseEntryAllowed' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool ExpenseEntryAllowed
        {
            get
            {
                return this._expenseEntryAllowed;
            }
            set
            {
                if ((this._expenseEntryAllowed != value))
                {
                    this.RaiseDataMemberChanging("ExpenseEntryAllowed");
                    this.ValidateProperty("ExpenseEntryAllowed", value);
                    this._expenseEntryAllowed = value;
                    this.RaiseDataMemberChanged("ExpenseEntryAllowed");
                }
            }
        }

        /// <summary>
        /// String limited to 200 characters by its StringLength attribute.
        /// </summary>
        private string _externalCd;
        
        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((this._externalCd != value))
                {
                    this.RaiseDataMemberChanging("ExternalCd");
                    // A 200-character value passes and a 201-character value fails the length
                    // check. Null and the empty string both pass.
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;; null and 0 are distinct.
        /// </summary>
        private Nullable<int> _externalNum;
        
        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                if ((this._externalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until assigned.
        /// </summary>
        private Nullable<int> _externalUserAccessType;
        
        /// <summary>
        /// Gets or sets the 'ExternalUserAccessType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ExternalUserAccessType
        {
            get
            {
                return this._externalUserAccessType;
            }
            set
            {
                if ((this._externalUserAccessType != value))
                {
                    this.RaiseDataMemberChanging("ExternalUserAccessType");
                    this.ValidateProperty("ExternalUserAccessType", value);
                    this._externalUserAccessType = value;
                    this.RaiseDataMemberChanged("ExternalUserAccessType");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until assigned.
        /// </summary>
        private Nullable<int> _finKey;
        
        /// <summary>
        /// Gets or sets the 'FinKey' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> FinKey
        {
            get
            {
                return this._finKey;
            }
            set
            {
                if ((this._finKey != value))
                {
                    this.RaiseDataMemberChanging("FinKey");
                    this.ValidateProperty("FinKey", value);
                    this._finKey = value;
                    this.RaiseDataMemberChanged("FinKey");
                }
            }
        }

        /// <summary>
        /// Holder for the FinPostSpec link. Its match needs two keys on this side, SelID and
        /// PostSpecId, checked together by FilterFinPostSpec.
        /// </summary>
        private EntityRef<FinPostSpec> _finPostSpec;

        /// <summary>
        /// Gets or sets the 'FinPostSpec' value.
        /// </summary>
        [Association("Job_FinPostSpec", "SelID,PostSpecId", "CompId,PostSpecId")]
        public FinPostSpec FinPostSpec
        {
            get
            {
                if ((this._finPostSpec == null))
                {
                    // Created on first read and bound to FilterFinPostSpec. The getter must run
                    // before the setter writes _finPostSpec.Entity, and the setter ensures this by
                    // reading the property first.
                    this._finPostSpec = new EntityRef<FinPostSpec>(this, "FinPostSpec", this.FilterFinPostSpec);
                }
                return this._finPostSpec.Entity;
            }
            set
            {
                // Reading the current partner through the getter both creates the holder and gives
                // the setter the entity to detach.
                FinPostSpec previous = this.FinPostSpec;
                // If the assigned value is the one already linked, nothing happens and no notice
                // is raised.
                if ((previous != value))
                {
                    this.ValidateProperty("FinPostSpec", value);
                    if ((previous != null))
                    {
                        // The previous FinPostSpec is detached on this side and its Job reference
                        // is cleared before the new one is attached.
                        this._finPostSpec.Entity = null;
                        previous.Job = null;
                    }
                    // Neither SelID nor PostSpecId is written here. FilterFinPostSpec keeps using
                    // their current values when it runs.
                    this._finPostSpec.Entity = value;
                    if ((value != null))
                    {
                        // Points the new FinPostSpec's Job at this job, completing both ends of
                        // the link.
                        value.Job = this;
                    }
                    // Plain property-changed notice, because the association is not a serialized
                    // data member.
                    this.RaisePropertyChanged("FinPostSpec");
                }
            }
        }

        /// <summary>
        /// Bool, false on a new Job.
        /// </summary>
        private bool _flexTimeRegDisabled;

        /// <summary>
        /// Gets or sets the 'FlexTimeRegDisabled' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool FlexTimeRegDisabled
        {
            get
            {
                return this._flexTimeRegDisabled;
            }
            set
            {
                if ((this._flexTimeRegDisabled != value))
                {
                    this.RaiseDataMemberChanging("FlexTimeRegDisabled");
                    this.ValidateProperty("FlexTimeRegDisabled", value);
                    this._flexTimeRegDisabled = value;
                    this.RaiseDataMemberChanged("FlexTimeRegDisabled");
                }
            }
        }
        
        /// <summary>
        /// String limited to 50 characters.
        /// </summary>
        private string _importCd;
        
        /// <summary>
        /// Gets or sets the 'ImportCd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ImportCd
        {
            get
            {
                return this._importCd;
            }
            set
            {
                if ((this._importCd != value))
                {
                    this.RaiseDataMemberChanging("ImportCd");
                    // Null and the empty string pass the length rule; 51 characters fail.
                    this.ValidateProperty("ImportCd", value);
                    this._importCd = value;
                    this.RaiseDataMemberChanged("ImportCd");
                }
            }
        }

        /// <summary>
        /// Bool field, false until set.
        /// </summary>
        private bool _isMediaJob;

        /// <summary>
        /// Gets or sets the 'IsMediaJob' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsMediaJob
        {
            get
            {
                return this._isMediaJob;
            }
            set
            {
                if ((this._isMediaJob != value))
                {
                    this.RaiseDataMemberChanging("IsMediaJob");
                    this.ValidateProperty("IsMediaJob", value);
                    this._isMediaJob = value;
                    this.RaiseDataMemberChanged("IsMediaJob");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _jobAccessType;
        
        /// <summary>
        /// Gets or sets the 'JobAccessType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> JobAccessType
        {
            get
            {
                return this._jobAccessType;
            }
            set
            {
                if ((this._jobAccessType != value))
                {
                    this.RaiseDataMemberChanging("JobAccessType");
                    this.ValidateProperty("JobAccessType", value);
                    this._jobAccessType = value;
                    this.RaiseDataMemberChanged("JobAccessType");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int. It starts at 0 and can't hold null.
        /// </summary>
        private int _jobAnsvarID;
        
        /// <summary>
        /// Gets or sets the 'JobAnsvarID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobAnsvarID
        {
            get
            {
                return this._jobAnsvarID;
            }
            set
            {
                if ((this._jobAnsvarID != value))
                {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }

        /// <summary>
        /// String without a length attribute, so validation sets no size limit on it.
        /// </summary>
        private string _jobBeskrivelse;

        /// <summary>
        /// Gets or sets the 'JobBeskrivelse' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string JobBeskrivelse
        {
            get
            {
                return this._jobBeskrivelse;
            }
            set
            {
                if ((this._jobBeskrivelse != value))
                {
                    this.RaiseDataMemberChanging("JobBeskrivelse");
                    this.ValidateProperty("JobBeskrivelse", value);
                    this._jobBeskrivelse = value;
                    this.RaiseDataMemberChanged("JobBeskrivelse");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _jobFldPri;
        
        /// <summary>
        /// Gets or sets the 'JobFldPri' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> JobFldPri
        {
            get
            {
                return this._jobFldPri;
            }
            set
            {
                if ((this._jobFldPri != value))
                {
                    this.RaiseDataMemberChanging("JobFldPri");
                    this.ValidateProperty("JobFldPri", value);
                    this._jobFldPri = value;
                    this.RaiseDataMemberChanged("JobFldPri");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _jobFldPriTemplateId;

        /// <summary>
        /// Gets or sets the 'JobFldPriTemplateId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> JobFldPriTemplateId
        {
            get
            {
                return this._jobFldPriTemplateId;
            }
            set
            {
                if ((this._jobFldPriTemplateId != value))
                {
                    this.RaiseDataMemberChanging("JobFldPriTemplateId");
                    this.ValidateProperty("JobFldPriTemplateId", value);
                    this._jobFldPriTemplateId = value;
                    this.RaiseDataMemberChanged("JobFldPriTemplateId");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _jobFldSec;
        
        /// <summary>
        /// Gets or sets the 'JobFldSec' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> JobFldSec
        {
            get
            {
                return this._jobFldSec;
            }
            set
            {
                if ((this._jobFldSec != value))
                {
                    this.RaiseDataMemberChanging("JobFldSec");
                    this.ValidateProperty("JobFldSec", value);
                    this._jobFldSec = value;
                    this.RaiseDataMemberChanged("JobFldSec");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _jobFldSecTemplateId;
        
        /// <summary>
        /// Gets or sets the 'JobFldSecTemplateId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> JobFldSecTemplateId
        {
            get
            {
                return this._jobFldSecTemplateId;
            }
            set
            {
                if ((this._jobFldSecTemplateId != value))
                {
                    this.RaiseDataMemberChanging("JobFldSecTemplateId");
                    this.ValidateProperty("JobFldSecTemplateId", value);
                    this._jobFldSecTemplateId = value;
                    this.RaiseDataMemberChanged("JobFldSecTemplateId");
                }
            }
        }

        /// <summary>
        /// Bool, false until set.
        /// </summary>
        private bool _jobFolderArkiveret;

        /// <summary>
        /// Gets or sets the 'JobFolderArkiveret' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool JobFolderArkiveret
        {
            get
            {
                return this._jobFolderArkiveret;
            }
            set
            {
                if ((this._jobFolderArkiveret != value))
                {
                    this.RaiseDataMemberChanging("JobFolderArkiveret");
                    this.ValidateProperty("JobFolderArkiveret", value);
                    this._jobFolderArkiveret = value;
                    this.RaiseDataMemberChanged("JobFolderArkiveret");
                }
            }
        }
        
        /// <summary>
        /// String limited to 200 characters.
        /// </summary>
        private string _jobFolderDalratra;
        
        /// <summary>
        /// Gets or sets the 'JobFolderDalratra' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string JobFolderDalratra
        {
            get
            {
                return this._jobFolderDalratra;
            }
            set
            {
                if ((this._jobFolderDalratra != value))
                {
                    this.RaiseDataMemberChanging("JobFolderDalratra");
                    // The candidate is checked against the 200-character limit before the field is
                    // written.
                    this.ValidateProperty("JobFolderDalratra", value);
                    this._jobFolderDalratra = value;
                    this.RaiseDataMemberChanged("JobFolderDalratra");
                }
            }
        }

        /// <summary>
        /// JobID backs the entity key. It is marked Key and Editable(false) with AllowInitialValue,
        /// so it is meant to be given a value while the entity is new and not edited afterwards.
        /// GetIdentity returns it.
        /// </summary>
        private int _jobID;

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Unlike the other scalar setters, this one does not raise the data-member
                // changing/changed pair.
                if ((this._jobID != value))
                {
                    // Validation is where the Editable(false, AllowInitialValue=true) rule on the
                    // key is checked against the incoming value.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // Only a property-changed notice is raised after the write.
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobNavn is the one string here that is both Required and length-limited (255).
        /// </summary>
        private string _jobNavn;

        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    // Required rejects null, the empty string and whitespace-only strings, because
                    // empty strings are not allowed by default. StringLength then rejects anything
                    // over 255 characters, so "   " fails and a 255-character name passes.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        /// <summary>
        /// String with no validation attribute on its property.
        /// </summary>
        private string _jobRefKey;

        /// <summary>
        /// Gets or sets the 'JobRefKey' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string JobRefKey
        {
            get
            {
                return this._jobRefKey;
            }
            set
            {
                if ((this._jobRefKey != value))
                {
                    this.RaiseDataMemberChanging("JobRefKey");
                    this.ValidateProperty("JobRefKey", value);
                    this._jobRefKey = value;
                    this.RaiseDataMemberChanged("JobRefKey");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, 0 by default.
        /// </summary>
        private int _jobRessAnsvarID;
        
        /// <summary>
        /// Gets or sets the 'JobRessAnsvarID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobRessAnsvarID
        {
            get
            {
                return this._jobRessAnsvarID;
            }
            set
            {
                if ((this._jobRessAnsvarID != value))
                {
                    this.RaiseDataMemberChanging("JobRessAnsvarID");
                    this.ValidateProperty("JobRessAnsvarID", value);
                    this._jobRessAnsvarID = value;
                    this.RaiseDataMemberChanged("JobRessAnsvarID");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime, null until assigned.
        /// </summary>
        private Nullable<DateTime> _jobStart;

        /// <summary>
        /// Gets or sets the 'JobStart' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> JobStart
        {
            get
            {
                return this._jobStart;
            }
            set
            {
                if ((this._jobStart != value))
                {
                    this.RaiseDataMemberChanging("JobStart");
                    this.ValidateProperty("JobStart", value);
                    this._jobStart = value;
                    this.RaiseDataMemberChanged("JobStart");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int. A new Job reports 0 here.
        /// </summary>
        private int _jobStatusID;
        
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// Bool, false by default.
        /// </summary>
        private bool _jobTaskActive;

        /// <summary>
        /// Gets or sets the 'JobTaskActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool JobTaskActive
        {
            get
            {
                return this._jobTaskActive;
            }
            set
            {
                if ((this._jobTaskActive != value))
                {
                    this.RaiseDataMemberChanging("JobTaskActive");
                    this.ValidateProperty("JobTaskActive", value);
                    this._jobTaskActive = value;
                    this.RaiseDataMemberChanged("JobTaskActive");
                }
            }
        }

        /// <summary>
        /// Bool, false by default.
        /// </summary>
        private bool _jobTaskUseAllDays;

        /// <summary>
        /// Gets or sets the 'JobTaskUseAllDays' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool JobTaskUseAllDays
        {
            get
            {
                return this._jobTaskUseAllDays;
            }
            set
            {
                if ((this._jobTaskUseAllDays != value))
                {
                    this.RaiseDataMemberChanging("JobTaskUseAllDays");
                    this.ValidateProperty("JobTaskUseAllDays", value);
                    this._jobTaskUseAllDays = value;
                    this.RaiseDataMemberChanged("JobTaskUseAllDays");
                }
            }
        }

        /// <summary>
        /// Non-nullable int, 0 until assigned.
        /// </summary>
        private int _jobTypeID;

        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                if ((this._jobTypeID != value))
                {
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }

        /// <summary>
        /// Non-nullable int, 0 until assigned.
        /// </summary>
        private int _journNo;

        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _konID;
        
        /// <summary>
        /// Gets or sets the 'KonID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> KonID
        {
            get
            {
                return this._konID;
            }
            set
            {
                if ((this._konID != value))
                {
                    this.RaiseDataMemberChanging("KonID");
                    this.ValidateProperty("KonID", value);
                    this._konID = value;
                    this.RaiseDataMemberChanged("KonID");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. Null and DateTime.MinValue are different states for the guard.
        /// </summary>
        private Nullable<DateTime> _leveringsDato;

        /// <summary>
        /// Gets or sets the 'LeveringsDato' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> LeveringsDato
        {
            get
            {
                return this._leveringsDato;
            }
            set
            {
                if ((this._leveringsDato != value))
                {
                    this.RaiseDataMemberChanging("LeveringsDato");
                    this.ValidateProperty("LeveringsDato", value);
                    this._leveringsDato = value;
                    this.RaiseDataMemberChanged("LeveringsDato");
                }
            }
        }

        /// <summary>
        /// Bool, false on a new Job.
        /// </summary>
        private bool _materialRegAllowed;

        /// <summary>
        /// Gets or sets the 'MaterialRegAllowed' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool MaterialRegAllowed
        {
            get
            {
                return this._materialRegAllowed;
            }
            set
            {
                if ((this._materialRegAllowed != value))
                {
                    this.RaiseDataMemberChanging("MaterialRegAllowed");
                    this.ValidateProperty("MaterialRegAllowed", value);
                    this._materialRegAllowed = value;
                    this.RaiseDataMemberChanged("MaterialRegAllowed");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _matGrpID;
        
        /// <summary>
        /// Gets or sets the 'MatGrpID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> MatGrpID
        {
            get
            {
                return this._matGrpID;
            }
            set
            {
                if ((this._matGrpID != value))
                {
                    this.RaiseDataMemberChanging("MatGrpID");
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaiseDataMemberChanged("MatGrpID");
                }
            }
        }
        
        /// <summary>
        /// Bool, false on a new Job.
        /// </summary>
        private bool _mileageEntryAllowed;
        
        /// <summary>
        /// Gets or sets the 'MileageEntryAllowed' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool MileageEntryAllowed
        {
            get
            {
                return this._mileageEntryAllowed;
            }
            set
            {
                if ((this._mileageEntryAllowed != value))
                {
                    this.RaiseDataMemberChanging("MileageEntryAllowed");
                    this.ValidateProperty("MileageEntryAllowed", value);
                    this._mileageEntryAllowed = value;
                    this.RaiseDataMemberChanged("MileageEntryAllowed");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _mileageGrpId;
        
        /// <summary>
        /// Gets or sets the 'MileageGrpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> MileageGrpId
        {
            get
            {
                return this._mileageGrpId;
            }
            set
            {
                if ((this._mileageGrpId != value))
                {
                    this.RaiseDataMemberChanging("MileageGrpId");
                    this.ValidateProperty("MileageGrpId", value);
                    this._mileageGrpId = value;
                    this.RaiseDataMemberChanged("MileageGrpId");
                }
            }
        }

        /// <summary>
        /// Nullable decimal. The guard treats 10m and 10.00m as equal, so rescaling the same amount
        /// raises nothing.
        /// </summary>
        private Nullable<decimal> _mileageSaleOverride;

        /// <summary>
        /// Gets or sets the 'MileageSaleOverride' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> MileageSaleOverride
        {
            get
            {
                return this._mileageSaleOverride;
            }
            set
            {
                if ((this._mileageSaleOverride != value))
                {
                    this.RaiseDataMemberChanging("MileageSaleOverride");
                    this.ValidateProperty("MileageSaleOverride", value);
                    this._mileageSaleOverride = value;
                    this.RaiseDataMemberChanged("MileageSaleOverride");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime; comparisons ignore Kind.
        /// </summary>
        private Nullable<DateTime> _nextStepDato;

        /// <summary>
        /// Gets or sets the 'NextStepDato' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> NextStepDato
        {
            get
            {
                return this._nextStepDato;
            }
            set
            {
                if ((this._nextStepDato != value))
                {
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                }
            }
        }

        /// <summary>
        /// String limited to 2000 characters.
        /// </summary>
        private string _nextStepnote;

        /// <summary>
        /// Gets or sets the 'NextStepnote' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string NextStepnote
        {
            get
            {
                return this._nextStepnote;
            }
            set
            {
                if ((this._nextStepnote != value))
                {
                    this.RaiseDataMemberChanging("NextStepnote");
                    // A 2000-character note passes and 2001 characters fail. Null passes as well.
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _pipelineId;
        
        /// <summary>
        /// Gets or sets the 'PipelineId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                if ((this._pipelineId != value))
                {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _platformId;
        
        /// <summary>
        /// Gets or sets the 'PlatformId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PlatformId
        {
            get
            {
                return this._platformId;
            }
            set
            {
                if ((this._platformId != value))
                {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime, null on a new Job.
        /// </summary>
        private Nullable<DateTime> _postDate;

        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _postMethodExt;
        
        /// <summary>
        /// Gets or sets the 'PostMethodExt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PostMethodExt
        {
            get
            {
                return this._postMethodExt;
            }
            set
            {
                if ((this._postMethodExt != value))
                {
                    this.RaiseDataMemberChanging("PostMethodExt");
                    this.ValidateProperty("PostMethodExt", value);
                    this._postMethodExt = value;
                    this.RaiseDataMemberChanged("PostMethodExt");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _postMethodMat;
        
        /// <summary>
        /// Gets or sets the 'PostMethodMat' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PostMethodMat
        {
            get
            {
                return this._postMethodMat;
            }
            set
            {
                if ((this._postMethodMat != value))
                {
                    this.RaiseDataMemberChanging("PostMethodMat");
                    this.ValidateProperty("PostMethodMat", value);
                    this._postMethodMat = value;
                    this.RaiseDataMemberChanged("PostMethodMat");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _postMethodTime;
        
        /// <summary>
        /// Gets or sets the 'PostMethodTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PostMethodTime
        {
            get
            {
                return this._postMethodTime;
            }
            set
            {
                if ((this._postMethodTime != value))
                {
                    this.RaiseDataMemberChanging("PostMethodTime");
                    this.ValidateProperty("PostMethodTime", value);
                    this._postMethodTime = value;
                    this.RaiseDataMemberChanged("PostMethodTime");
                }
            }
        }
        
        /// <summary>
        /// PostSpecId is the second half of the FinPostSpec match. FilterFinPostSpec accepts a
        /// FinPostSpec only when its PostSpecId equals this value, with null matching only null.
        /// </summary>
        private Nullable<int> _postSpecId;
        
        /// <summary>
        /// Gets or sets the 'PostSpecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PostSpecId
        {
            get
            {
                return this._postSpecId;
            }
            set
            {
                // Changing this value alters which FinPostSpec the filter accepts the next time it
                // runs. This setter does not touch the FinPostSpec link itself.
                if ((this._postSpecId != value))
                {
                    this.RaiseDataMemberChanging("PostSpecId");
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaiseDataMemberChanged("PostSpecId");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _practiceAreaId;

        /// <summary>
        /// Gets or sets the 'PracticeAreaId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PracticeAreaId
        {
            get
            {
                return this._practiceAreaId;
            }
            set
            {
                if ((this._practiceAreaId != value))
                {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _pricelistID;
        
        /// <summary>
        /// Gets or sets the 'PricelistID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PricelistID
        {
            get
            {
                return this._pricelistID;
            }
            set
            {
                if ((this._pricelistID != value))
                {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime, null until set.
        /// </summary>
        private Nullable<DateTime> _priceLookupDate;

        /// <summary>
        /// Gets or sets the 'PriceLookupDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> PriceLookupDate
        {
            get
            {
                return this._priceLookupDate;
            }
            set
            {
                if ((this._priceLookupDate != value))
                {
                    this.RaiseDataMemberChanging("PriceLookupDate");
                    this.ValidateProperty("PriceLookupDate", value);
                    this._priceLookupDate = value;
                    this.RaiseDataMemberChanged("PriceLookupDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _productID;
        
        /// <summary>
        /// Gets or sets the 'ProductID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                if ((this._productID != value))
                {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _productionManagerEmpId;
        
        /// <summary>
        /// Gets or sets the 'ProductionManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._productionManagerEmpId;
            }
            set
            {
                if ((this._productionManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _profitCenterId;
        
        /// <summary>
        /// Gets or sets the 'ProfitCenterId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProfitCenterId
        {
            get
            {
                return this._profitCenterId;
            }
            set
            {
                if ((this._profitCenterId != value))
                {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }

        /// <summary>
        /// Non-nullable int, 0 on a new Job.
        /// </summary>
        private int _projektID;

        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                if ((this._projektID != value))
                {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _prostatusID;
        
        /// <summary>
        /// Gets or sets the 'ProstatusID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProstatusID
        {
            get
            {
                return this._prostatusID;
            }
            set
            {
                if ((this._prostatusID != value))
                {
                    this.RaiseDataMemberChanging("ProstatusID");
                    this.ValidateProperty("ProstatusID", value);
                    this._prostatusID = value;
                    this.RaiseDataMemberChanged("ProstatusID");
                }
            }
        }

        /// <summary>
        /// Bool, false by default. The property named Public is unrelated to the C# access
        /// modifier.
        /// </summary>
        private bool _public;

        /// <summary>
        /// Gets or sets the 'Public' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool Public
        {
            get
            {
                return this._public;
            }
            set
            {
                if ((this._public != value))
                {
                    this.RaiseDataMemberChanging("Public");
                    this.ValidateProperty("Public", value);
                    this._public = value;
                    this.RaiseDataMemberChanged("Public");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _qualityLevelId;

        /// <summary>
        /// Gets or sets the 'QualityLevelId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> QualityLevelId
        {
            get
            {
                return this._qualityLevelId;
            }
            set
            {
                if ((this._qualityLevelId != value))
                {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _regionId;
        
        /// <summary>
        /// Gets or sets the 'RegionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RegionId
        {
            get
            {
                return this._regionId;
            }
            set
            {
                if ((this._regionId != value))
                {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _ressDepID;
        
        /// <summary>
        /// Gets or sets the 'RessDepID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RessDepID
        {
            get
            {
                return this._ressDepID;
            }
            set
            {
                if ((this._ressDepID != value))
                {
                    this.RaiseDataMemberChanging("RessDepID");
                    this.ValidateProperty("RessDepID", value);
                    this._ressDepID = value;
                    this.RaiseDataMemberChanged("RessDepID");
                }
            }
        }

        /// <summary>
        /// Bool, false until set.
        /// </summary>
        private bool _retainerJob;

        /// <summary>
        /// Gets or sets the 'RetainerJob' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RetainerJob
        {
            get
            {
                return this._retainerJob;
            }
            set
            {
                if ((this._retainerJob != value))
                {
                    this.RaiseDataMemberChanging("RetainerJob");
                    this.ValidateProperty("RetainerJob", value);
                    this._retainerJob = value;
                    this.RaiseDataMemberChanged("RetainerJob");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _salesManagerEmpId;
        
        /// <summary>
        /// Gets or sets the 'SalesManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> SalesManagerEmpId
        {
            get
            {
                return this._salesManagerEmpId;
            }
            set
            {
                if ((this._salesManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }

        /// <summary>
        /// SelID is a shared key. FilterComp matches Comp.CompID against it, and FilterFinPostSpec
        /// requires FinPostSpec.CompId to equal it. A new Job holds 0, so until SelID is assigned
        /// those filters look for partners keyed 0.
        /// </summary>
        private int _selID;

        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                // Changing SelID changes the results of both filters the next time they run. This
                // setter does not update the Comp or FinPostSpec links directly.
                if ((this._selID != value))
                {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }

        /// <summary>
        /// String limited to 2000 characters.
        /// </summary>
        private string _statusnote;

        /// <summary>
        /// Gets or sets the 'Statusnote' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string Statusnote
        {
            get
            {
                return this._statusnote;
            }
            set
            {
                if ((this._statusnote != value))
                {
                    this.RaiseDataMemberChanging("Statusnote");
                    // Checked against the 2000-character limit. A 2001-character note fails; null
                    // and the empty string pass.
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                }
            }
        }

        /// <summary>
        /// Bool, false by default.
        /// </summary>
        private bool _subsistenceAllowanceAllowed;

        /// <summary>
        /// Gets or sets the 'SubsistenceAllowanceAllowed' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool SubsistenceAllowanceAllowed
        {
            get
            {
                return this._subsistenceAllowanceAllowed;
            }
            set
            {
                if ((this._subsistenceAllowanceAllowed != value))
                {
                    this.RaiseDataMemberChanging("SubsistenceAllowanceAllowed");
                    this.ValidateProperty("SubsistenceAllowanceAllowed", value);
                    this._subsistenceAllowanceAllowed = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceAllowed");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null by default.
        /// </summary>
        private Nullable<int> _subsistenceAllowanceGrpId;
        
        /// <summary>
        /// Gets or sets the 'SubsistenceAllowanceGrpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> SubsistenceAllowanceGrpId
        {
            get
            {
                return this._subsistenceAllowanceGrpId;
            }
            set
            {
                if ((this._subsistenceAllowanceGrpId != value))
                {
                    this.RaiseDataMemberChanging("SubsistenceAllowanceGrpId");
                    this.ValidateProperty("SubsistenceAllowanceGrpId", value);
                    this._subsistenceAllowanceGrpId = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceGrpId");
                }
            }
        }

        /// <summary>
        /// Bool, false by default.
        /// </summary>
        private bool _suppTxtRequested;

        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool SuppTxtRequested
        {
            get
            {
                return this._suppTxtRequested;
            }
            set
            {
                if ((this._suppTxtRequested != value))
                {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, 0 until set.
        /// </summary>
        private int _teamID;
        
        /// <summary>
        /// Gets or sets the 'TeamID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int TeamID
        {
            get
            {
                return this._teamID;
            }
            set
            {
                if ((this._teamID != value))
                {
                    this.RaiseDataMemberChanging("TeamID");
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaiseDataMemberChanged("TeamID");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, null until set.
        /// </summary>
        private Nullable<int> _technologyId;
        
        /// <summary>
        /// Gets or sets the 'TechnologyId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TechnologyId
        {
            get
            {
                return this._technologyId;
            }
            set
            {
                if ((this._technologyId != value))
                {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }

        /// <summary>
        /// Bool, false until set.
        /// </summary>
        private bool _templateJob;

        /// <summary>
        /// Gets or sets the 'TemplateJob' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool TemplateJob
        {
            get
            {
                return this._templateJob;
            }
            set
            {
                if ((this._templateJob != value))
                {
                    this.RaiseDataMemberChanging("TemplateJob");
                    this.ValidateProperty("TemplateJob", value);
                    this._templateJob = value;
                    this.RaiseDataMemberChanged("TemplateJob");
                }
            }
        }

        /// <summary>
        /// String capped at 10 characters. The member name starts in lower case, and the data
        /// member keeps that exact spelling.
        /// </summary>
        private string _tFldID;

        /// <summary>
        /// Gets or sets the 'tFldID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string tFldID
        {
            get
            {
                return this._tFldID;
            }
            set
            {
                if ((this._tFldID != value))
                {
                    this.RaiseDataMemberChanging("tFldID");
                    // Ten characters pass and eleven fail, so "ABCDEFGHIJK" would break the rule.
                    // Null passes.
                    this.ValidateProperty("tFldID", value);
                    this._tFldID = value;
                    this.RaiseDataMemberChanged("tFldID");
                }
            }
        }
        
        /// <summary>
        /// String with no length attribute.
        /// </summary>
        private string _timeEntryInstruction;
        
        /// <summary>
        /// Gets or sets the 'TimeEntryInstruction' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string TimeEntryInstruction
        {
            get
            {
                return this._timeEntryInstruction;
            }
            set
            {
                if ((this._timeEntryInstruction != value))
                {
                    this.RaiseDataMemberChanging("TimeEntryInstruction");
                    this.ValidateProperty("TimeEntryInstruction", value);
                    this._timeEntryInstruction = value;
                    this.RaiseDataMemberChanged("TimeEntryInstruction");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, 0 on a new Job.
        /// </summary>
        private int _timeRegAllow;
        
        /// <summary>
        /// Gets or sets the 'TimeRegAllow' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int TimeRegAllow
        {
            get
            {
                return this._timeRegAllow;
            }
            set
            {
                if ((this._timeRegAllow != value))
                {
                    this.RaiseDataMemberChanging("TimeRegAllow");
                    this.ValidateProperty("TimeRegAllow", value);
                    this._timeRegAllow = value;
                    this.RaiseDataMemberChanged("TimeRegAllow");
                }
            }
        }

        /// <summary>
        /// String limited to 200 characters.
        /// </summary>
        private string _tmpCd;

        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime, null on a new Job.
        /// </summary>
        private Nullable<DateTime> _tmpDate;

        /// <summary>
        /// Gets or sets the 'TmpDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> TmpDate
        {
            get
            {
                return this._tmpDate;
            }
            set
            {
                if ((this._tmpDate != value))
                {
                    this.RaiseDataMemberChanging("TmpDate");
                    this.ValidateProperty("TmpDate", value);
                    this._tmpDate = value;
                    this.RaiseDataMemberChanged("TmpDate");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt;, null on a new Job.
        /// </summary>
        private Nullable<int> _tmpId;

        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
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
        /// Bool, false by default.
        /// </summary>
        private bool _vouchRegAllowed;
        
        /// <summary>
        /// Gets or sets the 'VouchRegAllowed' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool VouchRegAllowed
        {
            get
            {
                return this._vouchRegAllowed;
            }
            set
            {
                if ((this._vouchRegAllowed != value))
                {
                    this.RaiseDataMemberChanging("VouchRegAllowed");
                    this.ValidateProperty("VouchRegAllowed", value);
                    this._vouchRegAllowed = value;
                    this.RaiseDataMemberChanged("VouchRegAllowed");
                }
            }
        }
        /// <summary>
        /// Filter for the Comp EntityRef. It accepts a Comp whose CompID equals this job's SelID at
        /// the moment it is called, so with SelID 7 only a Comp with CompID 7 matches.
        /// </summary>
        private bool FilterComp(Comp entity)
        {
            return (entity.CompID == this.SelID);
        }
        /// <summary>
        /// Filter for the CreateEmp EntityRef. It compares the Emp's EmpId with CreateEmpId, both
        /// converted to Nullable&lt;int&gt;.
        /// </summary>
        private bool FilterCreateEmp(Emp entity)
        {
            Nullable<int> a = entity.EmpId;
            Nullable<int> b = this.CreateEmpId;
            // This spells out lifted equality. The values must match and both must have, or both
            // lack, a value. Nulls on both sides: 0 == 0 and false == false, so it matches. EmpId
            // 0 with CreateEmpId null: 0 == 0 but true != false, so no match.
            return ((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                        && (a.HasValue == b.HasValue));
        }
        /// <summary>
        /// Attach callback for CreateRess. Adding a Ress1 to the collection points its Job at this
        /// job.
        /// </summary>
        private void AttachCreateRess(Ress1 entity)
        {
            entity.Job = this;
        }
        /// <summary>
        /// Detach callback for CreateRess. Removing a Ress1 clears its Job.
        /// </summary>
        private void DetachCreateRess(Ress1 entity)
        {
            entity.Job = null;
        }
        /// <summary>
        /// Filter for CreateRess. It selects Ress1 entities whose RessID equals CreateEmpId, using
        /// the same null-aware comparison as FilterCreateEmp.
        /// </summary>
        private bool FilterCreateRess(Ress1 entity)
        {
            Nullable<int> a = entity.RessID;
            Nullable<int> b = this.CreateEmpId;
            // Null CreateEmpId matches only a Ress1 whose RessID also converts to null. A RessID
            // of 0 does not match, because the HasValue test fails.
            return ((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                        && (a.HasValue == b.HasValue));
        }
        /// <summary>
        /// Filter for the FinPostSpec EntityRef. It needs both halves of the composite key to
        /// agree: CompId with SelID, then PostSpecId with PostSpecId.
        /// </summary>
        private bool FilterFinPostSpec(FinPostSpec entity)
        {
            // The company check comes first. Any candidate from another company is rejected
            // without the PostSpecId comparison.
            if ((entity.CompId == this.SelID))
            {
                Nullable<int> a = entity.PostSpecId;
                Nullable<int> b = this.PostSpecId;
                // Null-aware match on PostSpecId. With SelID 3 and PostSpecId null, a FinPostSpec
                // with CompId 3 and PostSpecId null matches, while one with CompId 3 and
                // PostSpecId 0 does not.
                return ((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                            && (a.HasValue == b.HasValue));
            }
            // A different CompId ends the filter with false.
            return false;
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key as a boxed int, so two Job instances with the same JobID report the
            // same identity. A Job that has not been given a JobID reports 0.
            return this._jobID;
        }
    }
}
