/*
 * Defines four client-side entity types for the price-list setup service: a currency, a customer,
 * an employee price group and an employee row that carries a price group assignment. Each type
 * keeps its data in private fields behind properties. Each setter acts only when the new value
 * differs from the stored one, and then runs the base Entity change-tracking and validation calls
 * in a fixed order. GetIdentity returns the key field, which lets the client match instances by
 * key. Every data member carries RoundtripOriginal and ConcurrencyCheck, so original values go
 * back with updates and take part in concurrency checks. EmpPriceGroupList.PriceGroupId uses the
 * same int type as the EmpPriceGroup key, but nothing here resolves one to the other.
 */
namespace WorkBook.Server.Services.Setup.PriceList
{
    /// <summary>
    /// The 'CurrencySidebar' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class CurrencySidebar : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backing fields are read and written only through their properties, so every change goes
        /// through the notification and validation sequence in the setters.
        /// </summary>
        private string _currencyFraction;
        
        private string _currencyFractionPlural;
        
        /// <summary>
        /// Key field; it holds 0 from construction until a value is assigned.
        /// </summary>
        private int _currencyID;
        
        private string _currencyName;
        
        private string _currencyUnit;
        
        private string _currencyUnitPlural;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        private bool _isReportingCurrency;
        
        /// <summary>
        /// Null here means no value; it is distinct from 0.
        /// </summary>
        private global::System.Nullable<int> _tmpImportId;

        /// <summary>
        /// Leaves every field at its default: null strings, 0 for numbers, false for flags and null
        /// for nullables. CurrencyName is Required, so it fails validation until it is given a
        /// value.
        /// </summary>
        public CurrencySidebar()
        {
        }
        
