/*
 * Keeps one customer record on the client as a change-tracked entity keyed by CustId. Every data
 * property uses the same guarded setter sequence: hook, change notification, validation, store,
 * notification, hook. Two associations depend on CustId. ResAccess is matched by its own CustId
 * and leaves this entity's fields alone. RessProjekter is the foreign-key side and copies its
 * RessID into CustId when assigned. ToString supplies a display name that puts inactive customers
 * in parentheses.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed partial class Cust : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook gets the incoming value before notification and validation, and each
        /// Changed hook runs after the store. A partial method with no implementation elsewhere
        /// does nothing.
        /// </summary>
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnCustTypeIdChanging(short value);
        partial void OnCustTypeIdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnOverallEndTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnOverallEndTimeChanged();
        partial void OnOverallStartTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnOverallStartTimeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust()
        {
            // Construction only calls OnCreated, so CustId starts at 0, CustTypeId at 0, and both
            // time values start as null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Assigning the value already held is a no-op: no hooks, no events and no
                // validation run.
                if ((this._custId != value))
                {
                    this.OnCustIdChanging(value);
                    // The changing notification precedes the store so change tracking sees the old
                    // value still in place.
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        private int _custId;
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    // Validation applies Required and StringLength(250), so a null, empty or
                    // 251-character name does not pass.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        private string _custName;
        
        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                // CustTypeId is a short, so its range stops at 32767, unlike the int keys.
                if ((this._custTypeId != value))
                {
                    this.OnCustTypeIdChanging(value);
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                    this.OnCustTypeIdChanged();
                }
            }
        }
        private short _custTypeId;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        
        /// <summary>
        /// Gets or sets the 'OverallEndTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OverallEndTime
        {
            // Unlike the other data members, the two time values carry no ConcurrencyCheck, so
            // they take no part in the concurrency comparison even though their originals
            // round-trip.
            get
            {
                return this._overallEndTime;
            }
            set
            {
                if ((this._overallEndTime != value))
                {
                    this.OnOverallEndTimeChanging(value);
                    this.RaiseDataMemberChanging("OverallEndTime");
                    this.ValidateProperty("OverallEndTime", value);
                    this._overallEndTime = value;
                    this.RaiseDataMemberChanged("OverallEndTime");
                    this.OnOverallEndTimeChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _overallEndTime;
        
        /// <summary>
        /// Gets or sets the 'OverallStartTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> OverallStartTime
        {
            get
            {
                return this._overallStartTime;
            }
            set
            {
                if ((this._overallStartTime != value))
                {
                    this.OnOverallStartTimeChanging(value);
                    this.RaiseDataMemberChanging("OverallStartTime");
                    this.ValidateProperty("OverallStartTime", value);
                    this._overallStartTime = value;
                    this.RaiseDataMemberChanged("OverallStartTime");
                    this.OnOverallStartTimeChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _overallStartTime;
        
        /// <summary>
        /// Gets or sets the 'ResAccess' object associated with this 'Cust'.
        /// </summary>
        [Association("Cust_ResAccess", "CustId", "CustId")]
        public ResAccess ResAccess
        {
            get
            {
                if ((this._resAccess == null))
                {
                    // Created lazily on first read; FilterResAccess ties the referenced ResAccess
                    // to this customer's CustId.
                    this._resAccess = new EntityRef<ResAccess>(this, "ResAccess", this.FilterResAccess);
                }
                return this._resAccess.Entity;
            }
            set
            {
                // Comparing through the getter ensures _resAccess exists before its Entity is read
                // below.
                if ((this.ResAccess != value))
                {
                    ResAccess previousValue = this._resAccess.Entity;
                    this.ValidateProperty("ResAccess", value);
                    if ((previousValue != null))
                    {
                        // The link is cleared before the old partner is detached, so a call back
                        // into this setter finds ResAccess already null and stops at the guard.
                        this._resAccess.Entity = null;
                        previousValue.Cust = null;
                    }
                    // This side is not the foreign key, so CustId is left unchanged here; the link
                    // is stored directly.
                    this._resAccess.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference keeps both ends of the association consistent.
                        value.Cust = this;
                    }
                    this.RaisePropertyChanged("ResAccess");
                }
            }
        }
        private EntityRef<ResAccess> _resAccess;
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' object associated with this 'Cust'.
        /// </summary>
        [Association("RessProjekter_Cust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter
        {
            get
            {
                if ((this._ressProjekter == null))
                {
                    // Created on first read; FilterRessProjekter matches on RessID against CustId.
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set
            {
                if ((this.RessProjekter != value))
                {
                    RessProjekter previousValue = this._ressProjekter.Entity;
                    this.ValidateProperty("RessProjekter", value);
                    if ((previousValue != null))
                    {
                        this._ressProjekter.Entity = null;
                        previousValue.Cust = null;
                    }
                    if ((value != null))
                    {
                        // This side holds the foreign key, so RessID is copied into CustId.
                        // Because CustId is also the key, assigning a RessProjekter with RessID 17
                        // changes GetIdentity to 17.
                        this.CustId = value.RessID;
                    }
                    else
                    {
                        // Removing the partner resets CustId to 0 through the full setter.
                        this.CustId = default(int);
                    }
                    // The new partner is stored after the key update, so the key and the link
                    // agree before the back-reference is set.
                    this._ressProjekter.Entity = value;
                    if ((value != null))
                    {
                        value.Cust = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        private EntityRef<RessProjekter> _ressProjekter;
        
        /// <summary>
        /// Accepts a ResAccess whose CustId equals this customer's CustId.
        /// </summary>
        private bool FilterResAccess(ResAccess entity)
        {
            return (entity.CustId == this.CustId);
        }
        
        /// <summary>
        /// Accepts a RessProjekter whose RessID equals this customer's CustId, mirroring the key
        /// copy in the setter.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity)
        {
            return (entity.RessID == this.CustId);
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>An object containing the entity's key values.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed CustId, the single Key member.
            return this._custId;
        }

        public override string ToString()
        {
            // Active customers show their plain name. An inactive customer named Alpha shows as
            // "(Alpha)", and a null name gives null when active and "()" when inactive.
            if (IsActive)
            {
                return CustName;
            }
            return "(" + CustName + ")";
        }
    }
}
