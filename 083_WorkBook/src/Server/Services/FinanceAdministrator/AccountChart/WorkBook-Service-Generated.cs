/*
 * Defines client-side data entities, each deriving from the RIA Services Entity base class and
 * keeping its values in private fields behind properties. Every property setter follows the same
 * path: it returns early when the value is unchanged, validates the incoming value, stores it and
 * then raises a notification. Key properties raise only a plain property-changed notification,
 * while other data members wrap the store between data-member changing and changed calls.
 * GetIdentity returns each type's key field, so a new instance reports 0 until its key is set. Rec
 * links to one FinAccountDim through an EntityRef, and EmpListBasic links to many ArpActivityLog
 * entities through an EntityCollection; both select related entities with a filter and keep the
 * back-reference on the other side in step.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    /// <summary>
    /// The data contract namespace is split across two string literals that are joined at compile
    /// time into one namespace. Serialization matches types by this name together with the class
    /// name, so the joined value has to stay identical to the one the service side uses.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.AccountChart")]
    public sealed class LineStyle : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Backing field for EnumDescr. It is null on a new instance until a value is assigned,
        /// even though the property is marked Required.
        /// </summary>
        private string _enumDescr;

        /// <summary>
        /// Backing field for the key EnumVal. It holds 0 until assigned, and GetIdentity returns it
        /// directly.
        /// </summary>
        private int _enumVal;

        /// <summary>
        /// Initializes a new instance of the <see cref="LineStyle"/> class.
        /// </summary>
        public LineStyle()
        {
        }

        /// <summary>
        /// Gets the value of the <see cref="EnumDescr"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // String != compares contents, so assigning an equal string returns here without
                // running validation or raising any change events.
                if ((this._enumDescr != value))
                {
                    // Raised before the field changes so the entity can note that a data member is
                    // about to be edited. It pairs with the RaiseDataMemberChanged call after the
                    // store.
                    this.RaiseDataMemberChanging("EnumDescr");
                    // Validation runs against the incoming value before the field is overwritten,
                    // so the Required rule on this property is checked on the candidate value
                    // rather than the stored one.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="EnumVal"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // Key setter: the equality test stops repeated assignments of the same number from
                // re-running validation or raising PropertyChanged.
                if ((this._enumVal != value))
                {
                    // Unlike the non-key setters, this path has no RaiseDataMemberChanging call.
                    // Editable(false, AllowInitialValue=true) allows the key to be given its first
                    // value but marks it as not editable afterwards.
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Returns the boxed EnumVal as the identity. For example, two LineStyle instances with
        /// EnumVal 4 report the same identity, and a new instance reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._enumVal;
        }

        public override string ToString()
        {
            // Joins the number and description with " - "; EnumVal 3 and EnumDescr "Solid" give "3
            // - Solid". A null EnumDescr is concatenated as an empty string, giving "3 - ".
            return (this.EnumVal.ToString() + (" - " + this.EnumDescr));
        }
    }
}

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.AccountChart")]
    public sealed class Rec : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Holds the reference to the related FinAccountDim. It stays null until the FinAccountDims
        /// getter creates it on first access.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<FinAccountDim> _finAccountDims;

        /// <summary>
        /// Backing field for RecDesc, limited to 500 characters by its StringLength attribute.
        /// </summary>
        private string _recDesc;

        private string _recText;

        /// <summary>
        /// Backing field for the key UseMethod. Its value is also what FilterFinAccountDims
        /// compares against when it looks for the related FinAccountDim.
        /// </summary>
        private int _useMethod;

        /// <summary>
        /// Initializes a new instance of the <see cref="Rec"/> class.
        /// </summary>
        public Rec()
        {
        }

        /// <summary>
        /// Gets the value of the <see cref="FinAccountDims"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Rec_FinAccountDim", "UseMethod", "AccId")]
        public FinAccountDim FinAccountDims
        {
            // The association attribute names UseMethod on this side and AccId on FinAccountDim as
            // the pair of properties that link the two entities.
            get
            {
                if ((this._finAccountDims == null))
                {
                    // The EntityRef is given this entity, the property name and the filter method,
                    // so the lookup can find the matching FinAccountDim whenever Entity is read.
                    this._finAccountDims = new global::System.ServiceModel.DomainServices.Client.EntityRef<FinAccountDim>(this, "FinAccountDims", this.FilterFinAccountDims);
                }
                // Returns the FinAccountDim that the EntityRef resolves through
                // FilterFinAccountDims, or null when none is found.
                return this._finAccountDims.Entity;
            }
            set
            {
                // Reads through the property rather than the field, so the EntityRef is created
                // before the field is dereferenced further down.
                FinAccountDim current = this.FinAccountDims;
                // Reference comparison: reassigning the same FinAccountDim object does nothing.
                if ((current != value))
                {
                    this.ValidateProperty("FinAccountDims", value);
                    // Unlinks the previous entity on both sides before attaching the new one, so
                    // the old FinAccountDim no longer points back at this Rec.
                    if ((current != null))
                    {
                        this._finAccountDims.Entity = null;
                        current.Rec = null;
                    }
                    // The new entity is stored before its back-reference is set, so that when
                    // value.Rec is assigned, this side already holds value.
                    this._finAccountDims.Entity = value;
                    if ((value != null))
                    {
                        // Sets the reverse link on the new FinAccountDim so both ends of the
                        // association agree.
                        value.Rec = this;
                    }
                    // Only PropertyChanged is raised, because the association is not marked as a
                    // DataMember and is not serialized with this entity.
                    this.RaisePropertyChanged("FinAccountDims");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="RecDesc"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string RecDesc
        {
            get
            {
                return this._recDesc;
            }
            set
            {
                // Equal strings skip the whole update, so neither the 500-character limit nor the
                // Required rule is re-checked.
                if ((this._recDesc != value))
                {
                    this.RaiseDataMemberChanging("RecDesc");
                    // Checks Required and StringLength(500) against the incoming text before it
                    // replaces the stored one.
                    this.ValidateProperty("RecDesc", value);
                    this._recDesc = value;
                    this.RaiseDataMemberChanged("RecDesc");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="RecText"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    // RecText is Required but has no length attribute, so only presence is checked
                    // here.
                    this.ValidateProperty("RecText", value);
                    this._recText = value;
                    this.RaiseDataMemberChanged("RecText");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="UseMethod"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int UseMethod
        {
            get
            {
                return this._useMethod;
            }
            set
            {
                // UseMethod is the key and also the match value for the FinAccountDim lookup, so
                // changing it changes which entity FilterFinAccountDims accepts.
                if ((this._useMethod != value))
                {
                    this.ValidateProperty("UseMethod", value);
                    this._useMethod = value;
                    this.RaisePropertyChanged("UseMethod");
                }
            }
        }

        /// <summary>
        /// Accepts a FinAccountDim only when its AccId equals this Rec's UseMethod. For example,
        /// with UseMethod 2 an entity with AccId 2 matches and one with AccId 5 does not.
        /// </summary>
        private bool FilterFinAccountDims(FinAccountDim entity)
        {
            return (entity.AccId == this.UseMethod);
        }

        /// <summary>
        /// Identity is the boxed UseMethod, which is the same value the association filter uses.
        /// </summary>
        public override object GetIdentity()
        {
            return this._useMethod;
        }

        public override string ToString()
        {
            // Returns RecText unchanged, so a null RecText is returned as null.
            return this.RecText;
        }
    }
}

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.AccountChart")]
    public sealed class SalesTaxCode : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// CountyId, SalesTaxMethodId and StateId are nullable, so null is a value distinct from 0
        /// for each of them.
        /// </summary>
        private System.Nullable<int> _countyId;

        private bool _isActive;

        private int _salesTaxCountryId;

        private System.Nullable<int> _salesTaxMethodId;

        private System.Nullable<int> _stateId;

        private string _taxCode;

        /// <summary>
        /// Backing field for the key TaxCodeId, returned by GetIdentity.
        /// </summary>
        private int _taxCodeId;

        private string _taxName;

        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxCode"/> class.
        /// </summary>
        public SalesTaxCode()
        {
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="CountyId"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CountyId
        {
            get
            {
                return this._countyId;
            }
            set
            {
                // Lifted != on Nullable<int> treats two nulls as equal and null as unequal to 0.
                // Changing CountyId from null to 0 therefore raises the changing and changed
                // events, while assigning null again to a null field does nothing.
                if ((this._countyId != value))
                {
                    this.RaiseDataMemberChanging("CountyId");
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="IsActive"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // A bool compare: only a real flip between true and false reaches validation and
                // the events.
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
        /// Gets the value of the <see cref="SalesTaxCountryId"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int SalesTaxCountryId
        {
            get
            {
                return this._salesTaxCountryId;
            }
            set
            {
                // SalesTaxCountryId is a plain int, so unlike CountyId and StateId it cannot be
                // left empty; a new instance holds 0.
                if ((this._salesTaxCountryId != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxCountryId");
                    this.ValidateProperty("SalesTaxCountryId", value);
                    this._salesTaxCountryId = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="SalesTaxMethodId"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SalesTaxMethodId
        {
            get
            {
                return this._salesTaxMethodId;
            }
            set
            {
                if ((this._salesTaxMethodId != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxMethodId");
                    this.ValidateProperty("SalesTaxMethodId", value);
                    this._salesTaxMethodId = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="StateId"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> StateId
        {
            get
            {
                return this._stateId;
            }
            set
            {
                if ((this._stateId != value))
                {
                    this.RaiseDataMemberChanging("StateId");
                    this.ValidateProperty("StateId", value);
                    this._stateId = value;
                    this.RaiseDataMemberChanged("StateId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="TaxCode"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                // TaxCode is Required and limited to 128 characters; both rules are applied by the
                // validation call below before the field is overwritten.
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="TaxCodeId"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                if ((this._taxCodeId != value))
                {
                    // Key path: validation and a single PropertyChanged notification, with no
                    // data-member changing or changed pair.
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="TaxName"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                // TaxName has the same Required and 128-character rules as TaxCode.
                if ((this._taxName != value))
                {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed TaxCodeId, so instances are distinguished by that number and not
        /// by TaxCode or TaxName.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taxCodeId;
        }

        public override string ToString()
        {
            // Returns an empty string while TaxCode is still null, for example on a
            // newly created instance.
            return (this.TaxCode ?? string.Empty);
        }
    }
}

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Creditor")]
    public sealed class EmpListBasic : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Created lazily by the ArpActivityLogs getter. Once created, the same collection instance
        /// is kept for the life of the entity.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpActivityLog> _arpActivityLogs;

        private int _empId;

        private string _empName;

        private bool _isActive;

        /// <summary>
        /// Backing field for ResIni, limited to 52 characters and not marked Required, so null is
        /// allowed.
        /// </summary>
        private string _resIni;

        private int _sortOrder;

        /// <summary>
        /// Nullable field; the property is named UserAcountType as it stands.
        /// </summary>
        private System.Nullable<int> _userAcountType;

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpListBasic"/> class.
        /// </summary>
        public EmpListBasic()
        {
        }

        /// <summary>
        /// Gets the value of the <see cref="ArpActivityLogs"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EmpListBasic_ArpActivityLog", "EmpId", "RespEmpId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpActivityLog> ArpActivityLogs
        {
            // The association attribute pairs EmpId on this entity with RespEmpId on
            // ArpActivityLog.
            get
            {
                if ((this._arpActivityLogs == null))
                {
                    // The collection is given the filter that decides membership, plus attach and
                    // detach callbacks that set or clear each log's EmpListBasic reference as logs
                    // are added or removed.
                    this._arpActivityLogs = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpActivityLog>(this, "ArpActivityLogs", this.FilterArpActivityLogs, this.AttachArpActivityLogs, this.DetachArpActivityLogs);
                }
                // Every later read returns the same collection instance; there is no setter, so
                // callers change membership through the collection itself.
                return this._arpActivityLogs;
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="EmpId"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // EmpId is the key and also the value FilterArpActivityLogs matches against, so
                // changing it changes which logs belong to this collection.
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="EmpName"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(257)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // EmpName is Required and limited to 257 characters; equal strings skip validation
                // and events.
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="IsActive"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Gets the value of the <see cref="ResIni"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(52)]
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
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="SortOrder"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // SortOrder is stored as given; nothing in this setter checks its range or keeps
                // it unique.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="UserAcountType"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // Lifted comparison on the nullable value: null to 0 counts as a change, null to
                // null does not.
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
        /// Called when a log joins the collection and sets the log's back-reference to this
        /// employee, so both sides of the association agree.
        /// </summary>
        private void AttachArpActivityLogs(ArpActivityLog entity)
        {
            entity.EmpListBasic = this;
        }

        /// <summary>
        /// Called when a log leaves the collection and clears its back-reference.
        /// </summary>
        private void DetachArpActivityLogs(ArpActivityLog entity)
        {
            entity.EmpListBasic = null;
        }

        /// <summary>
        /// A log belongs to this employee's collection only when its RespEmpId equals EmpId. For
        /// example, with EmpId 12, a log with RespEmpId 12 is included and one with RespEmpId 7 is
        /// not.
        /// </summary>
        private bool FilterArpActivityLogs(ArpActivityLog entity)
        {
            return (entity.RespEmpId == this.EmpId);
        }

        /// <summary>
        /// Identity is the boxed EmpId, which is also the filter value for the related logs.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }
}

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Di" +
        "sbursement")]
    public sealed class JobTreeViewAddJobEntry : global::System.ServiceModel.DomainServices.Client.Entity
    {

        private System.Nullable<int> _custId;

        private System.Nullable<int> _jobId;

        /// <summary>
        /// Backing field for the key NodeId. Every other field of this type, except NodeText, is a
        /// nullable int.
        /// </summary>
        private int _nodeId;

        private string _nodeText;

        /// <summary>
        /// Nullable parent node reference. This class does not check that ParentNodeId refers to an
        /// existing node or differs from NodeId.
        /// </summary>
        private System.Nullable<int> _parentNodeId;

        private System.Nullable<int> _taskId;

        private System.Nullable<int> _taskStatusId;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobTreeViewAddJobEntry"/> class.
        /// </summary>
        public JobTreeViewAddJobEntry()
        {
        }

        /// <summary>
        /// Gets the value of the <see cref="CustId"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Lifted comparison: setting CustId from null to a number, or back to null, counts
                // as a change and raises both events.
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="JobId"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="NodeId"/> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int NodeId
        {
            get
            {
                return this._nodeId;
            }
            set
            {
                if ((this._nodeId != value))
                {
                    // Key setter: only validation and PropertyChanged run, and Editable(false,
                    // AllowInitialValue=true) lets the key be given its first value but marks it
                    // as not editable afterwards.
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="NodeText"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string NodeText
        {
            get
            {
                return this._nodeText;
            }
            set
            {
                // NodeText has no Required or length attribute, so null or any length passes the
                // validation call below.
                if ((this._nodeText != value))
                {
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="ParentNodeId"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ParentNodeId
        {
            get
            {
                return this._parentNodeId;
            }
            set
            {
                if ((this._parentNodeId != value))
                {
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="TaskId"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // TaskId and TaskStatusId are independent nullable values; the setter does not tie
                // one to the other.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Gets the value of the <see cref="TaskStatusId"/> property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TaskStatusId
        {
            get
            {
                return this._taskStatusId;
            }
            set
            {
                if ((this._taskStatusId != value))
                {
                    this.RaiseDataMemberChanging("TaskStatusId");
                    this.ValidateProperty("TaskStatusId", value);
                    this._taskStatusId = value;
                    this.RaiseDataMemberChanged("TaskStatusId");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed NodeId, so two entries with the same NodeId share an identity
        /// whatever their parent, job or task values.
        /// </summary>
        public override object GetIdentity()
        {
            return this._nodeId;
        }
    }
}
