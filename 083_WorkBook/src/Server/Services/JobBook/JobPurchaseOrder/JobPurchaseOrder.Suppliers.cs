namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System;

    // The 'ResSupplierContactList' entity.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class ResSupplierContactList : Entity
    {
        private int _resourceId;

        private string _resourceName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResSupplierContactList"/> class.
        /// </summary>
        public ResSupplierContactList()
        {
        }

        /// <summary>
        /// Gets the Entity Key.
        /// </summary>
        /// <returns>
        /// The <see cref="object"/> that represents the value of the current entity's identity.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is the bare ResourceId, so two contact rows with the same ResourceId count
            // as one entity in an entity set.
            return this._resourceId;
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // The equality guard keeps a rewrite of the same key from validating again or
                // raising a change notice.
                if ((this._resourceId != value))
                {
                    // This setter skips RaiseDataMemberChanging and RaiseDataMemberChanged. A key
                    // change is announced only through RaisePropertyChanged and is not tracked as
                    // an ordinary member edit. Editable(false, AllowInitialValue=true) lets
                    // validation accept a first value but refuse later edits.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    // Changing is raised before validation and the field write, so the original
                    // value is captured while the old string is still in place. RoundtripOriginal
                    // sends that original back with the update.
                    this.RaiseDataMemberChanging("ResourceName");
                    // ValidateProperty applies Required and StringLength(250). A null, empty or
                    // 251-character name fails here before the field changes.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// Returns a <see cref="string"/> containing the string representation of
        /// 'ResourceName'.
        /// </summary>
        /// <returns>A <see cref="string"/> containing the string representation of 'ResourceName'.</returns>
        public override string ToString()
        {
            // ToString dereferences ResourceName directly, so it throws NullReferenceException on
            // an instance whose name has not been set yet. The extra ToString on a string returns
            // the same text.
            return ((this.ResourceName)).ToString();
        }
    }
    
    // The 'SupplierDetails' complex object.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class SupplierDetails : ComplexObject
    {
        /// <summary>
        /// A complex object has no identity of its own. These values live inside whatever entity
        /// holds the SupplierDetails and are tracked through it.
        /// </summary>
        private Nullable<int> _activityId;

        private Nullable<decimal> _profitFactor;

        private string _resLabel;

        private int _resourceId;

        /// <summary>
        /// Initializes a new instance of the <see cref="SupplierDetails"/> class.
        /// </summary>
        public SupplierDetails()
        {
        }

        /// <summary>
        /// Gets or sets the 'ActivityId' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> ActivityId
        {
            get
            {
                return this._activityId;
            }
            set
            {
                // Lifted nullable comparison treats null against null as equal, so clearing an
                // already null ActivityId raises nothing.
                if ((this._activityId != value))
                {
                    this.RaiseDataMemberChanging("ActivityId");
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProfitFactor' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> ProfitFactor
        {
            get
            {
                return this._profitFactor;
            }
            set
            {
                // The comparison is by decimal value, so 1.5 and 1.50 count as equal and assigning
                // one over the other raises no change.
                if ((this._profitFactor != value))
                {
                    this.RaiseDataMemberChanging("ProfitFactor");
                    this.ValidateProperty("ProfitFactor", value);
                    this._profitFactor = value;
                    this.RaiseDataMemberChanged("ProfitFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResLabel' value.
        /// </summary>
        [DataMember()]
        public string ResLabel
        {
            get
            {
                return this._resLabel;
            }
            set
            {
                if ((this._resLabel != value))
                {
                    this.RaiseDataMemberChanging("ResLabel");
                    // No validation attributes are declared on ResLabel, so any string, including
                    // null, passes.
                    this.ValidateProperty("ResLabel", value);
                    this._resLabel = value;
                    this.RaiseDataMemberChanged("ResLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Unlike the entity keys above, ResourceId here is an ordinary tracked member. It
                // can be changed freely and raises the full changing and changed pair.
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
    }
    
    // The 'SupplierList' entity.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class SupplierList : Entity
    {
        /// <summary>
        /// SupplierList has the same shape and key rule as ResSupplierContactList. Identity is
        /// ResourceId alone.
        /// </summary>
        private int _resourceId;

        private string _resourceName;

        /// <summary>
        /// Initializes a new instance of the <see cref="SupplierList"/> class.
        /// </summary>
        public SupplierList()
        {
        }

        /// <summary>
        /// Gets the Entity Key.
        /// </summary>
        /// <returns>
        /// The <see cref="object"/> that represents the value of the current entity's identity.
        /// </returns>
        public override object GetIdentity()
        {
            return this._resourceId;
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Key setter: only the property change is announced, and edits after the initial
                // value are refused by the Editable attribute during validation.
                if ((this._resourceId != value))
                {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// Returns a <see cref="string"/> containing the string representation of
        /// 'ResourceName'.
        /// </summary>
        /// <returns>A <see cref="string"/> containing the string representation of 'ResourceName'.</returns>
        public override string ToString()
        {
            // Throws when ResourceName is still null, for example on a freshly constructed
            // instance.
            return ((this.ResourceName)).ToString();
        }
    }
    
    // The 'SysJobtype' entity.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class SysJobtype : Entity
    {
        /// <summary>
        /// JobtypeAktiv is a non-nullable bool, so an unset value reads as false.
        /// </summary>
        private bool _jobtypeAktiv;

        private int _jobTypeID;

        private string _jobtypeNavn;

        /// <summary>
        /// Initializes a new instance of the <see cref="SysJobtype"/> class.
        /// </summary>
        public SysJobtype()
        {
        }

        /// <summary>
        /// Gets or sets the 'JobtypeAktiv' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobtypeAktiv
        {
            get
            {
                return this._jobtypeAktiv;
            }
            set
            {
                if ((this._jobtypeAktiv != value))
                {
                    this.RaiseDataMemberChanging("JobtypeAktiv");
                    this.ValidateProperty("JobtypeAktiv", value);
                    this._jobtypeAktiv = value;
                    this.RaiseDataMemberChanged("JobtypeAktiv");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                // DatabaseGenerated Identity means the server assigns this key. A new client-side
                // SysJobtype keeps 0 until the submit result returns the real value. Two unsaved
                // instances both read 0 through GetIdentity.
                if ((this._jobTypeID != value))
                {
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaisePropertyChanged("JobTypeID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobtypeNavn' value.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobtypeNavn
        {
            get
            {
                return this._jobtypeNavn;
            }
            set
            {
                if ((this._jobtypeNavn != value))
                {
                    this.RaiseDataMemberChanging("JobtypeNavn");
                    // Required plus StringLength(255): null, empty or longer names fail validation
                    // and the field keeps its old value.
                    this.ValidateProperty("JobtypeNavn", value);
                    this._jobtypeNavn = value;
                    this.RaiseDataMemberChanged("JobtypeNavn");
                }
            }
        }

        /// <summary>
        /// Gets the Entity Key.
        /// </summary>
        /// <returns>
        /// The <see cref="object"/> that represents the value of the current entity's identity.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is the server-generated JobTypeID, so it is only meaningful after the
            // entity has been saved.
            return this._jobTypeID;
        }
    }
    
    // The 'SysJobTypeDetail' entity.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class SysJobTypeDetail : Entity
    {
        private string _detailEmne;

        /// <summary>
        /// DetailIndex is a nullable short, so values range from -32768 to 32767 or no value at
        /// all.
        /// </summary>
        private Nullable<short> _detailIndex;

        private string _detailOpgave;

        private bool _detailVis;

        private Nullable<bool> _isActive;

        private int _jobTypeID;

        private int _sysJobTypeDetailId;

        /// <summary>
        /// Initializes a new instance of the <see cref="SysJobTypeDetail"/> class.
        /// </summary>
        public SysJobTypeDetail()
        {
        }

        /// <summary>
        /// Gets or sets the 'DetailEmne' value.
        /// </summary>
        [DataMember()]
        [StringLength(150)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DetailEmne
        {
            get
            {
                return this._detailEmne;
            }
            set
            {
                if ((this._detailEmne != value))
                {
                    this.RaiseDataMemberChanging("DetailEmne");
                    // StringLength(150) is the only rule here. Null and empty DetailEmne are
                    // accepted.
                    this.ValidateProperty("DetailEmne", value);
                    this._detailEmne = value;
                    this.RaiseDataMemberChanged("DetailEmne");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DetailIndex' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<short> DetailIndex
        {
            get
            {
                return this._detailIndex;
            }
            set
            {
                if ((this._detailIndex != value))
                {
                    this.RaiseDataMemberChanging("DetailIndex");
                    this.ValidateProperty("DetailIndex", value);
                    this._detailIndex = value;
                    this.RaiseDataMemberChanged("DetailIndex");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DetailOpgave' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string DetailOpgave
        {
            get
            {
                return this._detailOpgave;
            }
            set
            {
                // DetailOpgave carries RoundtripOriginal but no ConcurrencyCheck. Its original
                // travels with updates but is not part of the concurrency comparison, unlike the
                // other members of this entity.
                if ((this._detailOpgave != value))
                {
                    this.RaiseDataMemberChanging("DetailOpgave");
                    this.ValidateProperty("DetailOpgave", value);
                    this._detailOpgave = value;
                    this.RaiseDataMemberChanged("DetailOpgave");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DetailVis' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DetailVis
        {
            get
            {
                return this._detailVis;
            }
            set
            {
                if ((this._detailVis != value))
                {
                    this.RaiseDataMemberChanging("DetailVis");
                    this.ValidateProperty("DetailVis", value);
                    this._detailVis = value;
                    this.RaiseDataMemberChanged("DetailVis");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // IsActive is three-state. Moving from null to false is a change and raises the
                // notices.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                // JobTypeID here is a plain tracked member, not a key, so a detail can be moved to
                // another job type by assigning it.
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
        /// Gets or sets the 'SysJobTypeDetailId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SysJobTypeDetailId
        {
            get
            {
                return this._sysJobTypeDetailId;
            }
            set
            {
                // Server-generated key: 0 on new instances until submit.
                if ((this._sysJobTypeDetailId != value))
                {
                    this.ValidateProperty("SysJobTypeDetailId", value);
                    this._sysJobTypeDetailId = value;
                    this.RaisePropertyChanged("SysJobTypeDetailId");
                }
            }
        }

        /// <summary>
        /// Gets the Entity Key.
        /// </summary>
        /// <returns>
        /// The <see cref="object"/> that represents the value of the current entity's identity.
        /// </returns>
        public override object GetIdentity()
        {
            return this._sysJobTypeDetailId;
        }
    }
}