        /// <summary>
        /// Optional text of at most 50 characters; null passes because there is no Required
        /// attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyFraction
        {
            get
            {
                return this._currencyFraction;
            }
            set
            {
                // For strings, != compares by value, so assigning an equal string (even a
                // different instance) or null over null does nothing and raises no notification.
                if ((this._currencyFraction != value))
                {
                    // The changing notice is raised while the old value is still in the field,
                    // before validation and the write; the changed notice follows the write.
                    // Reordering these would let the entity see the new value before being told a
                    // change is starting.
                    this.RaiseDataMemberChanging("CurrencyFraction");
                    // Checks the incoming value against this property's annotations (here the
                    // 50-character limit) before it is stored.
                    this.ValidateProperty("CurrencyFraction", value);
                    this._currencyFraction = value;
                    this.RaiseDataMemberChanged("CurrencyFraction");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyFractionPlural
        {
            get
            {
                return this._currencyFractionPlural;
            }
            set
            {
                if ((this._currencyFractionPlural != value))
                {
                    this.RaiseDataMemberChanging("CurrencyFractionPlural");
                    this.ValidateProperty("CurrencyFractionPlural", value);
                    this._currencyFractionPlural = value;
                    this.RaiseDataMemberChanged("CurrencyFractionPlural");
                }
            }
        }
        
        /// <summary>
        /// Key of the currency: marked Identity-generated and Editable(false,
        /// AllowInitialValue=true), so it may be set when the entity is first populated but is not
        /// meant to be edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    // Unlike the other setters, the key setter skips
                    // RaiseDataMemberChanging/RaiseDataMemberChanged and raises only
                    // RaisePropertyChanged, so assigning the key bypasses the data-member change
                    // hooks.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Required with no length limit: validation rejects null and, with RequiredAttribute's
        /// defaults, an empty string.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Optional text of at most 50 characters, with the same setter sequence as
        /// CurrencyFraction.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyUnit
        {
            get
            {
                return this._currencyUnit;
            }
            set
            {
                if ((this._currencyUnit != value))
                {
                    this.RaiseDataMemberChanging("CurrencyUnit");
                    this.ValidateProperty("CurrencyUnit", value);
                    this._currencyUnit = value;
                    this.RaiseDataMemberChanged("CurrencyUnit");
                }
            }
        }
        
        /// <summary>
        /// Optional text of at most 50 characters; null is accepted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyUnitPlural
        {
            get
            {
                return this._currencyUnitPlural;
            }
            set
            {
                if ((this._currencyUnitPlural != value))
                {
                    this.RaiseDataMemberChanging("CurrencyUnitPlural");
                    this.ValidateProperty("CurrencyUnitPlural", value);
                    this._currencyUnitPlural = value;
                    this.RaiseDataMemberChanged("CurrencyUnitPlural");
                }
            }
        }
        
        /// <summary>
        /// Plain flag that defaults to false; the setter only proceeds when the value actually
        /// flips.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Limited to 10 characters, tighter than the other currency text fields. ToString places
        /// this value before the name.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Per-row flag; nothing in this class stops more than one currency from having it set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReportingCurrency
        {
            get
            {
                return this._isReportingCurrency;
            }
            set
            {
                if ((this._isReportingCurrency != value))
                {
                    this.RaiseDataMemberChanging("IsReportingCurrency");
                    this.ValidateProperty("IsReportingCurrency", value);
                    this._isReportingCurrency = value;
                    this.RaiseDataMemberChanged("IsReportingCurrency");
                }
            }
        }
        
        /// <summary>
        /// Nullable import marker that takes part in concurrency checks like every other member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TmpImportId
        {
            get
            {
                return this._tmpImportId;
            }
            set
            {
                // The comparison is lifted over Nullable<int>: null to null is equal and does
                // nothing, while null to 0 or 0 to null counts as a change and raises both
                // notices.
                if ((this._tmpImportId != value))
                {
                    this.RaiseDataMemberChanging("TmpImportId");
                    this.ValidateProperty("TmpImportId", value);
                    this._tmpImportId = value;
                    this.RaiseDataMemberChanged("TmpImportId");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key read straight from the field. Instances with equal CurrencyID have
        /// equal identity, and an unassigned instance reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._currencyID;
        }
        
        /// <summary>
        /// Joins the ISO code and the name, e.g. IsoCode "ABC" and CurrencyName "Alpha" give "ABC -
        /// Alpha". string.Concat treats null as empty, so a missing IsoCode gives " - Alpha" rather
        /// than an exception.
        /// </summary>
        public override string ToString()
        {
            return string.Concat(this.IsoCode, " - ", this.CurrencyName);
        }
    }

    /// <summary>
    /// The 'Customer' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class Customer : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Key field; it holds 0 from construction until assigned.
        /// </summary>
        private int _custId;

        private string _custName;

        /// <summary>
        /// Stored as short; the setter's inequality test compares the numeric values.
        /// </summary>
        private short _custTypeId;
        
        private bool _isActive;
        
        /// <summary>
        /// Nullable; null means no value is stored, distinct from 0.
        /// </summary>
        private global::System.Nullable<int> _lcid;
        
        /// <summary>
        /// Nullable int that this entity only stores; nothing here looks it up or links it to
        /// another entity.
        /// </summary>
        private global::System.Nullable<int> _pricelistID;

        /// <summary>
        /// Leaves all fields at their defaults, so the Required CustName is null and fails
        /// validation until set.
        /// </summary>
        public Customer()
        {
       }
        
        /// <summary>
        /// Key of the customer with Editable(false, AllowInitialValue=true). Unlike CurrencyID and
        /// PriceGroupId, it has no DatabaseGenerated attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    // Key setter: validates and raises only RaisePropertyChanged, skipping the
                    // data-member changing and changed calls used by the non-key setters.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required name of at most 250 characters; null, empty or longer values fail validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Short-typed value with no range annotation, so any short value passes validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    // Same order as every non-key setter: changing notice, validation, write,
                    // changed notice.
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false for a new instance; only a true/false flip triggers the setter body.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Nullable int with no range annotation; clearing it to null counts as a change when a
        /// value was set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Setting PricelistID from null to a value, or back to null, goes through the full change
        /// sequence because of the lifted comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PricelistID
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
        /// Identity is the boxed customer key read directly from the field.
        /// </summary>
        public override object GetIdentity()
        {
            return this._custId;
        }
    }

    /// <summary>
    /// The 'EmpPriceGroup' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class EmpPriceGroup : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Activity flag; defaults to false.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// Key field; 0 until assigned.
        /// </summary>
        private int _priceGroupId;
        
        /// <summary>
        /// Display name, also returned by ToString.
        /// </summary>
        private string _priceGroupName;

        public EmpPriceGroup()
        {
        }
        
        /// <summary>
        /// Plain flag with no annotations beyond round-tripping and concurrency.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Key of the price group: Identity-generated and editable only as an initial value, like
        /// CurrencyID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int PriceGroupId
        {
            get
            {
                return this._priceGroupId;
            }
            set
            {
                if ((this._priceGroupId != value))
                {
                    // Key setter: validation and a plain property notification only, with no
                    // data-member changing or changed calls.
                    this.ValidateProperty("PriceGroupId", value);
                    this._priceGroupId = value;
                    this.RaisePropertyChanged("PriceGroupId");
                }
            }
        }
        
        /// <summary>
        /// At most 255 characters and not Required, so null passes validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceGroupName
        {
            get
            {
                return this._priceGroupName;
            }
            set
            {
                if ((this._priceGroupName != value))
                {
                    this.RaiseDataMemberChanging("PriceGroupName");
                    this.ValidateProperty("PriceGroupName", value);
                    this._priceGroupName = value;
                    this.RaiseDataMemberChanged("PriceGroupName");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed price-group key read from the field.
        /// </summary>
        public override object GetIdentity()
        {
            return this._priceGroupId;
        }
        
        /// <summary>
        /// Returns the name as is, so a group with no name yields null rather than an empty string.
        /// </summary>
        public override string ToString()
        {
            return this.PriceGroupName;
        }
    }

    /// <summary>
    /// The 'EmpPriceGroupList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class EmpPriceGroupList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Holds the Required Company text.
        /// </summary>
        private string _company;
        
        private string _department;
        
        /// <summary>
        /// Key field; identity for this row is the employee, not the price group.
        /// </summary>
        private int _empId;
        
        private string _empName;
        
        /// <summary>
        /// Null means no price group is assigned to the employee row.
        /// </summary>
        private global::System.Nullable<int> _priceGroupId;
        
        /// <summary>
        /// Ordering value; 0 by default, with no range checks.
        /// </summary>
        private int _sortIndex;
        
        private string _title;

        /// <summary>
        /// All fields start at defaults, so the Required Company, Department and EmpName start as
        /// null and fail validation until set.
        /// </summary>
        public EmpPriceGroupList()
        {
        }
        
        /// <summary>
        /// Required, at most 250 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company
        {
            get
            {
                return this._company;
            }
            set
            {
                if ((this._company != value))
                {
                    this.RaiseDataMemberChanging("Company");
                    this.ValidateProperty("Company", value);
                    this._company = value;
                    this.RaiseDataMemberChanged("Company");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 255 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Department
        {
            get
            {
                return this._department;
            }
            set
            {
                if ((this._department != value))
                {
                    this.RaiseDataMemberChanging("Department");
                    this.ValidateProperty("Department", value);
                    this._department = value;
                    this.RaiseDataMemberChanged("Department");
                }
            }
        }
        
        /// <summary>
        /// Employee key, editable only as an initial value and with no DatabaseGenerated attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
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
                    // Key setter: validates and raises only RaisePropertyChanged, without the
                    // data-member change hooks.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 257 characters, the longest text limit in this document.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(257)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Nullable int of the same type as EmpPriceGroup.PriceGroupId, but nothing in this class
        /// resolves it to a group. Null to null is a no-op, and assigning or clearing a group
        /// raises the full change sequence.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PriceGroupId
        {
            get
            {
                return this._priceGroupId;
            }
            set
            {
                if ((this._priceGroupId != value))
                {
                    // Like the other non-key setters: notice before the write, validation, store,
                    // then changed notice.
                    this.RaiseDataMemberChanging("PriceGroupId");
                    this.ValidateProperty("PriceGroupId", value);
                    this._priceGroupId = value;
                    this.RaiseDataMemberChanged("PriceGroupId");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range annotation, so negative values pass validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Optional, at most 200 characters; null is accepted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Identity is the boxed employee key, so two rows with the same EmpId but different
        /// PriceGroupId values report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }
}
