/*
 * Defines three client-side entities for a domain service; each data member is serialized by data
 * contract, and its setter runs validation and change notification. ICMain and icMainInfo form a
 * one-to-one pair matched on both OwnerCompID and VendorCompID. Each side lazily builds an
 * EntityRef whose filter compares both IDs, and each association setter updates the other side so
 * the two references stay paired. icMainInfo is the foreign-key side, so assigning its ICMain
 * copies the two IDs into its own key. JobFolderSetup stands alone, with a single server-generated
 * key, and uses its Title as display text.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'ICMain' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class ICMain : Entity
    {
        /// <summary>
        /// Nullable backing values: in the setters' change checks, null and 0 count as different
        /// states.
        /// </summary>
        private global::System.Nullable<int> _externalExpenseMethod;
        
        /// <summary>
        /// Created on first read of icMainInfo rather than in the constructor; the setter reads
        /// through the getter first, so this reference exists before the setter assigns to it.
        /// </summary>
        private EntityRef<icMainInfo> _icMainInfo;
        
        private global::System.Nullable<int> _materialExpenseMethod;
        
        private bool _matSettle;
        
        private global::System.Nullable<int> _ownerBalanceAccID;
        
        /// <summary>
        /// One half of the composite identity, together with _vendorCompID; GetIdentity reads this
        /// field directly, and both association filters compare against it.
        /// </summary>
        private int _ownerCompID;
        
        private global::System.Nullable<int> _ownerOperatingAccID;
        
        private bool _profitShare;
        
        private int _profitShareMethod;
        
        private global::System.Nullable<int> _profitSharePrinciple;
        
        /// <summary>
        /// Not part of the key, which is the OwnerCompID/VendorCompID pair; the attribute marks
        /// RecID as computed by the database.
        /// </summary>
        private int _recID;
        
        private global::System.Nullable<int> _vendorBalanceAccID;
        
        private int _vendorCompID;
        
        private global::System.Nullable<int> _vendorOperatingAccID;

        /// <summary>
        /// Initializes a new instance of the <see cref="ICMain"/> class.
        /// </summary>
        public ICMain()
        {
        }

        /// <summary>
        /// Gets or sets the 'ExternalExpenseMethod' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> ExternalExpenseMethod
        {
            get
            {
                return this._externalExpenseMethod;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null over null counts as no change, while
                // null to 0 counts as a change, so both clearing the value and setting it to zero
                // notify.
                if ((this._externalExpenseMethod != value))
                {
                    // Order matters: the changing notification fires while the field still holds
                    // the old value, and the changed notification fires after assignment, so
                    // listeners see both states in turn.
                    this.RaiseDataMemberChanging("ExternalExpenseMethod");
                    // Validation checks the incoming value against this property's attributes
                    // before the field is overwritten.
                    this.ValidateProperty("ExternalExpenseMethod", value);
                    this._externalExpenseMethod = value;
                    this.RaiseDataMemberChanged("ExternalExpenseMethod");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'icMainInfo' association.
        /// </summary>
        [Association("ICMain_icMainInfo", "OwnerCompID,VendorCompID", "OwnerCompID,VendorCompID")]
        public icMainInfo icMainInfo
        {
            get
            {
                // Null only before first access; once created, the EntityRef is kept even while it
                // holds no entity.
                if ((this._icMainInfo == null))
                {
                    // Passes FiltericMainInfo, so the reference resolves to the icMainInfo whose
                    // two IDs equal this entity's; the getter returns whatever the reference
                    // holds, which may be null.
                    this._icMainInfo = new EntityRef<icMainInfo>(this, "icMainInfo", this.FiltericMainInfo);
                }
                return this._icMainInfo.Entity;
            }
            set
            {
                // Reading through the getter, not the field, makes sure _icMainInfo exists before
                // it is assigned below.
                icMainInfo previous = this.icMainInfo;
                if ((previous != value))
                {
                    this.ValidateProperty("icMainInfo", value);
                    // Detaches the old partner: this side is cleared first, then the partner's
                    // back reference, so the partner's setter finds this side already empty and
                    // stops; that setter also resets the old partner's OwnerCompID and
                    // VendorCompID to 0.
                    if ((previous != null))
                    {
                        this._icMainInfo.Entity = null;
                        previous.ICMain = null;
                    }
                    // The new partner is stored before the back call below, so when value's ICMain
                    // setter calls back into this setter, it finds the same entity and stops
                    // instead of looping.
                    this._icMainInfo.Entity = value;
                    if ((value != null))
                    {
                        // Makes the link two-way; on the icMainInfo side, this also copies this
                        // entity's IDs into the partner, so an ICMain keyed (3, 7) turns the
                        // partner's key into (3, 7).
                        value.ICMain = this;
                    }
                    // Navigation changes raise only a plain property notification; data members go
                    // through RaiseDataMemberChanging and RaiseDataMemberChanged instead.
                    this.RaisePropertyChanged("icMainInfo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MaterialExpenseMethod' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> MaterialExpenseMethod
        {
            get
            {
                return this._materialExpenseMethod;
            }
            set
            {
                // Same guard, notification and validation sequence as ExternalExpenseMethod; an
                // equal value, including null over null, leaves the entity untouched.
                if ((this._materialExpenseMethod != value))
                {
                    this.RaiseDataMemberChanging("MaterialExpenseMethod");
                    this.ValidateProperty("MaterialExpenseMethod", value);
                    this._materialExpenseMethod = value;
                    this.RaiseDataMemberChanged("MaterialExpenseMethod");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MatSettle' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool MatSettle
        {
            get
            {
                return this._matSettle;
            }
            set
            {
                // Notifies only on a real flip; assigning true over true does nothing.
                if ((this._matSettle != value))
                {
                    this.RaiseDataMemberChanging("MatSettle");
                    this.ValidateProperty("MatSettle", value);
                    this._matSettle = value;
                    this.RaiseDataMemberChanged("MatSettle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerBalanceAccID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> OwnerBalanceAccID
        {
            get
            {
                return this._ownerBalanceAccID;
            }
            set
            {
                if ((this._ownerBalanceAccID != value))
                {
                    this.RaiseDataMemberChanging("OwnerBalanceAccID");
                    this.ValidateProperty("OwnerBalanceAccID", value);
                    this._ownerBalanceAccID = value;
                    this.RaiseDataMemberChanged("OwnerBalanceAccID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerCompID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int OwnerCompID
        {
            get
            {
                return this._ownerCompID;
            }
            set
            {
                // Key member: by the Editable attribute, only its initial value may be set, and
                // this setter skips the data-member changing/changed pair, raising only a
                // property-changed notification after validation.
                if ((this._ownerCompID != value))
                {
                    this.ValidateProperty("OwnerCompID", value);
                    this._ownerCompID = value;
                    this.RaisePropertyChanged("OwnerCompID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerOperatingAccID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> OwnerOperatingAccID
        {
            get
            {
                return this._ownerOperatingAccID;
            }
            set
            {
                if ((this._ownerOperatingAccID != value))
                {
                    this.RaiseDataMemberChanging("OwnerOperatingAccID");
                    this.ValidateProperty("OwnerOperatingAccID", value);
                    this._ownerOperatingAccID = value;
                    this.RaiseDataMemberChanged("OwnerOperatingAccID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfitShare' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ProfitShare
        {
            get
            {
                return this._profitShare;
            }
            set
            {
                if ((this._profitShare != value))
                {
                    this.RaiseDataMemberChanging("ProfitShare");
                    this.ValidateProperty("ProfitShare", value);
                    this._profitShare = value;
                    this.RaiseDataMemberChanged("ProfitShare");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfitShareMethod' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProfitShareMethod
        {
            get
            {
                return this._profitShareMethod;
            }
            set
            {
                // A plain int, unlike the nullable method fields, so it cannot be cleared; its
                // default is 0.
                if ((this._profitShareMethod != value))
                {
                    this.RaiseDataMemberChanging("ProfitShareMethod");
                    this.ValidateProperty("ProfitShareMethod", value);
                    this._profitShareMethod = value;
                    this.RaiseDataMemberChanged("ProfitShareMethod");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfitSharePrinciple' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> ProfitSharePrinciple
        {
            get
            {
                return this._profitSharePrinciple;
            }
            set
            {
                if ((this._profitSharePrinciple != value))
                {
                    this.RaiseDataMemberChanging("ProfitSharePrinciple");
                    this.ValidateProperty("ProfitSharePrinciple", value);
                    this._profitSharePrinciple = value;
                    this.RaiseDataMemberChanged("ProfitSharePrinciple");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        public int RecID
        {
            get
            {
                return this._recID;
            }
            set
            {
                // Computed by the database; assigning it still passes through the full validation
                // and change sequence, and it plays no part in GetIdentity.
                if ((this._recID != value))
                {
                    this.RaiseDataMemberChanging("RecID");
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaiseDataMemberChanged("RecID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorBalanceAccID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> VendorBalanceAccID
        {
            get
            {
                return this._vendorBalanceAccID;
            }
            set
            {
                if ((this._vendorBalanceAccID != value))
                {
                    this.RaiseDataMemberChanging("VendorBalanceAccID");
                    this.ValidateProperty("VendorBalanceAccID", value);
                    this._vendorBalanceAccID = value;
                    this.RaiseDataMemberChanged("VendorBalanceAccID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorCompID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int VendorCompID
        {
            get
            {
                return this._vendorCompID;
            }
            set
            {
                // Same reduced sequence as OwnerCompID: validation, then assignment, then only
                // RaisePropertyChanged.
                if ((this._vendorCompID != value))
                {
                    this.ValidateProperty("VendorCompID", value);
                    this._vendorCompID = value;
                    this.RaisePropertyChanged("VendorCompID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorOperatingAccID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> VendorOperatingAccID
        {
            get
            {
                return this._vendorOperatingAccID;
            }
            set
            {
                if ((this._vendorOperatingAccID != value))
                {
                    this.RaiseDataMemberChanging("VendorOperatingAccID");
                    this.ValidateProperty("VendorOperatingAccID", value);
                    this._vendorOperatingAccID = value;
                    this.RaiseDataMemberChanged("VendorOperatingAccID");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of navigation property <see cref="icMainInfo"/> based on a given related entity.
        /// </summary>
        /// <param name="entity">The instance of <see cref="icMainInfo"/> to test for a match.</param>
        /// <returns>True if the supplied <paramref name="entity"/> is a match; otherwise false.</returns>
        private bool FiltericMainInfo(icMainInfo entity)
        {
            // Both IDs must match: an icMainInfo keyed (3, 7) resolves for an ICMain keyed (3, 7)
            // but not for one keyed (3, 8).
            return ((entity.OwnerCompID == this.OwnerCompID) 
                        && (entity.VendorCompID == this.VendorCompID));
        }
        
        /// <summary>
        /// Returns the value of this instance's primary key.
        /// </summary>
        /// <returns>The system generated object used for comparing primary keys.</returns>
        public override object GetIdentity()
        {
            // Builds the composite key from the fields in owner-then-vendor order; a new instance
            // with both IDs unset has the key (0, 0).
            return EntityKey.Create(this._ownerCompID, this._vendorCompID);
        }
    }
    /// <summary>
    /// The 'icMainInfo' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class icMainInfo : Entity
    {
        /// <summary>
        /// Lazily created by the ICMain getter and resolved through FilterICMain.
        /// </summary>
        private EntityRef<ICMain> _icMain;
        
        private string _ownerBalanceAccountName;
        
        /// <summary>
        /// Unlike ICMain's key, this key half can be set freely, and it is overwritten whenever
        /// ICMain is assigned.
        /// </summary>
        private int _ownerCompID;
        
        private string _ownerOperatingAccountName;
        
        private string _vendorBalanceAccountName;
        
        private int _vendorCompID;
        
        private string _vendorCompName;
        
        private string _vendorOperatingAccountName;

        /// <summary>
        /// Initializes a new instance of the <see cref="icMainInfo"/> class.
        /// </summary>
        public icMainInfo()
        {
        }

        /// <summary>
        /// Gets the 'ICMain' association.
        /// </summary>
        [Association("ICMain_icMainInfo", "OwnerCompID,VendorCompID", "OwnerCompID,VendorCompID", IsForeignKey=true)]
        public ICMain ICMain
        {
            get
            {
                // Null only until the first read; after that, the same EntityRef is reused.
                if ((this._icMain == null))
                {
                    this._icMain = new EntityRef<ICMain>(this, "ICMain", this.FilterICMain);
                }
                return this._icMain.Entity;
            }
            set
            {
                // Reading through the getter creates _icMain if needed, so the assignments below
                // always have a reference to write to.
                ICMain previous = this.ICMain;
                if ((previous != value))
                {
                    this.ValidateProperty("ICMain", value);
                    // Unlinks the old ICMain: this side is cleared before previous.icMainInfo is
                    // set to null, so the callback from the old entity's setter finds this side
                    // already empty and returns without changes.
                    if ((previous != null))
                    {
                        this._icMain.Entity = null;
                        previous.icMainInfo = null;
                    }
                    // Foreign-key step: the key pair follows the new ICMain, so assigning one
                    // keyed (3, 7) sets OwnerCompID to 3 and VendorCompID to 7, each through its
                    // own setter so that validation and data-member notifications fire.
                    if ((value != null))
                    {
                        this.OwnerCompID = value.OwnerCompID;
                        this.VendorCompID = value.VendorCompID;
                    }
                    else
                    {
                        // With no ICMain, the key falls back to (0, 0).
                        this.OwnerCompID = default(int);
                        this.VendorCompID = default(int);
                    }
                    // Stored only after the keys match and before the back call, so FilterICMain
                    // agrees with the new link and the reciprocal setter sees the same entity and
                    // stops.
                    this._icMain.Entity = value;
                    if ((value != null))
                    {
                        // Completes the pairing from the other side; ICMain's setter finds that
                        // its current partner differs, detaches any previous icMainInfo (resetting
                        // that entity's keys to 0) and links this one.
                        value.icMainInfo = this;
                    }
                    this.RaisePropertyChanged("ICMain");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerBalanceAccountName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(253)]
        public string OwnerBalanceAccountName
        {
            get
            {
                return this._ownerBalanceAccountName;
            }
            set
            {
                // String inequality compares by value, so a different instance with the same text
                // is not a change, while null and empty text are.
                if ((this._ownerBalanceAccountName != value))
                {
                    this.RaiseDataMemberChanging("OwnerBalanceAccountName");
                    // StringLength(253) is applied during validation; null passes because the
                    // property is not Required.
                    this.ValidateProperty("OwnerBalanceAccountName", value);
                    this._ownerBalanceAccountName = value;
                    this.RaiseDataMemberChanged("OwnerBalanceAccountName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerCompID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int OwnerCompID
        {
            get
            {
                return this._ownerCompID;
            }
            set
            {
                if ((this._ownerCompID != value))
                {
                    // Unlike ICMain's key setters, this one uses the full data-member sequence, so
                    // key changes made by the ICMain setter raise changing and changed
                    // notifications.
                    this.RaiseDataMemberChanging("OwnerCompID");
                    this.ValidateProperty("OwnerCompID", value);
                    this._ownerCompID = value;
                    this.RaiseDataMemberChanged("OwnerCompID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OwnerOperatingAccountName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(253)]
        public string OwnerOperatingAccountName
        {
            get
            {
                return this._ownerOperatingAccountName;
            }
            set
            {
                if ((this._ownerOperatingAccountName != value))
                {
                    this.RaiseDataMemberChanging("OwnerOperatingAccountName");
                    this.ValidateProperty("OwnerOperatingAccountName", value);
                    this._ownerOperatingAccountName = value;
                    this.RaiseDataMemberChanged("OwnerOperatingAccountName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorBalanceAccountName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(253)]
        public string VendorBalanceAccountName
        {
            get
            {
                return this._vendorBalanceAccountName;
            }
            set
            {
                if ((this._vendorBalanceAccountName != value))
                {
                    this.RaiseDataMemberChanging("VendorBalanceAccountName");
                    this.ValidateProperty("VendorBalanceAccountName", value);
                    this._vendorBalanceAccountName = value;
                    this.RaiseDataMemberChanged("VendorBalanceAccountName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorCompID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int VendorCompID
        {
            get
            {
                return this._vendorCompID;
            }
            set
            {
                if ((this._vendorCompID != value))
                {
                    this.RaiseDataMemberChanging("VendorCompID");
                    this.ValidateProperty("VendorCompID", value);
                    this._vendorCompID = value;
                    this.RaiseDataMemberChanged("VendorCompID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorCompName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string VendorCompName
        {
            get
            {
                return this._vendorCompName;
            }
            set
            {
                if ((this._vendorCompName != value))
                {
                    this.RaiseDataMemberChanging("VendorCompName");
                    // Required plus StringLength(250): under data annotations, null, empty or
                    // whitespace-only text fails the Required check, and text over 250 characters
                    // fails the length check.
                    this.ValidateProperty("VendorCompName", value);
                    this._vendorCompName = value;
                    this.RaiseDataMemberChanged("VendorCompName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorOperatingAccountName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(253)]
        public string VendorOperatingAccountName
        {
            get
            {
                return this._vendorOperatingAccountName;
            }
            set
            {
                if ((this._vendorOperatingAccountName != value))
                {
                    this.RaiseDataMemberChanging("VendorOperatingAccountName");
                    this.ValidateProperty("VendorOperatingAccountName", value);
                    this._vendorOperatingAccountName = value;
                    this.RaiseDataMemberChanged("VendorOperatingAccountName");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of navigation property <see cref="ICMain"/> based on a given related entity.
        /// </summary>
        /// <param name="entity">The instance of <see cref="ICMain"/> to test for a match.</param>
        /// <returns>True if the supplied <paramref name="entity"/> is a match; otherwise false.</returns>
        private bool FilterICMain(ICMain entity)
        {
            // Mirror of FiltericMainInfo: both IDs must be equal, and because the ICMain setter
            // copies them, a freshly assigned partner matches.
            return ((entity.OwnerCompID == this.OwnerCompID) 
                        && (entity.VendorCompID == this.VendorCompID));
        }
        
        /// <summary>
        /// Returns the value of this instance's primary key.
        /// </summary>
        /// <returns>The system generated object used for comparing primary keys.</returns>
        public override object GetIdentity()
        {
            // Same owner-then-vendor composite as ICMain's identity, so paired entities yield
            // equal key values.
            return EntityKey.Create(this._ownerCompID, this._vendorCompID);
        }
    }
    /// <summary>
    /// The 'JobFolderSetup' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class JobFolderSetup : Entity
    {
        private bool _isActive;
        
        /// <summary>
        /// Sole primary key, marked as a database identity; a new instance holds 0 until a value is
        /// assigned.
        /// </summary>
        private int _jobFolderId;
        
        private string _title;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobFolderSetup"/> class.
        /// </summary>
        public JobFolderSetup()
        {
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobFolderId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int JobFolderId
        {
            get
            {
                return this._jobFolderId;
            }
            set
            {
                // Key setter: there is no data-member changing/changed pair, only validation and a
                // property-changed notification, and Editable allows only the initial value.
                if ((this._jobFolderId != value))
                {
                    this.ValidateProperty("JobFolderId", value);
                    this._jobFolderId = value;
                    this.RaisePropertyChanged("JobFolderId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // Required and StringLength(100) are checked on each real change; the field itself
                // starts as null.
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of this instance's primary key.
        /// </summary>
        /// <returns>The system generated object used for comparing primary keys.</returns>
        public override object GetIdentity()
        {
            // Returns the int key boxed as object; two instances with the same JobFolderId have
            // the same identity value.
            return this._jobFolderId;
        }
        
        /// <summary>
        /// Returns the <see cref="Title"/> as the display string.
        /// </summary>
        /// <returns>A display string for this <see cref="JobFolderSetup"/>.</returns>
        public override string ToString()
        {
            // Returns null when Title has never been set, since the field starts as null.
            return this.Title;
        }
    }
}
