/*
 * Defines two client-side WCF RIA Services entities for creditor payment setup: PayModeCrType, a
 * payment mode record keyed by PayModeTypeId with a one-to-one link to PayModeCrComp, and
 * RepLayout, a layout record keyed by LayoutId. Most data property setters follow the same
 * sequence: compare with the stored value, run the partial Changing hook, raise the
 * change-tracking notification, validate against the property's attributes, store, raise the
 * changed notification, then run the partial Changed hook. The base Entity class supplies change
 * tracking and validation, and reads each entity's key through GetIdentity. The PayModeCrComp
 * setter keeps the foreign key and both ends of the link consistent by writing PayModeTypeId
 * itself.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'PayModeCrType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment")]
    public sealed partial class PayModeCrType : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Each Changing hook receives the proposed value before any notification or validation,
        /// and each Changed hook runs after the field is stored; a partial method with no
        /// implementing declaration is dropped together with its calls, so these hooks do nothing
        /// unless another part of the class defines them.
        /// </summary>
        partial void OnBuildNoChanging(Nullable<int> value);

        partial void OnBuildNoChanged();

        partial void OnCheckTypeChanging(Nullable<int> value);

        partial void OnCheckTypeChanged();

        partial void OnDefaultDefinitionFileNameChanging(string value);

        partial void OnDefaultDefinitionFileNameChanged();

        partial void OnDefaultEntryFileNameChanging(string value);

        partial void OnDefaultEntryFileNameChanged();

        partial void OnDefaultFilePathChanging(string value);

        partial void OnDefaultFilePathChanged();

        partial void OnDefinitionFileCreateChanging(bool value);

        partial void OnDefinitionFileCreateChanged();

        partial void OnPayFileProcedureChanging(string value);

        partial void OnPayFileProcedureChanged();

        partial void OnPayModeNameChanging(string value);

        partial void OnPayModeNameChanged();

        partial void OnPayModeNoChanging(string value);

        partial void OnPayModeNoChanged();

        partial void OnPayModeTypeIdChanging(Nullable<int> value);

        partial void OnPayModeTypeIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PayModeCrType"/> class.
        /// </summary>
        public PayModeCrType()
            : base()
        {
            // OnCreated runs after the base Entity constructor; every field still holds its
            // default here, so BuildNo, CheckType, PayModeTypeId and all strings are null and
            // DefinitionFileCreate is false.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'BuildNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null against null counts as equal, so
                // assigning null to an already null BuildNo raises nothing and runs no hooks,
                // while setting 5 over null goes through the whole sequence.
                if ((this._buildNo != value))
                {
                    // The hook sees the value first; RaiseDataMemberChanging comes before the
                    // write so change tracking can capture the old value, which RoundtripOriginal
                    // marks to be sent back as the original for the ConcurrencyCheck on update.
                    this.OnBuildNoChanging(value);
                    this.RaiseDataMemberChanging("BuildNo");
                    // ValidateProperty checks the value against this property's attributes before
                    // the field is written; BuildNo carries no range or Required attribute, so any
                    // int or null satisfies its own attributes.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }
        private Nullable<int> _buildNo;

        /// <summary>
        /// Gets or sets the 'CheckType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CheckType
        {
            get
            {
                return this._checkType;
            }
            set
            {
                // Same sequence as BuildNo; CheckType has no range attribute, so any int or null
                // passes its own checks.
                if ((this._checkType != value))
                {
                    this.OnCheckTypeChanging(value);
                    this.RaiseDataMemberChanging("CheckType");
                    this.ValidateProperty("CheckType", value);
                    this._checkType = value;
                    this.RaiseDataMemberChanged("CheckType");
                    this.OnCheckTypeChanged();
                }
            }
        }
        private Nullable<int> _checkType;

        /// <summary>
        /// Gets or sets the 'DefaultDefinitionFileName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DefaultDefinitionFileName
        {
            get
            {
                return this._defaultDefinitionFileName;
            }
            set
            {
                // String != compares by value, so assigning an equal string built elsewhere does
                // nothing and raises no notifications.
                if ((this._defaultDefinitionFileName != value))
                {
                    this.OnDefaultDefinitionFileNameChanging(value);
                    this.RaiseDataMemberChanging("DefaultDefinitionFileName");
                    // The StringLength(255) limit is checked here: a 255-character name passes and
                    // a 256-character one fails; null is accepted because StringLength ignores
                    // null and this property has no Required attribute.
                    this.ValidateProperty("DefaultDefinitionFileName", value);
                    this._defaultDefinitionFileName = value;
                    this.RaiseDataMemberChanged("DefaultDefinitionFileName");
                    this.OnDefaultDefinitionFileNameChanged();
                }
            }
        }
        private string _defaultDefinitionFileName;

        /// <summary>
        /// Gets or sets the 'DefaultEntryFileName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DefaultEntryFileName
        {
            get
            {
                return this._defaultEntryFileName;
            }
            set
            {
                if ((this._defaultEntryFileName != value))
                {
                    this.OnDefaultEntryFileNameChanging(value);
                    this.RaiseDataMemberChanging("DefaultEntryFileName");
                    // Same 255-character limit as DefaultDefinitionFileName, and null is likewise
                    // accepted.
                    this.ValidateProperty("DefaultEntryFileName", value);
                    this._defaultEntryFileName = value;
                    this.RaiseDataMemberChanged("DefaultEntryFileName");
                    this.OnDefaultEntryFileNameChanged();
                }
            }
        }
        private string _defaultEntryFileName;

        /// <summary>
        /// Gets or sets the 'DefaultFilePath' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string DefaultFilePath
        {
            get
            {
                return this._defaultFilePath;
            }
            set
            {
                if ((this._defaultFilePath != value))
                {
                    this.OnDefaultFilePathChanging(value);
                    this.RaiseDataMemberChanging("DefaultFilePath");
                    // DefaultFilePath is the one string in this class allowed up to 500
                    // characters; the other strings stop at 255 or 20.
                    this.ValidateProperty("DefaultFilePath", value);
                    this._defaultFilePath = value;
                    this.RaiseDataMemberChanged("DefaultFilePath");
                    this.OnDefaultFilePathChanged();
                }
            }
        }
        private string _defaultFilePath;

        /// <summary>
        /// Gets or sets the 'DefinitionFileCreate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DefinitionFileCreate
        {
            get
            {
                return this._definitionFileCreate;
            }
            set
            {
                // For a bool only a real flip between true and false runs the hooks and
                // notifications.
                if ((this._definitionFileCreate != value))
                {
                    this.OnDefinitionFileCreateChanging(value);
                    this.RaiseDataMemberChanging("DefinitionFileCreate");
                    this.ValidateProperty("DefinitionFileCreate", value);
                    this._definitionFileCreate = value;
                    this.RaiseDataMemberChanged("DefinitionFileCreate");
                    this.OnDefinitionFileCreateChanged();
                }
            }
        }
        private bool _definitionFileCreate;

        /// <summary>
        /// Gets or sets the 'PayFileProcedure' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PayFileProcedure
        {
            get
            {
                return this._payFileProcedure;
            }
            set
            {
                // PayFileProcedure follows the same 255-character, null-allowed rule as the
                // file-name properties.
                if ((this._payFileProcedure != value))
                {
                    this.OnPayFileProcedureChanging(value);
                    this.RaiseDataMemberChanging("PayFileProcedure");
                    this.ValidateProperty("PayFileProcedure", value);
                    this._payFileProcedure = value;
                    this.RaiseDataMemberChanged("PayFileProcedure");
                    this.OnPayFileProcedureChanged();
                }
            }
        }
        private string _payFileProcedure;
        
        /// <summary>
        /// Gets or sets the 'PayModeCrComp' OneToOneAttribute value.
        /// </summary>
        [Association("PayModeCrComp_PayModeCrType", "PayModeTypeId", "PayModeTypeId", IsForeignKey=true)]
        public PayModeCrComp PayModeCrComp
        {
            get
            {
                // The EntityRef is built on first read and bound to this entity, the property name
                // and FilterPayModeCrComp, so the related PayModeCrComp is found by matching
                // PayModeTypeId rather than held through a separate key.
                if ((this._payModeCrComp == null))
                {
                    this._payModeCrComp = new EntityRef<PayModeCrComp>(this, "PayModeCrComp", this.FilterPayModeCrComp);
                }
                // Returns whatever the EntityRef currently resolves, which may be null.
                return this._payModeCrComp.Entity;
            }
            set
            {
                // Reading through the getter rather than the field ensures _payModeCrComp exists
                // before the following lines dereference it.
                PayModeCrComp previousValue = this.PayModeCrComp;
                // Reference comparison: assigning the same instance again does nothing, not even
                // validation.
                if ((previousValue != value))
                {
                    // Validation runs before any link is broken, so the old partner is still
                    // attached when validation happens.
                    this.ValidateProperty("PayModeCrComp", value);
                    if ((previousValue != null))
                    {
                        // Detach existing parent before attaching new one
                        this._payModeCrComp.Entity = null;
                        // This side is cleared first, then the old partner's back reference is
                        // reset, so the old partner no longer points at this entity.
                        previousValue.PayModeCrType = null;
                    }
                    // Assigning a PayModeCrComp whose PayModeTypeId is 7 sets this entity's
                    // PayModeTypeId, which is also its Key, to 7 through the normal setter with
                    // all its notifications.
                    if ((value != null))
                    {
                        // Set the foreign key
                        this.PayModeTypeId = value.PayModeTypeId;
                    }
                    else 
                    {
                        // default(Nullable<int>) is null, so removing the partner also clears this
                        // entity's key and GetIdentity then returns null.
                        this.PayModeTypeId = default(Nullable<int>);
                    }
                    // The new partner is stored only after the foreign key has been written, so
                    // the key and the stored partner agree.
                    this._payModeCrComp.Entity = value;
                    if ((value != null))
                    {
                        // Completes the pair by pointing the new partner's PayModeCrType back at
                        // this entity.
                        value.PayModeCrType = this;
                    }
                    // Only RaisePropertyChanged is raised for the navigation itself; the
                    // data-member notifications for the key come from the PayModeTypeId setter
                    // called above.
                    this.RaisePropertyChanged("PayModeCrComp");
                }
            }
        }
        /// <summary>
        /// Null until the getter first runs; it holds the lazily built reference, not a key value.
        /// </summary>
        private EntityRef<PayModeCrComp> _payModeCrComp;
        
        /// <summary>
        /// Gets or sets the 'PayModeName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string PayModeName
        {
            get
            {
                return this._payModeName;
            }
            set
            {
                if ((this._payModeName != value))
                {
                    this.OnPayModeNameChanging(value);
                    this.RaiseDataMemberChanging("PayModeName");
                    // Required rejects null and, with its default settings, empty or
                    // whitespace-only strings; the 255-character limit is checked as well.
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                    this.OnPayModeNameChanged();
                }
            }
        }
        private string _payModeName;

        /// <summary>
        /// Gets or sets the 'PayModeNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(20)]
        public string PayModeNo
        {
            get
            {
                return this._payModeNo;
            }
            set
            {
                if ((this._payModeNo != value))
                {
                    this.OnPayModeNoChanging(value);
                    this.RaiseDataMemberChanging("PayModeNo");
                    // PayModeNo is Required and limited to 20 characters, so a 21-character number
                    // fails validation here.
                    this.ValidateProperty("PayModeNo", value);
                    this._payModeNo = value;
                    this.RaiseDataMemberChanged("PayModeNo");
                    this.OnPayModeNoChanged();
                }
            }
        }
        private string _payModeNo;

        /// <summary>
        /// Gets or sets the 'PayModeTypeId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PayModeTypeId
        {
            get
            {
                return this._payModeTypeId;
            }
            set
            {
                // PayModeTypeId is both the Key and the foreign key of the PayModeCrComp
                // association, so this setter runs for direct edits and also when the navigation
                // property is assigned or cleared.
                if ((this._payModeTypeId != value))
                {
                    this.OnPayModeTypeIdChanging(value);
                    this.RaiseDataMemberChanging("PayModeTypeId");
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaiseDataMemberChanged("PayModeTypeId");
                    this.OnPayModeTypeIdChanged();
                }
            }
        }
        private Nullable<int> _payModeTypeId;
        
        /// <summary>
        /// Implements the filter method for the 'PayModeCrComp' one-to-one navigation property.
        /// <param name="entity">The potential 'PayModeCrComp' entity.</param>
        /// </summary>
        private bool FilterPayModeCrComp(PayModeCrComp entity)
        {
            // Lifted equality on the nullable key: a candidate matches when its PayModeTypeId
            // equals this entity's.
            return (entity.PayModeTypeId == this.PayModeTypeId);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed nullable key; boxing a null Nullable<int> gives a null reference,
            // so an entity without a PayModeTypeId has a null identity.
            return this._payModeTypeId;
        }

        /// <summary>
        /// Returns a display representation of the current instance.
        /// </summary>
        public override string ToString()
        {
            // This returns an empty string while PayModeName is still null, for example
            // right after construction; [Required] is only checked on set and on submit.
            return this.PayModeName ?? string.Empty;
        }
    }


    /// <summary>
    /// The 'RepLayout' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment")]
    public sealed partial class RepLayout : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Same Changing/Changed hook pattern as PayModeCrType, with each Changing hook typed to
        /// its property.
        /// </summary>
        partial void OnIsActiveChanging(Nullable<bool> value);

        partial void OnIsActiveChanged();

        partial void OnIsDefaultChanging(Nullable<bool> value);

        partial void OnIsDefaultChanged();

        partial void OnLayoutIdChanging(int value);

        partial void OnLayoutIdChanged();

        partial void OnLayoutNameChanging(string value);

        partial void OnLayoutNameChanged();

        partial void OnRepIdChanging(int value);

        partial void OnRepIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RepLayout"/> class.
        /// </summary>
        public RepLayout()
            : base()
        {
            // All fields are at their defaults here: IsActive and IsDefault are null, LayoutId and
            // RepId are 0 and LayoutName is null.
            this.OnCreated();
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
                // Nullable<bool> has three states, so a move between null, true and false counts
                // as a change.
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
        private Nullable<bool> _isActive;

        /// <summary>
        /// Gets or sets the 'IsDefault' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsDefault
        {
            get
            {
                return this._isDefault;
            }
            set
            {
                if ((this._isDefault != value))
                {
                    this.OnIsDefaultChanging(value);
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                    this.OnIsDefaultChanged();
                }
            }
        }
        private Nullable<bool> _isDefault;

        /// <summary>
        /// Gets or sets the 'LayoutId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LayoutId
        {
            get
            {
                return this._layoutId;
            }
            set
            {
                // Plain int comparison: setting 0 on a new entity does nothing, since 0 is already
                // stored.
                if ((this._layoutId != value))
                {
                    this.OnLayoutIdChanging(value);
                    // Unlike the other setters, this one skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only RaisePropertyChanged;
                    // ValidateProperty is where the Editable(false, AllowInitialValue=true)
                    // attribute is applied, which lets the key be set while it still holds its
                    // initial value.
                    this.ValidateProperty("LayoutId", value);
                    this._layoutId = value;
                    this.RaisePropertyChanged("LayoutId");
                    this.OnLayoutIdChanged();
                }
            }
        }
        /// <summary>
        /// Stays 0 until assigned; GetIdentity returns this field boxed.
        /// </summary>
        private int _layoutId;

        /// <summary>
        /// Gets or sets the 'LayoutName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string LayoutName
        {
            get
            {
                return this._layoutName;
            }
            set
            {
                if ((this._layoutName != value))
                {
                    this.OnLayoutNameChanging(value);
                    this.RaiseDataMemberChanging("LayoutName");
                    // LayoutName is Required and limited to 255 characters, so null, empty and
                    // 256-character names fail here.
                    this.ValidateProperty("LayoutName", value);
                    this._layoutName = value;
                    this.RaiseDataMemberChanged("LayoutName");
                    this.OnLayoutNameChanged();
                }
            }
        }
        private string _layoutName;

        /// <summary>
        /// Gets or sets the 'RepId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                // RepId is a plain int with no Required or range attribute, so 0 or a negative
                // number passes its own checks.
                if ((this._repId != value))
                {
                    this.OnRepIdChanging(value);
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                    this.OnRepIdChanged();
                }
            }
        }
        private int _repId;

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Unlike PayModeCrType the key is a non-nullable int, so a new RepLayout reports
            // identity 0 rather than null.
            return this._layoutId;
        }

        /// <summary>
        /// Returns a display representation of the current instance.
        /// </summary>
        public override string ToString()
        {
            // LayoutName is returned as is, so this yields null until a name is set, whereas
            // PayModeCrType substitutes an empty string.
            return this.LayoutName;
        }
    }
}
