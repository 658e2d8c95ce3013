/*
 * Client-side RIA Services entities for the finance administrator service: a line style lookup, a
 * basic employee list, dimension setups and a Rec lookup. Each is keyed by one int property, and
 * GetIdentity returns that key. Setters for non-key values skip equal values, run
 * ValidateProperty, and wrap the store in RaiseDataMemberChanging and RaiseDataMemberChanged so
 * change tracking sees the edit; key setters raise only PropertyChanged. ConcurrencyCheck with
 * RoundtripOriginal sends the original values back with updates. EmpListBasic exposes a
 * FinanceAccount collection, and FinDimSetup and Rec each expose one FinAccountDim; filter methods
 * that compare key values decide which entities belong to each.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.FinanceAdministrator;


    /// <summary>
    /// Linestyle
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class LineStyle : Entity
    {
        /// <summary>
        /// EnumDescr
        /// </summary>
        private string _enumDescr;
        
        /// <summary>
        /// EnumVal
        /// </summary>
        private int _enumVal;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // String concatenation turns a null EnumDescr into an empty piece. EnumVal 2 with
		    // EnumDescr "Solid" gives "2 - Solid", and with a null EnumDescr it gives "2 - ".
		    return EnumVal + " - " + EnumDescr;
		}
        
        /// <summary>
        /// EnumDescr
        /// </summary>
        [Required]
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // Assigning the value already held returns at once, with no validation and no
                // events, so the entity is not recorded as edited.
                if ((this._enumDescr != value))
                {
                    // RaiseDataMemberChanging runs before validation and the store so change
                    // tracking can take the old value before it is overwritten.
                    // RaiseDataMemberChanged after the store reports the new value.
                    this.RaiseDataMemberChanging("EnumDescr");
                    // Checks the new value against EnumDescr's attributes, here Required, before
                    // it is stored.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        /// <summary>
        /// EnumVal
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // This is the key. Editable(false, AllowInitialValue=true) allows it to be given a
                // first value but marks it as not editable after that.
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    // Raises only PropertyChanged. It leaves out the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair that the non-key setters
                    // use.
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
		
#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // The boxed EnumVal is the identity, so two LineStyle instances with the same EnumVal
            // count as the same entity.
            return this._enumVal;
        }

#endregion
    }
    
    /// <summary>
    /// EmpListBasic
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class EmpListBasic : Entity
    {
        /// <summary>
        /// EmpId
        /// </summary>
        private int _empId;
        
        /// <summary>
        /// EmpName
        /// </summary>
        private string _empName;
        
        /// <summary>
        /// FinanceAccounts
        /// </summary>
        private EntityCollection<FinanceAccount> _financeAccounts;
        
        /// <summary>
        /// IsActive
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// ResIni
        /// </summary>
        private string _resIni;
        
        /// <summary>
        /// SortOrder
        /// </summary>
        private int _sortOrder;
        
        /// <summary>
        /// UserAcountType
        /// </summary>
        private System.Nullable<int> _userAcountType;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // Returns EmpName as it is, so an employee whose name is not yet set yields null
		    // rather than an empty string.
		    return EmpName;
		}
        
        /// <summary>
        /// EmpId
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    // EmpId is the key and is also the value FilterFinanceAccounts compares with
                    // RespEmpId, so the key decides which accounts the collection holds.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// EmpName
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(257)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    // Required and StringLength(257) apply here. A null, empty or 258-character
                    // name fails validation.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// FinanceAccounts
        /// </summary>
        [Association("EmpListBasic_FinanceAccount", "EmpId", "RespEmpId")]
        public EntityCollection<FinanceAccount> FinanceAccounts
        {
            get
            {
                // The EntityCollection is built on the first read and cached, so later reads
                // return the same instance. FilterFinanceAccounts decides membership, and
                // AttachFinanceAccounts and DetachFinanceAccounts run as accounts are added or
                // removed.
                if ((this._financeAccounts == null))
                {
                    this._financeAccounts = new EntityCollection<FinanceAccount>(this, "FinanceAccounts", this.FilterFinanceAccounts, this.AttachFinanceAccounts, this.DetachFinanceAccounts);
                }
                return this._financeAccounts;
            }
        }
        
        /// <summary>
        /// IsActive
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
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
                    // A bool has only two values, so the setter reaches validation and the change
                    // events only when the value really flips.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// ResIni
        /// </summary>
        [DataMember()]
        [StringLength(7)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string ResIni
        {
            get
            {
                return this._resIni;
            }
            set
            {
                if ((this._resIni != value))
                {
                    this.RaiseDataMemberChanging("ResIni");
                    // ResIni has StringLength(7) but no Required, so a null ResIni passes and an
                    // eight-character value fails.
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }
        
        /// <summary>
        /// SortOrder
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    // SortOrder is a plain data member with no range attribute, so zero and
                    // negative values pass validation.
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        /// <summary>
        /// UserAcountType
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null against null counts as equal and raises
                // nothing, while null against 5, or 5 against null, counts as a change.
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }

        /// <summary>
        /// Called by the EntityCollection when a entity gets assigned to the Collection
        /// </summary>
        /// <param name="entity"><see cref="FinanceAccount"/></param>
        private void AttachFinanceAccounts(FinanceAccount entity)
        {
            // Points the added account's EmpListBasic at this employee, so the account side names
            // the same owner as the collection it joined.
            entity.EmpListBasic = this;
        }

        /// <summary>
        /// Called by the EntityCollection when a entity gets removed from the Collection
        /// </summary>
        /// <param name="entity"><see cref="FinanceAccount"/></param>
        private void DetachFinanceAccounts(FinanceAccount entity)
        {
            // Clears the removed account's EmpListBasic, so it no longer names this employee as
            // its owner.
            entity.EmpListBasic = null;
        }

        /// <summary>
        /// Called by the EntityCollection to filter a given entity.
        /// </summary>
        /// <param name="entity"><see cref="FinanceAccount"/></param>
        /// <returns>Indicates whether the entity should be part of the EntityCollection</returns>
        private bool FilterFinanceAccounts(FinanceAccount entity)
        {
            // An account belongs here only when its RespEmpId equals this EmpId and is not null.
            // With EmpId 12, an account with RespEmpId 12 matches and one with RespEmpId 7 does
            // not.
            return ((entity.RespEmpId == this.EmpId) 
                        && (entity.RespEmpId != null));
        }
		
#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return this._empId;
        }

#endregion
    }
    
    /// <summary>
    /// FinDimSetup
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinDimSetup : Entity
    {
        /// <summary>
        /// CompID
        /// </summary>
        private int _compID;
        
        /// <summary>
        /// DimName
        /// </summary>
        private string _dimName;
        
        /// <summary>
        /// DimNum
        /// </summary>
        private int _dimNum;
        
        /// <summary>
        /// FinAccountDims
        /// </summary>
        private EntityRef<FinAccountDim> _finAccountDims;
        
        /// <summary>
        /// IsActive
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// RecID
        /// </summary>
        private int _recID;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // Returns DimName as it is, which is null until a name has been set, despite the
		    // Required attribute.
		    return DimName;
		}
        
        /// <summary>
        /// CompID
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    // CompID has no association or range attribute here. Any int passes
                    // validation, and the change is tracked like any other data member.
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// DimName
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    // Required and StringLength(255) apply, so a null, empty or 256-character
                    // dimension name fails validation.
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// DimNum
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    // DimNum is not the key, but FilterFinAccountDims compares against it. It is
                    // the value that decides which FinAccountDim this setup resolves to.
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// FinAccountDims
        /// </summary>
        [Association("FinDimSetup_FinAccountDim", "DimNum", "DimNum")]
        public FinAccountDim FinAccountDims
        {
            get
            {
                if ((this._finAccountDims == null))
                {
                    // The EntityRef is built on the first access with FilterFinAccountDims. Its
                    // Entity yields the FinAccountDim whose DimNum equals this DimNum.
                    this._finAccountDims = new EntityRef<FinAccountDim>(this, "FinAccountDims", this.FilterFinAccountDims);
                }
                return this._finAccountDims.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef if needed, so _finAccountDims
                // is not null when the lines below assign to it.
                FinAccountDim previous = this.FinAccountDims;
                // Assigning the entity already linked changes nothing and raises no event.
                if ((previous != value))
                {
                    this.ValidateProperty("FinAccountDims", value);
                    // The old link is cut on both sides first: the EntityRef is emptied, and the
                    // previous FinAccountDim's FinDimSetup is cleared so it no longer points at
                    // this setup.
                    if ((previous != null))
                    {
                        this._finAccountDims.Entity = null;
                        previous.FinDimSetup = null;
                    }
                    // The new entity is stored, and its FinDimSetup is pointed back at this setup.
                    // A null value leaves the reference empty.
                    this._finAccountDims.Entity = value;
                    if ((value != null))
                    {
                        value.FinDimSetup = this;
                    }
                    // Raises only PropertyChanged. FinAccountDims carries an Association attribute
                    // and no DataMember attribute.
                    this.RaisePropertyChanged("FinAccountDims");
                }
            }
        }
        
        /// <summary>
        /// IsActive
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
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
                    // IsActive is a tracked data member with concurrency checking, so its original
                    // value goes back with an update.
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// RecID
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int RecID
        {
            get
            {
                return this._recID;
            }
            set
            {
                if ((this._recID != value))
                {
                    // RecID is the key and the identity, but the FinAccountDim link follows DimNum
                    // rather than RecID.
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaisePropertyChanged("RecID");
                }
            }
        }

        /// <summary>
        /// Called by the EntityRef to filter a given entity.
        /// </summary>
        /// <param name="entity"><see cref="FinAccountDim"/></param>
        /// <returns>Indicates whether the entity should be part of the EntityRef</returns>
        private bool FilterFinAccountDims(FinAccountDim entity)
        {
            // A setup with DimNum 3 resolves to the FinAccountDim whose DimNum is 3, whatever its
            // own RecID.
            return (entity.DimNum == this.DimNum);
        }
		
#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Two FinDimSetup instances with the same RecID count as one entity, even if their
            // DimNum values differ.
            return this._recID;
        }

#endregion
    }
    
    /// <summary>
    /// Rec
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class Rec : Entity
    {
        /// <summary>
        /// FinAccountDims
        /// </summary>
        private EntityRef<FinAccountDim> _finAccountDims;
        
        /// <summary>
        /// RecDesc
        /// </summary>
        private string _recDesc;
        
        /// <summary>
        /// RecText
        /// </summary>
        private string _recText;
        
        /// <summary>
        /// UseMethod
        /// </summary>
        private int _useMethod;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // Returns RecText as it is, so a Rec whose text is not yet set yields null.
		    return RecText;
		}
        
        /// <summary>
        /// FinAccountDims
        /// </summary>
        [Association("Rec_FinAccountDim", "UseMethod", "AccId")]
        public FinAccountDim FinAccountDims
        {
            get
            {
                if ((this._finAccountDims == null))
                {
                    // The EntityRef is built on the first access, with a filter that compares each
                    // FinAccountDim's AccId against this UseMethod.
                    this._finAccountDims = new EntityRef<FinAccountDim>(this, "FinAccountDims", this.FilterFinAccountDims);
                }
                return this._finAccountDims.Entity;
            }
            set
            {
                // Reading through the getter makes sure the EntityRef exists before the
                // assignments below use _finAccountDims.
                FinAccountDim previous = this.FinAccountDims;
                if ((previous != value))
                {
                    this.ValidateProperty("FinAccountDims", value);
                    // As in FinDimSetup.FinAccountDims, the old FinAccountDim is detached and its
                    // Rec cleared before the new one is stored.
                    if ((previous != null))
                    {
                        this._finAccountDims.Entity = null;
                        previous.Rec = null;
                    }
                    this._finAccountDims.Entity = value;
                    if ((value != null))
                    {
                        // Points the new FinAccountDim's Rec back at this instance, so both sides
                        // name each other.
                        value.Rec = this;
                    }
                    this.RaisePropertyChanged("FinAccountDims");
                }
            }
        }
        
        /// <summary>
        /// RecDesc
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(500)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string RecDesc
        {
            get
            {
                return this._recDesc;
            }
            set
            {
                if ((this._recDesc != value))
                {
                    this.RaiseDataMemberChanging("RecDesc");
                    // Required and StringLength(500) apply, so a null, empty or 501-character
                    // description fails validation.
                    this.ValidateProperty("RecDesc", value);
                    this._recDesc = value;
                    this.RaiseDataMemberChanged("RecDesc");
                }
            }
        }
        
        /// <summary>
        /// RecText
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string RecText
        {
            get
            {
                return this._recText;
            }
            set
            {
                if ((this._recText != value))
                {
                    this.RaiseDataMemberChanging("RecText");
                    // RecText is Required but has no StringLength, so any non-empty text passes.
                    this.ValidateProperty("RecText", value);
                    this._recText = value;
                    this.RaiseDataMemberChanged("RecText");
                }
            }
        }
        
        /// <summary>
        /// UseMethod
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int UseMethod
        {
            get
            {
                return this._useMethod;
            }
            set
            {
                if ((this._useMethod != value))
                {
                    // UseMethod is the key, the identity and the association's join value, so this
                    // one number decides both which Rec this is and which FinAccountDim it links
                    // to.
                    this.ValidateProperty("UseMethod", value);
                    this._useMethod = value;
                    this.RaisePropertyChanged("UseMethod");
                }
            }
        }

        /// <summary>
        /// Called by the EntityRef to filter a given entity.
        /// </summary>
        /// <param name="entity"><see cref="FinAccountDim"/></param>
        /// <returns>Indicates whether the entity should be part of the EntityRef</returns>
        private bool FilterFinAccountDims(FinAccountDim entity)
        {
            // A Rec with UseMethod 5 resolves to the FinAccountDim whose AccId is 5.
            return (entity.AccId == this.UseMethod);
        }
		
#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is UseMethod, the same value the association joins on.
            return this._useMethod;
        }

#endregion
    }
}
