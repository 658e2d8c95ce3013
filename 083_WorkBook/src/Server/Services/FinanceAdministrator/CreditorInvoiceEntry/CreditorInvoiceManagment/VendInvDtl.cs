/*
 * Holds one detail row of creditor invoice entry data as a client-side entity that a domain
 * context loads, tracks, validates and sends back: amounts, VAT values, account ids, dimension ids
 * and error fields. Each stored value sits in a private field and is reached through a property
 * whose setter does nothing unless the value really changes. When it does change, the setter
 * raises the changing notice, validates, stores and raises the changed notice, so the base Entity
 * sees every edit. Seven single references and one collection find related entities lazily by
 * matching this row's key fields, and the single-reference setters keep the partner's
 * back-reference in step. Identity is built from CompId, RecId and VouchNo, and one custom action
 * can be queued for the next submit.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Represents a VendInvDtl entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class VendInvDtl : Entity
    {
        /// <summary>
        /// Backs AccId. FilterFinAccount compares it, together with _compId, to decide which
        /// FinAccount the FinAccount property resolves to.
        /// </summary>
        private Nullable<int> _accId;
        private bool _accIdUpdateFlg;
        private Nullable<int> _accrualAccId;
        /// <summary>
        /// Null until ActVat is first read; the getter then creates the reference once and keeps
        /// it. Code in this class therefore reaches the partner through the ActVat property, which
        /// builds the reference first, and not through this field.
        /// </summary>
        private EntityRef<ActVat> _actVat;
        private Nullable<int> _actVatId;
        private Nullable<int> _aId;
        private Nullable<decimal> _amtNet;
        private Nullable<decimal> _amtNetCurr;
        private Nullable<decimal> _amtNetCurrOrg;
        private Nullable<decimal> _amtNetOrg;
        private Nullable<decimal> _amtSale;
        private Nullable<decimal> _amtSaleCurr;
        private Nullable<decimal> _amtTotCurr;
        private Nullable<decimal> _amtVat;
        private Nullable<decimal> _amtVatCurr;
        /// <summary>
        /// Holds an ArpVat2 reference, while _arpVats below holds ArpVat entities. Both are matched
        /// on ArpVatId, so one key value feeds a single reference and a collection of a different
        /// type.
        /// </summary>
        private EntityRef<ArpVat2> _arpVat;
        private Nullable<int> _arpVatId;
        /// <summary>
        /// Created on the first access of ArpVats, together with the filter and the attach and
        /// detach callbacks that set or clear each member's back-reference.
        /// </summary>
        private EntityCollection<ArpVat> _arpVats;
        private Nullable<int> _basedOnAmount;
        private string _comment;
        /// <summary>
        /// Non-nullable key part that stays 0 until assigned. It is one of the three values
        /// GetIdentity combines, and it also takes part in the FinAccount and VatHdr filters.
        /// </summary>
        private int _compId;
        private Nullable<int> _consultingCenterId;
        private EntityRef<CountryCounty> _countryCounty;
        private Nullable<int> _countryId;
        private EntityRef<CountryState> _countryState;
        private Nullable<int> _countyId;
        private Nullable<int> _creditorId;
        private Nullable<int> _custGroupID;
        private Nullable<int> _custId;
        private Nullable<int> _custSegmentID;
        private Nullable<decimal> _deductableShare;
        private Nullable<int> _depId;
        private string _descr;
        private Nullable<int> _dim1;
        private Nullable<int> _dim10;
        private Nullable<int> _dim2;
        private Nullable<int> _dim3;
        private Nullable<int> _dim4;
        private Nullable<int> _dim5;
        private Nullable<int> _dim6;
        private Nullable<int> _dim7;
        private Nullable<int> _dim8;
        private Nullable<int> _dim9;
        private Nullable<long> _dimNotAllowed;
        private Nullable<long> _dimRequered;
        private Nullable<int> _divisionId;
        private Nullable<int> _empDepId;
        private Nullable<int> _empId;
        private string _errorMsg;
        private Nullable<int> _errorNo;
        private bool _expAccIdUpdateFlg;
        private EntityRef<FinAccount> _finAccount;
        private Nullable<int> _genApprId;
        private Nullable<int> _goodsOrServices;
        private Nullable<int> _jobId;
        private Nullable<int> _jobTypeId;
        /// <summary>
        /// Non-nullable, so an unset JournNo reads as 0 rather than null and cannot be told apart
        /// from a stored 0.
        /// </summary>
        private int _journNo;
        /// <summary>
        /// Also non-nullable and 0 on a new row; LineTypeIcon reads it through LineType.
        /// </summary>
        private int _lineType;
        private string _linkKey;
        private Nullable<int> _locationId;
        private Nullable<int> _manApprId;
        private Nullable<int> _partInvoiceRefInvId;
        private Nullable<int> _platformId;
        private Nullable<int> _practiceAreaId;
        private Nullable<decimal> _priceFct;
        private Nullable<int> _pricelistID;
        private Nullable<int> _productId;
        private Nullable<int> _profitCenterId;
        private Nullable<int> _projectId;
        private Nullable<int> _qualityLevelId;
        /// <summary>
        /// A new row carries 0 here until the store fills in the database-generated value on
        /// insert, so unsaved rows cannot be told apart by RecId.
        /// </summary>
        private int _recId;
        private Nullable<int> _refDriveId;
        private Nullable<int> _regionId;
        private Nullable<int> _reqId;
        private EntityRef<SalesTaxCode> _salesTaxCode;
        private Nullable<int> _stateId;
        private Nullable<int> _taskId;
        private Nullable<int> _taxCodeId;
        private Nullable<int> _taxManualEdited;
        private Nullable<int> _teamId;
        private Nullable<int> _technologyId;
        private string _tmpCd;
        private Nullable<int> _tmpId;
        private Nullable<DateTime> _updateDate;
        private Nullable<int> _updateResId;
        private Nullable<int> _updateType;
        private EntityRef<VatHdr> _vatHdr;
        /// <summary>
        /// Starts false, like the two update flags above; bools have no null state, so these
        /// setters compare only true against false.
        /// </summary>
        private bool _vatManuallyCorrection;
        private Nullable<decimal> _vatRate;
        /// <summary>
        /// Guards identity: while this is null, GetIdentity returns null whatever CompId and RecId
        /// hold.
        /// </summary>
        private string _vouchNo;
        private Nullable<int> _xpired_AccId;

        /// <summary>
        /// Value derived for display. It carries no DataMember attribute, so it is not serialized,
        /// not validated and not tracked as a data member change.
        /// </summary>
        public int LineTypeIcon 
        {
            get {
                // Returns -1 only when LineType is 2 and AccrualAccId has a value; otherwise
                // LineType passes through unchanged. For example, LineType 2 with AccrualAccId 40
                // gives -1, LineType 2 with a null AccrualAccId gives 2, and LineType 3 with
                // AccrualAccId 40 gives 3. The setters of LineType and AccrualAccId raise notices
                // only under their own names, not under LineTypeIcon.
                return (AccrualAccId != null) && (LineType == 2) ? -1 :LineType;
            }
            set
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs("LineTypeIcon"));
            }
        }

        /// <summary>
        /// Leaves every field at its default: nullable members and strings null, ints 0 and bools
        /// false. GetIdentity therefore returns null until VouchNo is assigned.
        /// </summary>
        public VendInvDtl()
        {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the value as first loaded back
        /// with an update, next to the current one, so the server can compare it against the stored
        /// row. DataMember puts the property on the wire. The same three attributes sit on every
        /// persisted property below, keys included.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AccId
        {
            // Plain read of the backing field, with no lazy work or recalculation.
            get { return this._accId; }
            set
            {
                // Lifted nullable comparison: assigning null over null, or 5 over 5, counts as no
                // change, so nothing is raised, validated or marked modified. Assigning null over
                // 5, or 5 over null, counts as a change.
                if (this._accId != value)
                {
                    // The changing notice is raised before validation and before the write, so the
                    // base Entity can capture its state while the old value is still in the field.
                    this.RaiseDataMemberChanging("AccId");
                    // Checks the incoming value against the property's validation attributes
                    // before it is stored. If validation throws, the field keeps its old value and
                    // no changed notice follows.
                    this.ValidateProperty("AccId", value);
                    // The only write to the field. All code in this class that reads AccId,
                    // FilterFinAccount included, sees the new value from here on.
                    this._accId = value;
                    // Raises PropertyChanged for AccId and lets the base Entity record a data
                    // member modification. The FinAccount reference is not notified here.
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AccIdUpdateFlg
        {
            get { return this._accIdUpdateFlg; }
            set
            {
                // A bool setter follows the same order as the nullable ones; only a flip between
                // true and false passes this guard.
                if (this._accIdUpdateFlg != value)
                {
                    this.RaiseDataMemberChanging("AccIdUpdateFlg");
                    this.ValidateProperty("AccIdUpdateFlg", value);
                    this._accIdUpdateFlg = value;
                    this.RaiseDataMemberChanged("AccIdUpdateFlg");
                }
            }
        }

        /// <summary>
        /// Besides being stored, this value decides LineTypeIcon: any non-null value here turns a
        /// LineType of 2 into -1 there.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AccrualAccId
        {
            get { return this._accrualAccId; }
            set
            {
                // Any change between null and a value, or between two values, gets past this
                // guard. Only the null versus non-null state matters to LineTypeIcon.
                if (this._accrualAccId != value)
                {
                    this.RaiseDataMemberChanging("AccrualAccId");
                    this.ValidateProperty("AccrualAccId", value);
                    this._accrualAccId = value;
                    this.RaiseDataMemberChanged("AccrualAccId");
                }
            }
        }

        /// <summary>
        /// Matches this row's ActVatId against ActVatId on ActVat through FilterActVat. The
        /// property itself is not a data member; only the key travels.
        /// </summary>
        [Association("VendInvDtl_ActVat", "ActVatId", "ActVatId")]
        public ActVat ActVat
        {
            get
            {
                // The reference is built on first read and reused afterwards, so every later read
                // and every setter call shares one EntityRef.
                if (this._actVat == null)
                {
                    // The EntityRef is handed this entity, the property name and the filter, and
                    // uses the filter to pick the partner among the ActVat entities that are
                    // loaded.
                    this._actVat = new EntityRef<ActVat>(this, "ActVat", this.FilterActVat);
                }
                // Returns null when no loaded ActVat satisfies FilterActVat, including when
                // ActVatId is null and no loaded partner has a null ActVatId.
                return this._actVat.Entity;
            }
            set
            {
                // Reading through the property rather than the field both fetches the current
                // partner and guarantees that _actVat exists before the lines below use it.
                ActVat previous = this.ActVat;
                // Reference comparison: assigning the same instance again does nothing, and so
                // does assigning null when no partner is found.
                if (previous != value)
                {
                    // Validation runs before either side is touched, so a value rejected here
                    // leaves both the old link and its back-reference in place.
                    this.ValidateProperty("ActVat", value);
                    if (previous != null)
                    {
                        // This side is cleared before the old partner's back-reference, so by the
                        // time that partner's VendInvDtl setter runs, this row no longer points at
                        // it.
                        this._actVat.Entity = null;
                        // Unlinks the old partner from this row so it is not left pointing at a
                        // row that has moved on.
                        previous.VendInvDtl = null;
                    }
                    // Only the reference changes here. ActVatId is not written, so the key field
                    // and the reference can disagree until the key is set on its own.
                    this._actVat.Entity = value;
                    // A null value ends the link with no partner to update.
                    if (value != null)
                    {
                        // Points the new partner back at this row so both ends of the link agree.
                        value.VendInvDtl = this;
                    }
                    // Raises a plain property change rather than the data member pair, since the
                    // reference carries no DataMember attribute and is not sent to the server.
                    this.RaisePropertyChanged("ActVat");
                }
            }
        }

        /// <summary>
        /// Key read by FilterActVat and FilterVatHdr, so a new value changes which ActVat and which
        /// VatHdr those properties find.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ActVatId
        {
            get { return this._actVatId; }
            set
            {
                // A change here raises notices only for ActVatId; bindings to ActVat or VatHdr are
                // not told that the key they match on has moved.
                if (this._actVatId != value)
                {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AId
        {
            get { return this._aId; }
            set
            {
                if (this._aId != value)
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        /// <summary>
        /// The amount properties from AmtNet to AmtVatCurr are plain stored values. Nothing in this
        /// class derives one from another, so keeping net, VAT and total figures consistent is up
        /// to the caller.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNet
        {
            get { return this._amtNet; }
            set
            {
                // Decimal equality is numeric, so assigning 100.00 over a stored 100.0 counts as
                // no change and the stored scale stays as it was. Null against any value, 0
                // included, counts as a change.
                if (this._amtNet != value)
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNetCurr
        {
            get { return this._amtNetCurr; }
            set
            {
                if (this._amtNetCurr != value)
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }

        /// <summary>
        /// AmtNetOrg and AmtNetCurrOrg are ordinary stored values, separate from the originals that
        /// RoundtripOriginal keeps, and assigning them leaves AmtNet and AmtNetCurr untouched.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNetCurrOrg
        {
            get { return this._amtNetCurrOrg; }
            set
            {
                if (this._amtNetCurrOrg != value)
                {
                    this.RaiseDataMemberChanging("AmtNetCurrOrg");
                    this.ValidateProperty("AmtNetCurrOrg", value);
                    this._amtNetCurrOrg = value;
                    this.RaiseDataMemberChanged("AmtNetCurrOrg");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNetOrg
        {
            get { return this._amtNetOrg; }
            set
            {
                if (this._amtNetOrg != value)
                {
                    this.RaiseDataMemberChanging("AmtNetOrg");
                    this.ValidateProperty("AmtNetOrg", value);
                    this._amtNetOrg = value;
                    this.RaiseDataMemberChanged("AmtNetOrg");
                }
            }
        }

        /// <summary>
        /// AmtSale and AmtSaleCurr carry no range attribute, so negative amounts pass
        /// ValidateProperty like positive ones.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtSale
        {
            get { return this._amtSale; }
            set
            {
                if (this._amtSale != value)
                {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtSaleCurr
        {
            get { return this._amtSaleCurr; }
            set
            {
                if (this._amtSaleCurr != value)
                {
                    this.RaiseDataMemberChanging("AmtSaleCurr");
                    this.ValidateProperty("AmtSaleCurr", value);
                    this._amtSaleCurr = value;
                    this.RaiseDataMemberChanged("AmtSaleCurr");
                }
            }
        }

        /// <summary>
        /// Stored as given; no code here compares it with the net and VAT amounts.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtTotCurr
        {
            get { return this._amtTotCurr; }
            set
            {
                if (this._amtTotCurr != value)
                {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }

        /// <summary>
        /// AmtVat is not recalculated when VatRate or AmtNet changes; each is set on its own.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtVat
        {
            get { return this._amtVat; }
            set
            {
                if (this._amtVat != value)
                {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtVatCurr
        {
            get { return this._amtVatCurr; }
            set
            {
                if (this._amtVatCurr != value)
                {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }

        /// <summary>
        /// Typed ArpVat2 although named ArpVat. It matches on ArpVatId, the same key ArpVats
        /// filters on, so this reference and the collection follow one key value.
        /// </summary>
        [Association("VendInvDtl_ArpVat2", "ArpVatId", "ArpVatId")]
        public ArpVat2 ArpVat
        {
            get
            {
                if (this._arpVat == null)
                {
                    // Built once on first read with FilterArpVat. Before that read, _arpVat is
                    // null.
                    this._arpVat = new EntityRef<ArpVat2>(this, "ArpVat", this.FilterArpVat);
                }
                return this._arpVat.Entity;
            }
            set
            {
                // Reading the property first ensures _arpVat exists before the setter assigns
                // through it.
                ArpVat2 previous = this.ArpVat;
                if (previous != value)
                {
                    this.ValidateProperty("ArpVat", value);
                    if (previous != null)
                    {
                        // Clears this side before the old ArpVat2's back-reference, in the same
                        // order as ActVat.
                        this._arpVat.Entity = null;
                        previous.VendInvDtl = null;
                    }
                    // ArpVatId is left as it was, so the collection in ArpVats keeps matching on
                    // the old key until ArpVatId itself is set.
                    this._arpVat.Entity = value;
                    if (value != null)
                    {
                        // Gives the new ArpVat2 a back-reference to this row.
                        value.VendInvDtl = this;
                    }
                    this.RaisePropertyChanged("ArpVat");
                }
            }
        }

        /// <summary>
        /// Feeds three filters: FilterArpVat, FilterArpVats and FilterVatHdr. Changing it moves
        /// ArpVat, the contents of ArpVats and VatHdr at once.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ArpVatId
        {
            get { return this._arpVatId; }
            set
            {
                if (this._arpVatId != value)
                {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// The property has no setter. Members are added or removed through the collection itself,
        /// and the attach and detach callbacks keep each ArpVat's back-reference in step.
        /// </summary>
        [Association("VendInvDtl_ArpVat", "ArpVatId", "ArpVatId")]
        public EntityCollection<ArpVat> ArpVats
        {
            get
            {
                if (this._arpVats == null)
                {
                    // Built once on first access. Its filter admits loaded ArpVat entities whose
                    // ArpVatId equals this row's, while AttachArpVats and DetachArpVats run as
                    // members join or leave.
                    this._arpVats = new EntityCollection<ArpVat>(this, "ArpVats", this.FilterArpVats, this.AttachArpVats, this.DetachArpVats);
                }
                // Always returns the same collection instance after the first call.
                return this._arpVats;
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BasedOnAmount
        {
            get { return this._basedOnAmount; }
            set
            {
                if (this._basedOnAmount != value)
                {
                    this.RaiseDataMemberChanging("BasedOnAmount");
                    this.ValidateProperty("BasedOnAmount", value);
                    this._basedOnAmount = value;
                    this.RaiseDataMemberChanged("BasedOnAmount");
                }
            }
        }

        /// <summary>
        /// Has no StringLength attribute, unlike Descr or LinkKey, so ValidateProperty applies no
        /// length limit here.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string Comment
        {
            get { return this._comment; }
            set
            {
                // String inequality is ordinal and case-sensitive, so changing only the case of
                // the text counts as a change, and null and an empty string are different values.
                if (this._comment != value)
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Key member: Editable(false, AllowInitialValue=true) lets the first value be set and
        /// marks the property read-only after that, and Key makes it part of the entity key that
        /// GetIdentity builds.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CompId
        {
            get { return this._compId; }
            set
            {
                // A new row starts with 0, so assigning 0 passes no notice at all.
                if (this._compId != value)
                {
                    // Unlike the ordinary properties, key members go straight to validation
                    // without a changing notice.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Key members raise only PropertyChanged, without the data member change pair
                    // the other properties use.
                    this.RaisePropertyChanged("CompId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ConsultingCenterId
        {
            get { return this._consultingCenterId; }
            set
            {
                if (this._consultingCenterId != value)
                {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }

        /// <summary>
        /// Pairs this row's CountyId with CountryCountyId on the other side. The key names differ,
        /// which matters when matching rows by hand.
        /// </summary>
        [Association("VendInvDtl_CountryCounty", "CountyId", "CountryCountyId")]
        public CountryCounty CountryCounty
        {
            get
            {
                if (this._countryCounty == null)
                {
                    // Built once on first read with FilterCountryCounty, which compares
                    // CountryCountyId with CountyId.
                    this._countryCounty = new EntityRef<CountryCounty>(this, "CountryCounty", this.FilterCountryCounty);
                }
                return this._countryCounty.Entity;
            }
            set
            {
                // Read through the property so _countryCounty exists before the lines below assign
                // through it.
                CountryCounty previous = this.CountryCounty;
                if (previous != value)
                {
                    this.ValidateProperty("CountryCounty", value);
                    if (previous != null)
                    {
                        // Clears this side first, so the old county no longer resolves back to
                        // this row when its back-reference is cleared.
                        this._countryCounty.Entity = null;
                        // The old CountryCounty loses its link to this row. CountyId itself keeps
                        // its value.
                        previous.VendInvDtl = null;
                    }
                    this._countryCounty.Entity = value;
                    if (value != null)
                    {
                        value.VendInvDtl = this;
                    }
                    this.RaisePropertyChanged("CountryCounty");
                }
            }
        }

        /// <summary>
        /// No filter here reads this value. CountryCounty and CountryState resolve by CountyId and
        /// StateId alone, not by CountryId.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CountryId
        {
            get { return this._countryId; }
            set
            {
                if (this._countryId != value)
                {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Resolves by matching StateId here against CountryStateId on CountryState.
        /// </summary>
        [Association("VendInvDtl_CountryState", "StateId", "CountryStateId")]
        public CountryState CountryState
        {
            get
            {
                if (this._countryState == null)
                {
                    // Built once on first read with FilterCountryState.
                    this._countryState = new EntityRef<CountryState>(this, "CountryState", this.FilterCountryState);
                }
                return this._countryState.Entity;
            }
            set
            {
                CountryState previous = this.CountryState;
                if (previous != value)
                {
                    this.ValidateProperty("CountryState", value);
                    if (previous != null)
                    {
                        this._countryState.Entity = null;
                        // Clears the old state's back-reference after this side is already null,
                        // in the same order as the other references.
                        previous.VendInvDtl = null;
                    }
                    this._countryState.Entity = value;
                    if (value != null)
                    {
                        value.VendInvDtl = this;
                    }
                    this.RaisePropertyChanged("CountryState");
                }
            }
        }

        /// <summary>
        /// Key that FilterCountryCounty reads; CountryCounty shows the new value's match the next
        /// time it is resolved.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CountyId
        {
            get { return this._countyId; }
            set
            {
                if (this._countyId != value)
                {
                    this.RaiseDataMemberChanging("CountyId");
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }

        /// <summary>
        /// Stored per row as a plain value; this class does not compare it across rows.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CreditorId
        {
            get { return this._creditorId; }
            set
            {
                if (this._creditorId != value)
                {
                    this.RaiseDataMemberChanging("CreditorId");
                    this.ValidateProperty("CreditorId", value);
                    this._creditorId = value;
                    this.RaiseDataMemberChanged("CreditorId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CustGroupID
        {
            get { return this._custGroupID; }
            set
            {
                if (this._custGroupID != value)
                {
                    this.RaiseDataMemberChanging("CustGroupID");
                    this.ValidateProperty("CustGroupID", value);
                    this._custGroupID = value;
                    this.RaiseDataMemberChanged("CustGroupID");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CustId
        {
            get { return this._custId; }
            set
            {
                if (this._custId != value)
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CustSegmentID
        {
            get { return this._custSegmentID; }
            set
            {
                if (this._custSegmentID != value)
                {
                    this.RaiseDataMemberChanging("CustSegmentID");
                    this.ValidateProperty("CustSegmentID", value);
                    this._custSegmentID = value;
                    this.RaiseDataMemberChanged("CustSegmentID");
                }
            }
        }

        /// <summary>
        /// No range attribute, so any decimal passes validation, including negatives or values
        /// above one.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> DeductableShare
        {
            get { return this._deductableShare; }
            set
            {
                // Numeric decimal comparison, as with the amounts: 0.5 over 0.50 counts as no
                // change.
                if (this._deductableShare != value)
                {
                    this.RaiseDataMemberChanging("DeductableShare");
                    this.ValidateProperty("DeductableShare", value);
                    this._deductableShare = value;
                    this.RaiseDataMemberChanged("DeductableShare");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DepId
        {
            get { return this._depId; }
            set
            {
                if (this._depId != value)
                {
                    this.RaiseDataMemberChanging("DepId");
                    this.ValidateProperty("DepId", value);
                    this._depId = value;
                    this.RaiseDataMemberChanged("DepId");
                }
            }
        }

        /// <summary>
        /// StringLength(250) is checked by ValidateProperty: null passes, and a 251-character text
        /// is rejected before it reaches the field.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string Descr
        {
            get { return this._descr; }
            set
            {
                // Ordinal comparison, so trailing spaces or a change of case count as a new value
                // and are validated again.
                if (this._descr != value)
                {
                    this.RaiseDataMemberChanging("Descr");
                    // The length check happens here, after the changing notice has already been
                    // raised.
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        /// <summary>
        /// Dim1 to Dim10 are independent nullable ints with no validation attributes. Nothing in
        /// this class checks them against DimRequered or DimNotAllowed.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim1
        {
            get { return this._dim1; }
            set
            {
                if (this._dim1 != value)
                {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }

        /// <summary>
        /// Declared between Dim1 and Dim2; each dimension is stored on its own, so their order has
        /// no effect.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim10
        {
            get { return this._dim10; }
            set
            {
                if (this._dim10 != value)
                {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim2
        {
            get { return this._dim2; }
            set
            {
                if (this._dim2 != value)
                {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim3
        {
            get { return this._dim3; }
            set
            {
                if (this._dim3 != value)
                {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim4
        {
            get { return this._dim4; }
            set
            {
                if (this._dim4 != value)
                {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim5
        {
            get { return this._dim5; }
            set
            {
                if (this._dim5 != value)
                {
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim6
        {
            get { return this._dim6; }
            set
            {
                if (this._dim6 != value)
                {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim7
        {
            get { return this._dim7; }
            set
            {
                if (this._dim7 != value)
                {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim8
        {
            get { return this._dim8; }
            set
            {
                if (this._dim8 != value)
                {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim9
        {
            get { return this._dim9; }
            set
            {
                if (this._dim9 != value)
                {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }

        /// <summary>
        /// Stored as a long, wider than the int dimension fields. This class only stores it and
        /// carries it to and from the server.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<long> DimNotAllowed
        {
            get { return this._dimNotAllowed; }
            set
            {
                if (this._dimNotAllowed != value)
                {
                    this.RaiseDataMemberChanging("DimNotAllowed");
                    this.ValidateProperty("DimNotAllowed", value);
                    this._dimNotAllowed = value;
                    this.RaiseDataMemberChanged("DimNotAllowed");
                }
            }
        }

        /// <summary>
        /// Also a nullable long, held with the same change guard as DimNotAllowed and not read
        /// elsewhere in this class.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<long> DimRequered
        {
            get { return this._dimRequered; }
            set
            {
                if (this._dimRequered != value)
                {
                    this.RaiseDataMemberChanging("DimRequered");
                    this.ValidateProperty("DimRequered", value);
                    this._dimRequered = value;
                    this.RaiseDataMemberChanged("DimRequered");
                }
            }
        }

        /// <summary>
        /// Plain nullable id, not used by any association filter here.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DivisionId
        {
            get { return this._divisionId; }
            set
            {
                if (this._divisionId != value)
                {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> EmpDepId
        {
            get { return this._empDepId; }
            set
            {
                if (this._empDepId != value)
                {
                    this.RaiseDataMemberChanging("EmpDepId");
                    this.ValidateProperty("EmpDepId", value);
                    this._empDepId = value;
                    this.RaiseDataMemberChanged("EmpDepId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> EmpId
        {
            get { return this._empId; }
            set
            {
                if (this._empId != value)
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// StringLength(255), five characters more than Descr and LinkKey allow. ValidateProperty
        /// rejects longer text.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ErrorMsg
        {
            get { return this._errorMsg; }
            set
            {
                // A null message and an empty one are different values here and each assignment
                // between them counts as a change.
                if (this._errorMsg != value)
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Nullable, so a null ErrorNo is different from a 0 ErrorNo.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ErrorNo
        {
            get { return this._errorNo; }
            set
            {
                if (this._errorNo != value)
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Starts false like AccIdUpdateFlg. The two flags are stored independently, and setting
        /// one does not touch the other.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool ExpAccIdUpdateFlg
        {
            get { return this._expAccIdUpdateFlg; }
            set
            {
                if (this._expAccIdUpdateFlg != value)
                {
                    this.RaiseDataMemberChanging("ExpAccIdUpdateFlg");
                    this.ValidateProperty("ExpAccIdUpdateFlg", value);
                    this._expAccIdUpdateFlg = value;
                    this.RaiseDataMemberChanged("ExpAccIdUpdateFlg");
                }
            }
        }

        /// <summary>
        /// Two-part association: both AccId and CompId must match for an account to be chosen.
        /// </summary>
        [Association("VendInvDtl_FinAccount", "AccId,CompId", "AccId,CompId")]
        public FinAccount FinAccount
        {
            get
            {
                if (this._finAccount == null)
                {
                    // Built once on first read with FilterFinAccount, which compares both key
                    // parts.
                    this._finAccount = new EntityRef<FinAccount>(this, "FinAccount", this.FilterFinAccount);
                }
                return this._finAccount.Entity;
            }
            set
            {
                FinAccount previous = this.FinAccount;
                if (previous != value)
                {
                    this.ValidateProperty("FinAccount", value);
                    if (previous != null)
                    {
                        // This side is cleared first so the old account no longer resolves to this
                        // row when its back-reference is cleared.
                        this._finAccount.Entity = null;
                        // Only the old account's link changes; AccId and CompId on this row are
                        // left as they were.
                        previous.VendInvDtl = null;
                    }
                    // Setting a new account does not copy its AccId or CompId into this row.
                    this._finAccount.Entity = value;
                    if (value != null)
                    {
                        value.VendInvDtl = this;
                    }
                    this.RaisePropertyChanged("FinAccount");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> GenApprId
        {
            get { return this._genApprId; }
            set
            {
                if (this._genApprId != value)
                {
                    this.RaiseDataMemberChanging("GenApprId");
                    this.ValidateProperty("GenApprId", value);
                    this._genApprId = value;
                    this.RaiseDataMemberChanged("GenApprId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> GoodsOrServices
        {
            get { return this._goodsOrServices; }
            set
            {
                if (this._goodsOrServices != value)
                {
                    this.RaiseDataMemberChanging("GoodsOrServices");
                    this.ValidateProperty("GoodsOrServices", value);
                    this._goodsOrServices = value;
                    this.RaiseDataMemberChanged("GoodsOrServices");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> JobId
        {
            get { return this._jobId; }
            set
            {
                if (this._jobId != value)
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> JobTypeId
        {
            get { return this._jobTypeId; }
            set
            {
                if (this._jobTypeId != value)
                {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }

        /// <summary>
        /// Unlike most ids here it is a plain int, so it can never be null.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JournNo
        {
            get { return this._journNo; }
            set
            {
                // Because the field starts at 0, assigning 0 to a new row raises nothing.
                if (this._journNo != value)
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Also an input to LineTypeIcon, where the value 2 is the only one that can map to -1.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int LineType
        {
            get { return this._lineType; }
            set
            {
                // A change here raises notices for LineType only, even though LineTypeIcon reads
                // it.
                if (this._lineType != value)
                {
                    this.RaiseDataMemberChanging("LineType");
                    this.ValidateProperty("LineType", value);
                    this._lineType = value;
                    this.RaiseDataMemberChanged("LineType");
                }
            }
        }

        /// <summary>
        /// StringLength(250), the same limit as Descr, enforced by ValidateProperty before storing.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string LinkKey
        {
            get { return this._linkKey; }
            set
            {
                if (this._linkKey != value)
                {
                    this.RaiseDataMemberChanging("LinkKey");
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> LocationId
        {
            get { return this._locationId; }
            set
            {
                if (this._locationId != value)
                {
                    this.RaiseDataMemberChanging("LocationId");
                    this.ValidateProperty("LocationId", value);
                    this._locationId = value;
                    this.RaiseDataMemberChanged("LocationId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ManApprId
        {
            get { return this._manApprId; }
            set
            {
                if (this._manApprId != value)
                {
                    this.RaiseDataMemberChanging("ManApprId");
                    this.ValidateProperty("ManApprId", value);
                    this._manApprId = value;
                    this.RaiseDataMemberChanged("ManApprId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PartInvoiceRefInvId
        {
            get { return this._partInvoiceRefInvId; }
            set
            {
                if (this._partInvoiceRefInvId != value)
                {
                    this.RaiseDataMemberChanging("PartInvoiceRefInvId");
                    this.ValidateProperty("PartInvoiceRefInvId", value);
                    this._partInvoiceRefInvId = value;
                    this.RaiseDataMemberChanged("PartInvoiceRefInvId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PlatformId
        {
            get { return this._platformId; }
            set
            {
                if (this._platformId != value)
                {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PracticeAreaId
        {
            get { return this._practiceAreaId; }
            set
            {
                if (this._practiceAreaId != value)
                {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }

        /// <summary>
        /// Nullable decimal with no range attribute; null, zero and negatives all pass validation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> PriceFct
        {
            get { return this._priceFct; }
            set
            {
                // Numeric comparison, so 1.0 over 1.00 counts as no change.
                if (this._priceFct != value)
                {
                    this.RaiseDataMemberChanging("PriceFct");
                    this.ValidateProperty("PriceFct", value);
                    this._priceFct = value;
                    this.RaiseDataMemberChanged("PriceFct");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PricelistID
        {
            get { return this._pricelistID; }
            set
            {
                if (this._pricelistID != value)
                {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProductId
        {
            get { return this._productId; }
            set
            {
                if (this._productId != value)
                {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProfitCenterId
        {
            get { return this._profitCenterId; }
            set
            {
                if (this._profitCenterId != value)
                {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProjectId
        {
            get { return this._projectId; }
            set
            {
                if (this._projectId != value)
                {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> QualityLevelId
        {
            get { return this._qualityLevelId; }
            set
            {
                if (this._qualityLevelId != value)
                {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }

        /// <summary>
        /// DatabaseGenerated(Identity) makes the store the source of this value, and Key with
        /// Editable(false, AllowInitialValue=true) makes it a key part that is set once.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecId
        {
            get { return this._recId; }
            set
            {
                // Assigning the same number again raises nothing. A new row starts at 0.
                if (this._recId != value)
                {
                    // Validation also applies the key's editability attribute.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Raises PropertyChanged only, like the other key members.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RefDriveId
        {
            get { return this._refDriveId; }
            set
            {
                if (this._refDriveId != value)
                {
                    this.RaiseDataMemberChanging("RefDriveId");
                    this.ValidateProperty("RefDriveId", value);
                    this._refDriveId = value;
                    this.RaiseDataMemberChanged("RefDriveId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RegionId
        {
            get { return this._regionId; }
            set
            {
                if (this._regionId != value)
                {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ReqId
        {
            get { return this._reqId; }
            set
            {
                if (this._reqId != value)
                {
                    this.RaiseDataMemberChanging("ReqId");
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaiseDataMemberChanged("ReqId");
                }
            }
        }

        /// <summary>
        /// Resolves by matching TaxCodeId on both sides.
        /// </summary>
        [Association("VendInvDtl_SalesTaxCode", "TaxCodeId", "TaxCodeId")]
        public SalesTaxCode SalesTaxCode
        {
            get
            {
                if (this._salesTaxCode == null)
                {
                    // Built once on first read with FilterSalesTaxCode.
                    this._salesTaxCode = new EntityRef<SalesTaxCode>(this, "SalesTaxCode", this.FilterSalesTaxCode);
                }
                return this._salesTaxCode.Entity;
            }
            set
            {
                SalesTaxCode previous = this.SalesTaxCode;
                if (previous != value)
                {
                    this.ValidateProperty("SalesTaxCode", value);
                    if (previous != null)
                    {
                        this._salesTaxCode.Entity = null;
                        // Clears the old tax code's back-reference after this side has already
                        // been cleared.
                        previous.VendInvDtl = null;
                    }
                    this._salesTaxCode.Entity = value;
                    if (value != null)
                    {
                        value.VendInvDtl = this;
                    }
                    this.RaisePropertyChanged("SalesTaxCode");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> StateId
        {
            get { return this._stateId; }
            set
            {
                if (this._stateId != value)
                {
                    this.RaiseDataMemberChanging("StateId");
                    this.ValidateProperty("StateId", value);
                    this._stateId = value;
                    this.RaiseDataMemberChanged("StateId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TaskId
        {
            get { return this._taskId; }
            set
            {
                if (this._taskId != value)
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Key read by FilterSalesTaxCode. Setting it moves the match for SalesTaxCode without
        /// raising a SalesTaxCode notice.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TaxCodeId
        {
            get { return this._taxCodeId; }
            set
            {
                if (this._taxCodeId != value)
                {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// Nullable int, so null, 0 and 1 are three distinct stored states.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TaxManualEdited
        {
            get { return this._taxManualEdited; }
            set
            {
                if (this._taxManualEdited != value)
                {
                    this.RaiseDataMemberChanging("TaxManualEdited");
                    this.ValidateProperty("TaxManualEdited", value);
                    this._taxManualEdited = value;
                    this.RaiseDataMemberChanged("TaxManualEdited");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TeamId
        {
            get { return this._teamId; }
            set
            {
                if (this._teamId != value)
                {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TechnologyId
        {
            get { return this._technologyId; }
            set
            {
                if (this._technologyId != value)
                {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }

        /// <summary>
        /// StringLength(50); text of 51 characters or more is rejected during validation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string TmpCd
        {
            get { return this._tmpCd; }
            set
            {
                // Ordinal comparison, so only an exact repeat of the text skips the setter's work.
                if (this._tmpCd != value)
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TmpId
        {
            get { return this._tmpId; }
            set
            {
                if (this._tmpId != value)
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Nullable date stored as given; this class does not fill it in on change.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UpdateDate
        {
            get { return this._updateDate; }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different DateTimeKind counts as no change and keeps the old Kind.
                if (this._updateDate != value)
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId
        {
            get { return this._updateResId; }
            set
            {
                if (this._updateResId != value)
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType
        {
            get { return this._updateType; }
            set
            {
                if (this._updateType != value)
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Three-part match on ArpVatId, ActVatId and CompId, sharing its first two keys with
        /// ArpVat and ActVat. Changing any one of the three moves this reference.
        /// </summary>
        [Association("VendInvDtl_VatHdr", "ArpVatId,ActVatId,CompId", "ArpVatId,ActVatId,CompId")]
        public VatHdr VatHdr
        {
            get
            {
                if (this._vatHdr == null)
                {
                    // Built once on first read with FilterVatHdr.
                    this._vatHdr = new EntityRef<VatHdr>(this, "VatHdr", this.FilterVatHdr);
                }
                return this._vatHdr.Entity;
            }
            set
            {
                // Read through the property so _vatHdr exists before the setter assigns through
                // it.
                VatHdr previous = this.VatHdr;
                if (previous != value)
                {
                    this.ValidateProperty("VatHdr", value);
                    if (previous != null)
                    {
                        // Clears this side first, then the old header's back-reference, in the
                        // same order as the other references.
                        this._vatHdr.Entity = null;
                        previous.VendInvDtl = null;
                    }
                    this._vatHdr.Entity = value;
                    if (value != null)
                    {
                        value.VendInvDtl = this;
                    }
                    this.RaisePropertyChanged("VatHdr");
                }
            }
        }

        /// <summary>
        /// Stored independently of VatRate and the VAT amounts; nothing here reads it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool VatManuallyCorrection
        {
            get { return this._vatManuallyCorrection; }
            set
            {
                if (this._vatManuallyCorrection != value)
                {
                    this.RaiseDataMemberChanging("VatManuallyCorrection");
                    this.ValidateProperty("VatManuallyCorrection", value);
                    this._vatManuallyCorrection = value;
                    this.RaiseDataMemberChanged("VatManuallyCorrection");
                }
            }
        }

        /// <summary>
        /// No range attribute: a rate of 25 and a rate of 0.25 both pass validation, so the scale
        /// is set by the code that assigns it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> VatRate
        {
            get { return this._vatRate; }
            set
            {
                // Decimal comparison by value, so 25 over 25.0 raises nothing.
                if (this._vatRate != value)
                {
                    this.RaiseDataMemberChanging("VatRate");
                    this.ValidateProperty("VatRate", value);
                    this._vatRate = value;
                    this.RaiseDataMemberChanged("VatRate");
                }
            }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, StringLength(50) rejects longer
        /// text, and as a key member it is editable only for its initial value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string VouchNo
        {
            get { return this._vouchNo; }
            set
            {
                // The first assignment on a new row moves the field from null to a value, which is
                // also what makes GetIdentity return a key.
                if (this._vouchNo != value)
                {
                    // A value rejected here leaves _vouchNo, and therefore the identity,
                    // unchanged.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    // PropertyChanged only, as for the other key members.
                    this.RaisePropertyChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Nullable int held like the other ids, with no filter reading it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Xpired_AccId
        {
            get { return this._xpired_AccId; }
            set
            {
                if (this._xpired_AccId != value)
                {
                    this.RaiseDataMemberChanging("Xpired_AccId");
                    this.ValidateProperty("Xpired_AccId", value);
                    this._xpired_AccId = value;
                    this.RaiseDataMemberChanged("Xpired_AccId");
                }
            }
        }

        /// <summary>
        /// Hidden from generated UI fields. Reports whether CustomUpdateVendInvDtlList has been
        /// queued on this entity.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public bool IsCustomUpdateVendInvDtlListInvoked
        {
            // Asks the base Entity by action name; the name must match the one used in
            // CustomUpdateVendInvDtlList and OnActionStateChanged.
            get { return this.IsActionInvoked("CustomUpdateVendInvDtlList"); }
        }

        /// <summary>
        /// Reports whether the action may be invoked now. The base Entity decides this from the
        /// entity's state, and OnActionStateChanged keeps bindings to it current.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public bool CanCustomUpdateVendInvDtlList
        {
            // Uses the same action name string as the other action members; a mismatch would query
            // a different action.
            get { return this.CanInvokeAction("CustomUpdateVendInvDtlList"); }
        }

        /// <summary>
        /// Used by the ActVat reference to choose its partner among loaded entities. It reads
        /// ActVatId each time it runs.
        /// </summary>
        private bool FilterActVat(ActVat entity)
        {
            // Lifted equality: a null ActVatId here matches only a partner whose ActVatId is also
            // null.
            return (entity.ActVatId == this.ActVatId);
        }

        /// <summary>
        /// Selector for the single ArpVat2 reference; it uses the same key as FilterArpVats.
        /// </summary>
        private bool FilterArpVat(ArpVat2 entity)
        {
            return (entity.ArpVatId == this.ArpVatId);
        }

        /// <summary>
        /// Runs when an ArpVat joins the ArpVats collection and sets that entity's back-reference
        /// to this row.
        /// </summary>
        private void AttachArpVats(ArpVat entity)
        {
            entity.VendInvDtl = this;
        }

        /// <summary>
        /// Runs when an ArpVat leaves the collection and clears its back-reference.
        /// </summary>
        private void DetachArpVats(ArpVat entity)
        {
            entity.VendInvDtl = null;
        }

        /// <summary>
        /// Admits every loaded ArpVat whose ArpVatId equals this row's, so several entities can
        /// share the key and all appear in ArpVats.
        /// </summary>
        private bool FilterArpVats(ArpVat entity)
        {
            return (entity.ArpVatId == this.ArpVatId);
        }

        /// <summary>
        /// Compares CountryCountyId on the candidate with this row's CountyId.
        /// </summary>
        private bool FilterCountryCounty(CountryCounty entity)
        {
            return (entity.CountryCountyId == this.CountyId);
        }

        /// <summary>
        /// Compares CountryStateId on the candidate with this row's StateId.
        /// </summary>
        private bool FilterCountryState(CountryState entity)
        {
            return (entity.CountryStateId == this.StateId);
        }

        /// <summary>
        /// Example: with AccId 4010 and CompId 1 on this row, an account with AccId 4010 and CompId
        /// 2 is skipped. With AccId null here, no account with a non-null AccId matches, since
        /// lifted equality never pairs null with a value.
        /// </summary>
        private bool FilterFinAccount(FinAccount entity)
        {
            return ((entity.AccId == this.AccId)
                        && (entity.CompId == this.CompId));
        }

        /// <summary>
        /// Single-key match on TaxCodeId.
        /// </summary>
        private bool FilterSalesTaxCode(SalesTaxCode entity)
        {
            return (entity.TaxCodeId == this.TaxCodeId);
        }

        /// <summary>
        /// All three parts must agree. Example: this row has ArpVatId 7, ActVatId 3 and CompId 1; a
        /// header with 7, 3 and 2 is skipped, and one with 7, 3 and 1 is chosen. A null ArpVatId or
        /// ActVatId here matches only a header with null in the same place.
        /// </summary>
        private bool FilterVatHdr(VatHdr entity)
        {
            return ((entity.ArpVatId == this.ArpVatId)
                        && (entity.ActVatId == this.ActVatId)
                        && (entity.CompId == this.CompId));
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Without a VouchNo there is no identity, so the row is not entered in identity
            // lookups until that key part is set.
            if (this._vouchNo == null)
            {
                return null;
            }
            // Example: CompId 1, RecId 0 and VouchNo "A1" give one key. A second unsaved row with
            // the same CompId and VouchNo also has RecId 0, and so gets an equal key until the
            // store assigns RecId.
            return EntityKey.Create(this._compId, this._recId, this._vouchNo);
        }

        /// <summary>
        /// Invokes the 'CustomUpdateVendInvDtlList' action on this entity.
        /// </summary>
        public void CustomUpdateVendInvDtlList(int userId)
        {
            // Queues the action with userId as its argument. It goes to the server with the next
            // submit of changes, not at once.
            this.InvokeAction("CustomUpdateVendInvDtlList", userId);
        }

        /// <summary>
        /// Runs when the base Entity's action state changes.
        /// </summary>
        protected override void OnActionStateChanged()
        {
            // Re-evaluates the action and raises changes for CanCustomUpdateVendInvDtlList and
            // IsCustomUpdateVendInvDtlListInvoked, so UI bound to them follows invoke and submit.
            this.UpdateActionState("CustomUpdateVendInvDtlList", "CanCustomUpdateVendInvDtlList", "IsCustomUpdateVendInvDtlListInvoked");
        }
    }
}
