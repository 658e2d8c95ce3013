/*
 * Client-side RIA Services entities for customer settings: a currency, a customer and a customer
 * group, each storing its state in private fields behind properties. Every data setter skips a
 * value equal to the current one, validates the new value against the property's attributes,
 * writes the field and raises change events. Currency also exposes three group associations
 * through lazily created EntityRef holders, and each association setter rewrites Currency's own
 * CurrencyID to match the assigned group, so that key is shared as the join value by all three
 * links. Each class returns its key field from GetIdentity.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup.CustomerSettings;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    /// <summary>
    /// A currency that holds the foreign-key side of three associations, all of them joined on this
    /// entity's own CurrencyID.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed class Currency : Entity
    {
        /// <summary>
        /// Nullable key: before an id is assigned the field is null, and GetIdentity then returns
        /// null.
        /// </summary>
        private Nullable<int> _currencyID;
        private string _currencyName;
        private bool _isBlocked;
        private string _isoCode;
        /// <summary>
        /// The three EntityRef holders stay null until their property getter first runs and creates
        /// them.
        /// </summary>
        private EntityRef<MileageRateGrp> _mileageRateGrp;
        private EntityRef<SubsistenceAllowanceGrp> _subsistenceAllowanceGrp;
        private EntityRef<wbMatGrp> _wbMatGrp;

        public Currency()
        {
        }

        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal, used on every member here, sends the original
        /// value back with an update so it can be compared with the stored one.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Lifted nullable comparison: null to null counts as unchanged, while null to 3
                // counts as a change. Unlike the int keys elsewhere in this file, this key goes
                // through RaiseDataMemberChanging/Changed, and the association setters below also
                // write it through this setter.
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// At most 10 characters; it carries no Required attribute, so null passes validation.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [Association("MileageRateGrp_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public MileageRateGrp MileageRateGrp
        {
            get
            {
                // Creating the EntityRef on first read binds it to this entity and to
                // FilterMileageRateGrp, which selects the group whose CurrencyID equals this
                // one's.
                if ((this._mileageRateGrp == null))
                {
                    this._mileageRateGrp = new EntityRef<MileageRateGrp>(this, "MileageRateGrp", this.FilterMileageRateGrp);
                }
                return this._mileageRateGrp.Entity;
            }
            set
            {
                // Reading through the getter rather than the field ensures _mileageRateGrp exists
                // before its Entity is assigned further down; on a first-ever set the field would
                // otherwise still be null.
                MileageRateGrp previousValue = this.MileageRateGrp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("MileageRateGrp", value);
                    // The old group's Currencies back reference is cleared first, so it no longer
                    // points at this currency once the link moves.
                    if ((previousValue != null))
                    {
                        this._mileageRateGrp.Entity = null;
                        previousValue.Currencies = null;
                    }
                    // Copying the group's CurrencyID keeps the foreign key in step: assigning a
                    // group with CurrencyID 7 sets this.CurrencyID to 7, and assigning null resets
                    // it to null, each through the CurrencyID setter and its change events.
                    if ((value != null))
                    {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    this._mileageRateGrp.Entity = value;
                    // The group gets a single Currencies reference back to this entity, so each
                    // group links back to at most one currency.
                    if ((value != null))
                    {
                        value.Currencies = this;
                    }
                    // Only PropertyChanged is raised for the navigation property; the data-member
                    // change is the one already raised by the CurrencyID setter.
                    this.RaisePropertyChanged("MileageRateGrp");
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as MileageRateGrp. Because this setter also writes CurrencyID,
        /// the key and join value of the other two associations, assigning a subsistence group
        /// changes which mileage and material groups their filters match.
        /// </summary>
        [Association("SubsistenceAllowanceGrp_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public SubsistenceAllowanceGrp SubsistenceAllowanceGrp
        {
            get
            {
                if ((this._subsistenceAllowanceGrp == null))
                {
                    this._subsistenceAllowanceGrp = new EntityRef<SubsistenceAllowanceGrp>(this, "SubsistenceAllowanceGrp", this.FilterSubsistenceAllowanceGrp);
                }
                return this._subsistenceAllowanceGrp.Entity;
            }
            set
            {
                SubsistenceAllowanceGrp previousValue = this.SubsistenceAllowanceGrp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SubsistenceAllowanceGrp", value);
                    if ((previousValue != null))
                    {
                        this._subsistenceAllowanceGrp.Entity = null;
                        previousValue.Currencies = null;
                    }
                    if ((value != null))
                    {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    this._subsistenceAllowanceGrp.Entity = value;
                    if ((value != null))
                    {
                        value.Currencies = this;
                    }
                    this.RaisePropertyChanged("SubsistenceAllowanceGrp");
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps again and shares the same CurrencyID, so it shifts the other two
        /// associations in the same way when assigned.
        /// </summary>
        [Association("wbMatGrp_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public wbMatGrp wbMatGrp
        {
            get
            {
                if ((this._wbMatGrp == null))
                {
                    this._wbMatGrp = new EntityRef<wbMatGrp>(this, "wbMatGrp", this.FilterwbMatGrp);
                }
                return this._wbMatGrp.Entity;
            }
            set
            {
                wbMatGrp previousValue = this.wbMatGrp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("wbMatGrp", value);
                    if ((previousValue != null))
                    {
                        this._wbMatGrp.Entity = null;
                        previousValue.Currencies = null;
                    }
                    if ((value != null))
                    {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    this._wbMatGrp.Entity = value;
                    if ((value != null))
                    {
                        value.Currencies = this;
                    }
                    this.RaisePropertyChanged("wbMatGrp");
                }
            }
        }
        
        /// <summary>
        /// Filters compare nullable ints with lifted ==: a currency with CurrencyID 4 matches
        /// groups with 4, and a currency with a null id matches groups whose CurrencyID is also
        /// null.
        /// </summary>
        private bool FilterMileageRateGrp(MileageRateGrp entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        private bool FilterSubsistenceAllowanceGrp(SubsistenceAllowanceGrp entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        private bool FilterwbMatGrp(wbMatGrp entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        /// <summary>
        /// Returns the boxed Nullable&lt;int&gt;, which is null while the key has no value.
        /// </summary>
        public override object GetIdentity()
        {
            return _currencyID;
        }
    }

    /// <summary>
    /// A customer settings record. Its key is not marked database-generated, so AllowInitialValue
    /// is what lets the value be supplied when the entity is created.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed class Cust : Entity
    {
        private int _custId;
        private bool _custInvApprHandlingActivated;
        private string _custName;
        private string _deliveryAddress;
        private string _deliveryContact;
        private bool _invoiceAllowEditExtExpFactor;
        private bool _invoiceAllowEditTimeSale;
        private string _invStandardComment;
        private Nullable<int> _templateInvoiceId;
        public Cust()
        {
        }

        /// <summary>
        /// The key can be set initially but not edited afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // As with the other int keys, only PropertyChanged is raised here, not the
                // data-member change pair.
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CustInvApprHandlingActivated
        {
            get
            {
                return this._custInvApprHandlingActivated;
            }
            set
            {
                if ((this._custInvApprHandlingActivated != value))
                {
                    this.RaiseDataMemberChanging("CustInvApprHandlingActivated");
                    this.ValidateProperty("CustInvApprHandlingActivated", value);
                    this._custInvApprHandlingActivated = value;
                    this.RaiseDataMemberChanged("CustInvApprHandlingActivated");
                }
            }
        }

        /// <summary>
        /// Validation rejects a null or empty name and any name over 250 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Optional, limited to 255 characters; the contact below is limited to 150 and the invoice
        /// comment to 400.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DeliveryAddress
        {
            get
            {
                return this._deliveryAddress;
            }
            set
            {
                if ((this._deliveryAddress != value))
                {
                    this.RaiseDataMemberChanging("DeliveryAddress");
                    this.ValidateProperty("DeliveryAddress", value);
                    this._deliveryAddress = value;
                    this.RaiseDataMemberChanged("DeliveryAddress");
                }
            }
        }

        [DataMember()]
        [StringLength(150)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DeliveryContact
        {
            get
            {
                return this._deliveryContact;
            }
            set
            {
                if ((this._deliveryContact != value))
                {
                    this.RaiseDataMemberChanging("DeliveryContact");
                    this.ValidateProperty("DeliveryContact", value);
                    this._deliveryContact = value;
                    this.RaiseDataMemberChanged("DeliveryContact");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool InvoiceAllowEditExtExpFactor
        {
            get
            {
                return this._invoiceAllowEditExtExpFactor;
            }
            set
            {
                if ((this._invoiceAllowEditExtExpFactor != value))
                {
                    this.RaiseDataMemberChanging("InvoiceAllowEditExtExpFactor");
                    this.ValidateProperty("InvoiceAllowEditExtExpFactor", value);
                    this._invoiceAllowEditExtExpFactor = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditExtExpFactor");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool InvoiceAllowEditTimeSale
        {
            get
            {
                return this._invoiceAllowEditTimeSale;
            }
            set
            {
                if ((this._invoiceAllowEditTimeSale != value))
                {
                    this.RaiseDataMemberChanging("InvoiceAllowEditTimeSale");
                    this.ValidateProperty("InvoiceAllowEditTimeSale", value);
                    this._invoiceAllowEditTimeSale = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditTimeSale");
                }
            }
        }

        [DataMember()]
        [StringLength(400)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string InvStandardComment
        {
            get
            {
                return this._invStandardComment;
            }
            set
            {
                if ((this._invStandardComment != value))
                {
                    this.RaiseDataMemberChanging("InvStandardComment");
                    this.ValidateProperty("InvStandardComment", value);
                    this._invStandardComment = value;
                    this.RaiseDataMemberChanged("InvStandardComment");
                }
            }
        }

        /// <summary>
        /// The lifted != treats null and a number as different, so clearing an id to null raises
        /// change events, and null to null does not.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TemplateInvoiceId
        {
            get
            {
                return this._templateInvoiceId;
            }
            set
            {
                if ((this._templateInvoiceId != value))
                {
                    this.RaiseDataMemberChanging("TemplateInvoiceId");
                    this.ValidateProperty("TemplateInvoiceId", value);
                    this._templateInvoiceId = value;
                    this.RaiseDataMemberChanged("TemplateInvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed int key.
        /// </summary>
        public override object GetIdentity()
        {
            return _custId;
        }
    }

    /// <summary>
    /// A customer group with a database-generated key, a required title and nullable update fields.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed class CustGrp : Entity
    {
        private int _custGrpId;
        private string _title;
        private Nullable<System.DateTime> _updateDate;
        private Nullable<int> _updateResId;
        private Nullable<int> _updateType;
        public CustGrp()
        {
        }

        /// <summary>
        /// Assigned by the database on insert and, per Editable, settable only as an initial value.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustGrpId
        {
            get
            {
                return this._custGrpId;
            }
            set
            {
                // The key setter validates and raises PropertyChanged only, without the
                // data-member change pair.
                if ((this._custGrpId != value))
                {
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaisePropertyChanged("CustGrpId");
                }
            }
        }

        /// <summary>
        /// Validation rejects a null or empty title and any title over 200 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// The nullable update fields use lifted comparisons, so null to null is ignored while
        /// setting or clearing a value raises change events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed CustGrpId as this group's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _custGrpId;
        }
    }
}
