/*
 * Maps one row of the dbo.VendInvDtl table to an object that LINQ to SQL can load, track and write
 * back, and that WCF RIA Services can hand out through a domain service. Each column lives in a
 * private field that LINQ to SQL fills directly. Each public column setter runs the same steps: an
 * optional partial hook, a PropertyChanging notice, the store, a PropertyChanged notice with the
 * column name, then a second hook. Because the notice comes before the store, a tracking
 * DataContext can capture the old value. Seven single-entity associations and one collection link
 * this row to related rows, and their setters point both sides at each other. The nested metadata
 * class marks which of the single associations RIA Services sends along with the row.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    
    
    [Table(Name = "dbo.VendInvDtl")]
    [MetadataTypeAttribute(typeof(VendInvDtl.VendInvDtlMetaData))]
    public partial class VendInvDtl : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging notice,
        /// so no allocation happens per change. Listeners learn only that something on this row is
        /// about to change, not which column.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Each Column attribute below names one of these fields as its Storage, so LINQ to SQL
        /// reads and writes the fields directly when it materializes or refreshes a row. Values
        /// coming from the database therefore bypass the setters, hooks and notifications.
        /// </summary>
        private int _CompId;
        
        /// <summary>
        /// String key part: it starts as null on a new instance, even though its column is declared
        /// NOT NULL and non-nullable.
        /// </summary>
        private string _VouchNo;
        
        /// <summary>
        /// Stays 0 on a new instance until the row is inserted. The database then generates the
        /// value and LINQ to SQL writes it back into this field.
        /// </summary>
        private int _RecId;
        
        private int _LineType;
        
        private System.Nullable<int> _ReqId;
        
        private System.Nullable<int> _JobId;
        
        private System.Nullable<int> _PricelistID;
        
        private System.Nullable<int> _AId;
        
        private System.Nullable<decimal> _PriceFct;
        
        private System.Nullable<int> _AccId;
        
        private string _Comment;
        
        private System.Nullable<int> _ActVatId;
        
        private System.Nullable<decimal> _VatRate;
        
        private System.Nullable<decimal> _AmtNetCurrOrg;
        
        private System.Nullable<decimal> _AmtNetCurr;
        
        private System.Nullable<decimal> _AmtVatCurr;
        
        private System.Nullable<decimal> _AmtTotCurr;
        
        private System.Nullable<decimal> _AmtSaleCurr;
        
        private System.Nullable<decimal> _AmtNetOrg;
        
        private System.Nullable<decimal> _AmtNet;
        
        private System.Nullable<decimal> _AmtVat;
        
        private System.Nullable<decimal> _AmtSale;
        
        private System.Nullable<int> _ArpVatId;
        
        private System.Nullable<decimal> _DeductableShare;
        
        private System.Nullable<int> _GoodsOrServices;
        
        private int _JournNo;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private bool _ExpAccIdUpdateFlg;
        
        private bool _AccIdUpdateFlg;
        
        private System.Nullable<int> _RefDriveId;
        
        private System.Nullable<int> _TaskId;
        
        private System.Nullable<int> _CreditorId;
        
        private System.Nullable<int> _Dim1;
        
        private System.Nullable<int> _Dim2;
        
        private System.Nullable<int> _Dim3;
        
        private System.Nullable<int> _Dim4;
        
        private System.Nullable<int> _Dim5;
        
        private System.Nullable<int> _Dim6;
        
        private System.Nullable<int> _Dim7;
        
        private System.Nullable<int> _Dim8;
        
        private System.Nullable<int> _Dim9;
        
        private System.Nullable<int> _Dim10;
        
        private System.Nullable<int> _DivisionId;
        
        private System.Nullable<int> _DepId;
        
        private System.Nullable<int> _ProductId;
        
        private System.Nullable<int> _CustId;
        
        private System.Nullable<int> _ProjectId;
        
        private System.Nullable<int> _JobTypeId;
        
        private System.Nullable<int> _PlatformId;
        
        private System.Nullable<int> _EmpId;
        
        private System.Nullable<int> _EmpDepId;
        
        private System.Nullable<int> _TeamId;
        
        private System.Nullable<int> _CountryId;
        
        private System.Nullable<int> _RegionId;
        
        private System.Nullable<int> _QualityLevelId;
        
        private System.Nullable<int> _CustSegmentID;
        
        private System.Nullable<int> _CustGroupID;
        
        private System.Nullable<int> _ProfitCenterId;
        
        private System.Nullable<int> _PracticeAreaId;
        
        private System.Nullable<int> _ConsultingCenterId;
        
        private System.Nullable<int> _TechnologyId;
        
        /// <summary>
        /// These two fields are 64-bit, matching BigInt columns, unlike the 32-bit Int fields
        /// around them.
        /// </summary>
        private System.Nullable<long> _DimRequered;
        
        private System.Nullable<long> _DimNotAllowed;
        
        private System.Nullable<int> _PartInvoiceRefInvId;
        
        private System.Nullable<int> _Xpired_AccId;
        
        private string _Descr;
        
        private System.Nullable<int> _ErrorNo;
        
        private string _ErrorMsg;
        
        private System.Nullable<int> _GenApprId;
        
        private System.Nullable<int> _ManApprId;
        
        private string _LinkKey;
        
        private System.Nullable<int> _TmpId;
        
        private string _TmpCd;
        
        private System.Nullable<int> _UpdateResId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        private System.Nullable<int> _UpdateType;
        
        private System.Nullable<int> _StateId;
        
        private System.Nullable<int> _CountyId;
        
        private System.Nullable<int> _LocationId;
        
        private System.Nullable<int> _TaxCodeId;
        
        private System.Nullable<int> _TaxManualEdited;
        
        private System.Nullable<int> _BasedOnAmount;
        
        /// <summary>
        /// Single-row links are held in EntityRef structs. While an EntityRef has neither loaded
        /// nor been assigned a value, LINQ to SQL can fetch the related row on first read if it
        /// attached a loader when it materialized this entity.
        /// </summary>
        private EntityRef<ActVat> _ActVat;

        /// <summary>
        /// Typed ArpVat2, while the _ArpVats collection holds ArpVat rows; both sides are matched
        /// through the ArpVatId column.
        /// </summary>
        private EntityRef<ArpVat2> _ArpVat;

        /// <summary>
        /// Holds a single entity despite the plural name; the same applies to _CountryStates and
        /// _SalesTaxCodes, which back the CountryState and SalesTaxCode properties.
        /// </summary>
        private EntityRef<CountryCounty> _CountryCounties;

        private EntityRef<CountryState> _CountryStates;

        private EntityRef<SalesTaxCode> _SalesTaxCodes;
        
        private EntityRef<VatHdr> _VatHdr;
        
        private EntityRef<FinAccount> _FinAccount;
        
        /// <summary>
        /// Collection side of the ArpVatId match. Unlike the EntityRef fields it needs an instance
        /// from the constructor so that it can carry the attach and detach callbacks.
        /// </summary>
        private EntitySet<ArpVat> _ArpVats;
        
        /// <summary>
        /// Resets every EntityRef to its default, which reports HasLoadedOrAssignedValue as false.
        /// As a result, the first assignment through any association setter always passes that
        /// setter's guard.
        /// </summary>
        public VendInvDtl() {
            this._ActVat = default(EntityRef<ActVat>);
            this._ArpVat = default(EntityRef<ArpVat2>);
            this._CountryCounties = default(EntityRef<CountryCounty>);
            this._CountryStates = default(EntityRef<CountryState>);
            this._SalesTaxCodes = default(EntityRef<SalesTaxCode>);
            this._VatHdr = default(EntityRef<VatHdr>);
            this._FinAccount = default(EntityRef<FinAccount>);
            // Any ArpVat added to or removed from the set passes through attach_ArpVats or
            // detach_ArpVats, which keep the child's VendInvDtl back-reference in step with the
            // collection.
            this._ArpVats = new EntitySet<ArpVat>(new Action<ArpVat>(this.attach_ArpVats), new Action<ArpVat>(this.detach_ArpVats));
            // Runs last, so an implementation of the partial OnCreated sees the association fields
            // already set up. With no implementation anywhere, the call has no effect.
            OnCreated();
        }
        
        /// <summary>
        /// First of the three primary key columns (CompId, VouchNo, RecId). It also takes part in
        /// the VatHdr and FinAccount matches. A new value here is not pushed into either reference
        /// already held; those keep pointing at whatever objects they had.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompId {
            get {
                return this._CompId;
            }
            set {
                // Assigning the value already held raises no events and calls no hooks. For
                // example, setting 7 when _CompId is 7 leaves the entity looking unmodified to the
                // change tracker.
                if ((this._CompId != value)) {
                    // Partial hook that sees the incoming value while the old one is still stored.
                    // An implementation can validate or throw here before any notification goes
                    // out, leaving the field unchanged.
                    this.OnCompIdChanging(value);
                    // Must come before the store: when a DataContext tracks this row, its change
                    // tracker uses this notice to copy the original values. Storing first would
                    // leave it copying the new value instead of the old.
                    this.SendPropertyChanging();
                    this._CompId = value;
                    // Names the property, so a bound client can refresh just this one value; the
                    // changing notice before it carried no name.
                    this.SendPropertyChanged("CompId");
                    // Second hook, run after the field holds the new value and after listeners
                    // have been told.
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Second key column: nvarchar(50) NOT NULL with CanBeNull=false, so the column takes at
        /// most 50 characters and no null. The setter compares strings by content, so assigning a
        /// different instance holding the same text raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string VouchNo {
            get {
                return this._VouchNo;
            }
            set {
                if ((this._VouchNo != value)) {
                    this.OnVouchNoChanging(value);
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Third key column, generated by the database as an IDENTITY. IsDbGenerated keeps it out
        /// of the INSERT. AutoSync.OnInsert makes LINQ to SQL read the generated number back into
        /// _RecId after the insert. A new row therefore shows 0 here before SubmitChanges and the
        /// database's number after it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId {
            get {
                return this._RecId;
            }
            set {
                if ((this._RecId != value)) {
                    this.OnRecIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL, so there is no empty state: a new instance holds 0, and that 0 is what
        /// gets written unless the setter runs first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineType", DbType="Int NOT NULL")]
        public int LineType {
            get {
                return this._LineType;
            }
            set {
                if ((this._LineType != value)) {
                    this.OnLineTypeChanging(value);
                    this.SendPropertyChanging();
                    this._LineType = value;
                    this.SendPropertyChanged("LineType");
                    this.OnLineTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable column where null and 0 are distinct. Moving from null to 0 counts as a change
        /// and raises both notices, while null to null raises nothing, because Nullable&lt;int&gt;
        /// equality compares HasValue before the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int")]
        public System.Nullable<int> ReqId {
            get {
                return this._ReqId;
            }
            set {
                if ((this._ReqId != value)) {
                    this.OnReqIdChanging(value);
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    this.SendPropertyChanged("ReqId");
                    this.OnReqIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as ReqId. Nothing in this class checks the value against
        /// another table, so any int or null is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId {
            get {
                return this._JobId;
            }
            set {
                if ((this._JobId != value)) {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no association declared on it in this class, so it is stored as given
        /// and never resolved to an object here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int")]
        public System.Nullable<int> PricelistID {
            get {
                return this._PricelistID;
            }
            set {
                if ((this._PricelistID != value)) {
                    this.OnPricelistIDChanging(value);
                    this.SendPropertyChanging();
                    this._PricelistID = value;
                    this.SendPropertyChanged("PricelistID");
                    this.OnPricelistIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored exactly as given. The setter wraps the two notices in the
        /// OnAIdChanging and OnAIdChanged hooks and does nothing more.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
        public System.Nullable<int> AId {
            get {
                return this._AId;
            }
            set {
                if ((this._AId != value)) {
                    this.OnAIdChanging(value);
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal(19,9) leaves 10 digits before the point and 9 after, so magnitudes up to
        /// 9999999999.999999999 fit. That is a finer scale than the Decimal(18,2) columns further
        /// down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceFct", DbType="Decimal(19,9)")]
        public System.Nullable<decimal> PriceFct {
            get {
                return this._PriceFct;
            }
            set {
                if ((this._PriceFct != value)) {
                    this.OnPriceFctChanging(value);
                    this.SendPropertyChanging();
                    this._PriceFct = value;
                    this.SendPropertyChanged("PriceFct");
                    this.OnPriceFctChanged();
                }
            }
        }
        
        /// <summary>
        /// Together with CompId, this forms the pair matched against FinAccount. Changing AccId
        /// does not touch the object held in _FinAccount, and nothing in this class resets
        /// AccIdUpdateFlg or ExpAccIdUpdateFlg when it changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
        public System.Nullable<int> AccId {
            get {
                return this._AccId;
            }
            set {
                if ((this._AccId != value)) {
                    this.OnAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) has no fixed length cap, unlike Descr at 250 characters and ErrorMsg at
        /// 255; null is allowed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
        public string Comment {
            get {
                return this._Comment;
            }
            set {
                if ((this._Comment != value)) {
                    this.OnCommentChanging(value);
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Matched against ActVat.ActVatId for the ActVat link, and together with ArpVatId and
        /// CompId against VatHdr. The setter leaves both of those references as they are.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
        public System.Nullable<int> ActVatId {
            get {
                return this._ActVatId;
            }
            set {
                if ((this._ActVatId != value)) {
                    this.OnActVatIdChanging(value);
                    this.SendPropertyChanging();
                    this._ActVatId = value;
                    this.SendPropertyChanged("ActVatId");
                    this.OnActVatIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,10): 8 digits before the point and 10 after. A value such as 0.25 is held
        /// exactly, and the largest magnitude that fits is 99999999.9999999999.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatRate", DbType="Decimal(18,10)")]
        public System.Nullable<decimal> VatRate {
            get {
                return this._VatRate;
            }
            set {
                if ((this._VatRate != value)) {
                    this.OnVatRateChanging(value);
                    this.SendPropertyChanging();
                    this._VatRate = value;
                    this.SendPropertyChanged("VatRate");
                    this.OnVatRateChanged();
                }
            }
        }
        
        /// <summary>
        /// This and the other Amt columns are Decimal(18,2): 16 digits before the point and 2
        /// after, with a largest magnitude of 9999999999999999.99. The class never derives one Amt
        /// value from another; each one is set on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurrOrg", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtNetCurrOrg {
            get {
                return this._AmtNetCurrOrg;
            }
            set {
                if ((this._AmtNetCurrOrg != value)) {
                    this.OnAmtNetCurrOrgChanging(value);
                    this.SendPropertyChanging();
                    this._AmtNetCurrOrg = value;
                    this.SendPropertyChanged("AmtNetCurrOrg");
                    this.OnAmtNetCurrOrgChanged();
                }
            }
        }
        
        /// <summary>
        /// Setting this leaves AmtVatCurr, AmtTotCurr and every other Amt column untouched. No
        /// recalculation happens anywhere in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtNetCurr {
            get {
                return this._AmtNetCurr;
            }
            set {
                if ((this._AmtNetCurr != value)) {
                    this.OnAmtNetCurrChanging(value);
                    this.SendPropertyChanging();
                    this._AmtNetCurr = value;
                    this.SendPropertyChanged("AmtNetCurr");
                    this.OnAmtNetCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal compared with decimal equality, which ignores trailing zeros. Changing
        /// 10.00 to 10.0 therefore raises nothing, even though the scale of the two values differs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtVatCurr {
            get {
                return this._AmtVatCurr;
            }
            set {
                if ((this._AmtVatCurr != value)) {
                    this.OnAmtVatCurrChanging(value);
                    this.SendPropertyChanging();
                    this._AmtVatCurr = value;
                    this.SendPropertyChanged("AmtVatCurr");
                    this.OnAmtVatCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Two-decimal column like the other Amt fields. A null here is written as null, not turned
        /// into 0.00.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtTotCurr {
            get {
                return this._AmtTotCurr;
            }
            set {
                if ((this._AmtTotCurr != value)) {
                    this.OnAmtTotCurrChanging(value);
                    this.SendPropertyChanging();
                    this._AmtTotCurr = value;
                    this.SendPropertyChanged("AmtTotCurr");
                    this.OnAmtTotCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(18,2) nullable shape. Its setter fires only the OnAmtSaleCurr hooks, never
        /// those of the non-Curr AmtSale column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSaleCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtSaleCurr {
            get {
                return this._AmtSaleCurr;
            }
            set {
                if ((this._AmtSaleCurr != value)) {
                    this.OnAmtSaleCurrChanging(value);
                    this.SendPropertyChanging();
                    this._AmtSaleCurr = value;
                    this.SendPropertyChanged("AmtSaleCurr");
                    this.OnAmtSaleCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable Decimal(18,2), set independently of AmtNetCurrOrg; neither setter copies a
        /// value into the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetOrg", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtNetOrg {
            get {
                return this._AmtNetOrg;
            }
            set {
                if ((this._AmtNetOrg != value)) {
                    this.OnAmtNetOrgChanging(value);
                    this.SendPropertyChanging();
                    this._AmtNetOrg = value;
                    this.SendPropertyChanged("AmtNetOrg");
                    this.OnAmtNetOrgChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable Decimal(18,2). As with every Amt column, assigning 0 when the field is null
        /// counts as a change and raises both notices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtNet {
            get {
                return this._AmtNet;
            }
            set {
                if ((this._AmtNet != value)) {
                    this.OnAmtNetChanging(value);
                    this.SendPropertyChanging();
                    this._AmtNet = value;
                    this.SendPropertyChanged("AmtNet");
                    this.OnAmtNetChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable Decimal(18,2). It is independent of VatRate: changing the rate does not
        /// recompute this value, and changing this value does not touch the rate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtVat {
            get {
                return this._AmtVat;
            }
            set {
                if ((this._AmtVat != value)) {
                    this.OnAmtVatChanging(value);
                    this.SendPropertyChanging();
                    this._AmtVat = value;
                    this.SendPropertyChanged("AmtVat");
                    this.OnAmtVatChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable Decimal(18,2), the last of the Amt columns; it follows the same guard, notice
        /// and hook order as the rest.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtSale {
            get {
                return this._AmtSale;
            }
            set {
                if ((this._AmtSale != value)) {
                    this.OnAmtSaleChanging(value);
                    this.SendPropertyChanging();
                    this._AmtSale = value;
                    this.SendPropertyChanged("AmtSale");
                    this.OnAmtSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// Shared key for three links: the single ArpVat2 reference, the ArpVats collection, and,
        /// together with ActVatId and CompId, the VatHdr reference. None of them is refreshed when
        /// this value changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int")]
        public System.Nullable<int> ArpVatId {
            get {
                return this._ArpVatId;
            }
            set {
                if ((this._ArpVatId != value)) {
                    this.OnArpVatIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpVatId = value;
                    this.SendPropertyChanged("ArpVatId");
                    this.OnArpVatIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,10), the same shape as VatRate. For example, 0.5 fits with room to spare,
        /// while anything at or above 100000000 does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeductableShare", DbType="Decimal(18,10)")]
        public System.Nullable<decimal> DeductableShare {
            get {
                return this._DeductableShare;
            }
            set {
                if ((this._DeductableShare != value)) {
                    this.OnDeductableShareChanging(value);
                    this.SendPropertyChanging();
                    this._DeductableShare = value;
                    this.SendPropertyChanged("DeductableShare");
                    this.OnDeductableShareChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int. The class gives no special meaning to particular values, so any int or
        /// null passes through the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrServices", DbType="Int")]
        public System.Nullable<int> GoodsOrServices {
            get {
                return this._GoodsOrServices;
            }
            set {
                if ((this._GoodsOrServices != value)) {
                    this.OnGoodsOrServicesChanging(value);
                    this.SendPropertyChanging();
                    this._GoodsOrServices = value;
                    this.SendPropertyChanged("GoodsOrServices");
                    this.OnGoodsOrServicesChanged();
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL, so a new instance supplies 0 unless the setter runs. It is not part of the
        /// primary key, so this mapping does not require it to differ between rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
        public int JournNo {
            get {
                return this._JournNo;
            }
            set {
                if ((this._JournNo != value)) {
                    this.OnJournNoChanging(value);
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Mapped to the SQL Server DateTime type, which accepts a narrower range than .NET
        /// DateTime and rounds times to steps of about 3 milliseconds. DateTime.MinValue is
        /// rejected by the column, and finer times come back rounded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._PostDate;
            }
            set {
                if ((this._PostDate != value)) {
                    this.OnPostDateChanging(value);
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL mapped to bool, so it starts false on a new instance and is written as
        /// false unless set. Assigning the same bool raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpAccIdUpdateFlg", DbType="Bit NOT NULL")]
        public bool ExpAccIdUpdateFlg {
            get {
                return this._ExpAccIdUpdateFlg;
            }
            set {
                if ((this._ExpAccIdUpdateFlg != value)) {
                    this.OnExpAccIdUpdateFlgChanging(value);
                    this.SendPropertyChanging();
                    this._ExpAccIdUpdateFlg = value;
                    this.SendPropertyChanged("ExpAccIdUpdateFlg");
                    this.OnExpAccIdUpdateFlgChanged();
                }
            }
        }
        
        /// <summary>
        /// Same Bit NOT NULL shape as ExpAccIdUpdateFlg. Nothing in this class ties it to AccId, so
        /// changing AccId leaves this flag as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccIdUpdateFlg", DbType="Bit NOT NULL")]
        public bool AccIdUpdateFlg {
            get {
                return this._AccIdUpdateFlg;
            }
            set {
                if ((this._AccIdUpdateFlg != value)) {
                    this.OnAccIdUpdateFlgChanging(value);
                    this.SendPropertyChanging();
                    this._AccIdUpdateFlg = value;
                    this.SendPropertyChanged("AccIdUpdateFlg");
                    this.OnAccIdUpdateFlgChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own OnRefDriveId hook pair around the notices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefDriveId", DbType="Int")]
        public System.Nullable<int> RefDriveId {
            get {
                return this._RefDriveId;
            }
            set {
                if ((this._RefDriveId != value)) {
                    this.OnRefDriveIdChanging(value);
                    this.SendPropertyChanging();
                    this._RefDriveId = value;
                    this.SendPropertyChanged("RefDriveId");
                    this.OnRefDriveIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given. No association is declared on it here, so no related
        /// object is loaded for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
        public System.Nullable<int> TaskId {
            get {
                return this._TaskId;
            }
            set {
                if ((this._TaskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given. This class declares no link from it to another entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorId", DbType="Int")]
        public System.Nullable<int> CreditorId {
            get {
                return this._CreditorId;
            }
            set {
                if ((this._CreditorId != value)) {
                    this.OnCreditorIdChanging(value);
                    this.SendPropertyChanging();
                    this._CreditorId = value;
                    this.SendPropertyChanged("CreditorId");
                    this.OnCreditorIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Dim1 through Dim10 are ten nullable Int columns with identical setters. Each has its own
        /// pair of hooks, so logic attached to one does not run when another changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int")]
        public System.Nullable<int> Dim1 {
            get {
                return this._Dim1;
            }
            set {
                if ((this._Dim1 != value)) {
                    this.OnDim1Changing(value);
                    this.SendPropertyChanging();
                    this._Dim1 = value;
                    this.SendPropertyChanged("Dim1");
                    this.OnDim1Changed();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as Dim1, with separate hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int")]
        public System.Nullable<int> Dim2 {
            get {
                return this._Dim2;
            }
            set {
                if ((this._Dim2 != value)) {
                    this.OnDim2Changing(value);
                    this.SendPropertyChanging();
                    this._Dim2 = value;
                    this.SendPropertyChanged("Dim2");
                    this.OnDim2Changed();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as Dim1, with separate hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int")]
        public System.Nullable<int> Dim3 {
            get {
                return this._Dim3;
            }
            set {
                if ((this._Dim3 != value)) {
                    this.OnDim3Changing(value);
                    this.SendPropertyChanging();
                    this._Dim3 = value;
                    this.SendPropertyChanged("Dim3");
                    this.OnDim3Changed();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as Dim1, with separate hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int")]
        public System.Nullable<int> Dim4 {
            get {
                return this._Dim4;
            }
            set {
                if ((this._Dim4 != value)) {
                    this.OnDim4Changing(value);
                    this.SendPropertyChanging();
                    this._Dim4 = value;
                    this.SendPropertyChanged("Dim4");
                    this.OnDim4Changed();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as Dim1, with separate hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int")]
        public System.Nullable<int> Dim5 {
            get {
                return this._Dim5;
            }
            set {
                if ((this._Dim5 != value)) {
                    this.OnDim5Changing(value);
                    this.SendPropertyChanging();
                    this._Dim5 = value;
                    this.SendPropertyChanged("Dim5");
                    this.OnDim5Changed();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as Dim1, with separate hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int")]
        public System.Nullable<int> Dim6 {
            get {
                return this._Dim6;
            }
            set {
                if ((this._Dim6 != value)) {
                    this.OnDim6Changing(value);
                    this.SendPropertyChanging();
                    this._Dim6 = value;
                    this.SendPropertyChanged("Dim6");
                    this.OnDim6Changed();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as Dim1, with separate hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int")]
        public System.Nullable<int> Dim7 {
            get {
                return this._Dim7;
            }
            set {
                if ((this._Dim7 != value)) {
                    this.OnDim7Changing(value);
                    this.SendPropertyChanging();
                    this._Dim7 = value;
                    this.SendPropertyChanged("Dim7");
                    this.OnDim7Changed();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as Dim1, with separate hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int")]
        public System.Nullable<int> Dim8 {
            get {
                return this._Dim8;
            }
            set {
                if ((this._Dim8 != value)) {
                    this.OnDim8Changing(value);
                    this.SendPropertyChanging();
                    this._Dim8 = value;
                    this.SendPropertyChanged("Dim8");
                    this.OnDim8Changed();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as Dim1, with separate hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int")]
        public System.Nullable<int> Dim9 {
            get {
                return this._Dim9;
            }
            set {
                if ((this._Dim9 != value)) {
                    this.OnDim9Changing(value);
                    this.SendPropertyChanging();
                    this._Dim9 = value;
                    this.SendPropertyChanged("Dim9");
                    this.OnDim9Changed();
                }
            }
        }
        
        /// <summary>
        /// Last of the ten Dim columns; it has the same nullable-int setter as Dim1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int")]
        public System.Nullable<int> Dim10 {
            get {
                return this._Dim10;
            }
            set {
                if ((this._Dim10 != value)) {
                    this.OnDim10Changing(value);
                    this.SendPropertyChanging();
                    this._Dim10 = value;
                    this.SendPropertyChanged("Dim10");
                    this.OnDim10Changed();
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no association in this class. The guard means re-assigning the same id
        /// does not mark the row as changed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
        public System.Nullable<int> DivisionId {
            get {
                return this._DivisionId;
            }
            set {
                if ((this._DivisionId != value)) {
                    this.OnDivisionIdChanging(value);
                    this.SendPropertyChanging();
                    this._DivisionId = value;
                    this.SendPropertyChanged("DivisionId");
                    this.OnDivisionIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepId", DbType="Int")]
        public System.Nullable<int> DepId {
            get {
                return this._DepId;
            }
            set {
                if ((this._DepId != value)) {
                    this.OnDepIdChanging(value);
                    this.SendPropertyChanging();
                    this._DepId = value;
                    this.SendPropertyChanged("DepId");
                    this.OnDepIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int")]
        public System.Nullable<int> ProductId {
            get {
                return this._ProductId;
            }
            set {
                if ((this._ProductId != value)) {
                    this.OnProductIdChanging(value);
                    this.SendPropertyChanging();
                    this._ProductId = value;
                    this.SendPropertyChanged("ProductId");
                    this.OnProductIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
        public System.Nullable<int> CustId {
            get {
                return this._CustId;
            }
            set {
                if ((this._CustId != value)) {
                    this.OnCustIdChanging(value);
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
        public System.Nullable<int> ProjectId {
            get {
                return this._ProjectId;
            }
            set {
                if ((this._ProjectId != value)) {
                    this.OnProjectIdChanging(value);
                    this.SendPropertyChanging();
                    this._ProjectId = value;
                    this.SendPropertyChanged("ProjectId");
                    this.OnProjectIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int")]
        public System.Nullable<int> JobTypeId {
            get {
                return this._JobTypeId;
            }
            set {
                if ((this._JobTypeId != value)) {
                    this.OnJobTypeIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobTypeId = value;
                    this.SendPropertyChanged("JobTypeId");
                    this.OnJobTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
        public System.Nullable<int> PlatformId {
            get {
                return this._PlatformId;
            }
            set {
                if ((this._PlatformId != value)) {
                    this.OnPlatformIdChanging(value);
                    this.SendPropertyChanging();
                    this._PlatformId = value;
                    this.SendPropertyChanged("PlatformId");
                    this.OnPlatformIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given. It is independent of EmpDepId; setting one does not fill
        /// the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
        public System.Nullable<int> EmpId {
            get {
                return this._EmpId;
            }
            set {
                if ((this._EmpId != value)) {
                    this.OnEmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given. It is independent of DepId and EmpId in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpDepId", DbType="Int")]
        public System.Nullable<int> EmpDepId {
            get {
                return this._EmpDepId;
            }
            set {
                if ((this._EmpDepId != value)) {
                    this.OnEmpDepIdChanging(value);
                    this.SendPropertyChanging();
                    this._EmpDepId = value;
                    this.SendPropertyChanged("EmpDepId");
                    this.OnEmpDepIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId", DbType="Int")]
        public System.Nullable<int> TeamId {
            get {
                return this._TeamId;
            }
            set {
                if ((this._TeamId != value)) {
                    this.OnTeamIdChanging(value);
                    this.SendPropertyChanging();
                    this._TeamId = value;
                    this.SendPropertyChanged("TeamId");
                    this.OnTeamIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given. Unlike StateId and CountyId, it has no association
        /// declared in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
        public System.Nullable<int> CountryId {
            get {
                return this._CountryId;
            }
            set {
                if ((this._CountryId != value)) {
                    this.OnCountryIdChanging(value);
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                    this.OnCountryIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with no association declared here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
        public System.Nullable<int> RegionId {
            get {
                return this._RegionId;
            }
            set {
                if ((this._RegionId != value)) {
                    this.OnRegionIdChanging(value);
                    this.SendPropertyChanging();
                    this._RegionId = value;
                    this.SendPropertyChanged("RegionId");
                    this.OnRegionIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
        public System.Nullable<int> QualityLevelId {
            get {
                return this._QualityLevelId;
            }
            set {
                if ((this._QualityLevelId != value)) {
                    this.OnQualityLevelIdChanging(value);
                    this.SendPropertyChanging();
                    this._QualityLevelId = value;
                    this.SendPropertyChanged("QualityLevelId");
                    this.OnQualityLevelIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int; the capital ID in its name is kept as is in the column name, the Storage
        /// field and the property change string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustSegmentID", DbType="Int")]
        public System.Nullable<int> CustSegmentID {
            get {
                return this._CustSegmentID;
            }
            set {
                if ((this._CustSegmentID != value)) {
                    this.OnCustSegmentIDChanging(value);
                    this.SendPropertyChanging();
                    this._CustSegmentID = value;
                    this.SendPropertyChanged("CustSegmentID");
                    this.OnCustSegmentIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int; like CustSegmentID, its property change string spells ID in capitals.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustGroupID", DbType="Int")]
        public System.Nullable<int> CustGroupID {
            get {
                return this._CustGroupID;
            }
            set {
                if ((this._CustGroupID != value)) {
                    this.OnCustGroupIDChanging(value);
                    this.SendPropertyChanging();
                    this._CustGroupID = value;
                    this.SendPropertyChanged("CustGroupID");
                    this.OnCustGroupIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterId", DbType="Int")]
        public System.Nullable<int> ProfitCenterId {
            get {
                return this._ProfitCenterId;
            }
            set {
                if ((this._ProfitCenterId != value)) {
                    this.OnProfitCenterIdChanging(value);
                    this.SendPropertyChanging();
                    this._ProfitCenterId = value;
                    this.SendPropertyChanged("ProfitCenterId");
                    this.OnProfitCenterIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaId", DbType="Int")]
        public System.Nullable<int> PracticeAreaId {
            get {
                return this._PracticeAreaId;
            }
            set {
                if ((this._PracticeAreaId != value)) {
                    this.OnPracticeAreaIdChanging(value);
                    this.SendPropertyChanging();
                    this._PracticeAreaId = value;
                    this.SendPropertyChanged("PracticeAreaId");
                    this.OnPracticeAreaIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterId", DbType="Int")]
        public System.Nullable<int> ConsultingCenterId {
            get {
                return this._ConsultingCenterId;
            }
            set {
                if ((this._ConsultingCenterId != value)) {
                    this.OnConsultingCenterIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsultingCenterId = value;
                    this.SendPropertyChanged("ConsultingCenterId");
                    this.OnConsultingCenterIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyId", DbType="Int")]
        public System.Nullable<int> TechnologyId {
            get {
                return this._TechnologyId;
            }
            set {
                if ((this._TechnologyId != value)) {
                    this.OnTechnologyIdChanging(value);
                    this.SendPropertyChanging();
                    this._TechnologyId = value;
                    this.SendPropertyChanged("TechnologyId");
                    this.OnTechnologyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// BigInt maps to long, so values beyond the int range, such as 4294967296, fit here. It is
        /// nullable, so null and 0 are different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRequered", DbType="BigInt")]
        public System.Nullable<long> DimRequered {
            get {
                return this._DimRequered;
            }
            set {
                if ((this._DimRequered != value)) {
                    this.OnDimRequeredChanging(value);
                    this.SendPropertyChanging();
                    this._DimRequered = value;
                    this.SendPropertyChanged("DimRequered");
                    this.OnDimRequeredChanged();
                }
            }
        }
        
        /// <summary>
        /// Same nullable BigInt shape as DimRequered. The setter compares whole 64-bit values, so
        /// any change in any bit raises the notices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNotAllowed", DbType="BigInt")]
        public System.Nullable<long> DimNotAllowed {
            get {
                return this._DimNotAllowed;
            }
            set {
                if ((this._DimNotAllowed != value)) {
                    this.OnDimNotAllowedChanging(value);
                    this.SendPropertyChanging();
                    this._DimNotAllowed = value;
                    this.SendPropertyChanged("DimNotAllowed");
                    this.OnDimNotAllowedChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no association declared in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvoiceRefInvId", DbType="Int")]
        public System.Nullable<int> PartInvoiceRefInvId {
            get {
                return this._PartInvoiceRefInvId;
            }
            set {
                if ((this._PartInvoiceRefInvId != value)) {
                    this.OnPartInvoiceRefInvIdChanging(value);
                    this.SendPropertyChanging();
                    this._PartInvoiceRefInvId = value;
                    this.SendPropertyChanged("PartInvoiceRefInvId");
                    this.OnPartInvoiceRefInvIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Separate from AccId and not part of the FinAccount match, which uses only AccId and
        /// CompId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Xpired_AccId", DbType="Int")]
        public System.Nullable<int> Xpired_AccId {
            get {
                return this._Xpired_AccId;
            }
            set {
                if ((this._Xpired_AccId != value)) {
                    this.OnXpired_AccIdChanging(value);
                    this.SendPropertyChanging();
                    this._Xpired_AccId = value;
                    this.SendPropertyChanged("Xpired_AccId");
                    this.OnXpired_AccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// nvarchar(250), null allowed. It is separate from Comment, which has no length cap.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="nvarchar(250)")]
        public string Descr {
            get {
                return this._Descr;
            }
            set {
                if ((this._Descr != value)) {
                    this.OnDescrChanging(value);
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int. The setter does not tie it to ErrorMsg, so either one can be set without
        /// the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
        public System.Nullable<int> ErrorNo {
            get {
                return this._ErrorNo;
            }
            set {
                if ((this._ErrorNo != value)) {
                    this.OnErrorNoChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                    this.OnErrorNoChanged();
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255), null allowed. It is set independently of ErrorNo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
        public string ErrorMsg {
            get {
                return this._ErrorMsg;
            }
            set {
                if ((this._ErrorMsg != value)) {
                    this.OnErrorMsgChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                    this.OnErrorMsgChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given. It is independent of ManApprId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenApprId", DbType="Int")]
        public System.Nullable<int> GenApprId {
            get {
                return this._GenApprId;
            }
            set {
                if ((this._GenApprId != value)) {
                    this.OnGenApprIdChanging(value);
                    this.SendPropertyChanging();
                    this._GenApprId = value;
                    this.SendPropertyChanged("GenApprId");
                    this.OnGenApprIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given. It is independent of GenApprId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManApprId", DbType="Int")]
        public System.Nullable<int> ManApprId {
            get {
                return this._ManApprId;
            }
            set {
                if ((this._ManApprId != value)) {
                    this.OnManApprIdChanging(value);
                    this.SendPropertyChanging();
                    this._ManApprId = value;
                    this.SendPropertyChanged("ManApprId");
                    this.OnManApprIdChanged();
                }
            }
        }
        
        /// <summary>
        /// nvarchar(250), null allowed. No association is declared on it, so it is only stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkKey", DbType="nvarchar(250)")]
        public string LinkKey {
            get {
                return this._LinkKey;
            }
            set {
                if ((this._LinkKey != value)) {
                    this.OnLinkKeyChanging(value);
                    this.SendPropertyChanging();
                    this._LinkKey = value;
                    this.SendPropertyChanged("LinkKey");
                    this.OnLinkKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int, paired by name only with TmpCd; nothing here keeps the two consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
        public System.Nullable<int> TmpId {
            get {
                return this._TmpId;
            }
            set {
                if ((this._TmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50), null allowed, compared by content in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(50)")]
        public string TmpCd {
            get {
                return this._TmpCd;
            }
            set {
                if ((this._TmpCd != value)) {
                    this.OnTmpCdChanging(value);
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int that only changes when the setter is called; nothing in this class fills it
        /// in on save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId {
            get {
                return this._UpdateResId;
            }
            set {
                if ((this._UpdateResId != value)) {
                    this.OnUpdateResIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Same SQL Server DateTime range and rounding as PostDate. Nothing here stamps it
        /// automatically when the row changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._UpdateDate;
            }
            set {
                if ((this._UpdateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given, with its own hook pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType {
            get {
                return this._UpdateType;
            }
            set {
                if ((this._UpdateType != value)) {
                    this.OnUpdateTypeChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Matched against CountryState.CountryStateId, a differently named column on the other
        /// side, for the CountryState link. Changing it does not swap the held CountryState object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int")]
        public System.Nullable<int> StateId {
            get {
                return this._StateId;
            }
            set {
                if ((this._StateId != value)) {
                    this.OnStateIdChanging(value);
                    this.SendPropertyChanging();
                    this._StateId = value;
                    this.SendPropertyChanged("StateId");
                    this.OnStateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Matched against CountryCounty.CountryCountyId for the CountryCounty link. The setter
        /// leaves the held CountryCounty object as it is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyId", DbType="Int")]
        public System.Nullable<int> CountyId {
            get {
                return this._CountyId;
            }
            set {
                if ((this._CountyId != value)) {
                    this.OnCountyIdChanging(value);
                    this.SendPropertyChanging();
                    this._CountyId = value;
                    this.SendPropertyChanged("CountyId");
                    this.OnCountyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no association declared in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationId", DbType="Int")]
        public System.Nullable<int> LocationId {
            get {
                return this._LocationId;
            }
            set {
                if ((this._LocationId != value)) {
                    this.OnLocationIdChanging(value);
                    this.SendPropertyChanging();
                    this._LocationId = value;
                    this.SendPropertyChanged("LocationId");
                    this.OnLocationIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Matched against SalesTaxCode.TaxCodeId for the SalesTaxCode link. Changing it does not
        /// update the held SalesTaxCode.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
        public System.Nullable<int> TaxCodeId {
            get {
                return this._TaxCodeId;
            }
            set {
                if ((this._TaxCodeId != value)) {
                    this.OnTaxCodeIdChanging(value);
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                    this.OnTaxCodeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Int rather than Bit, so besides null it can hold any int, not just 0 and 1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxManualEdited", DbType="Int")]
        public System.Nullable<int> TaxManualEdited {
            get {
                return this._TaxManualEdited;
            }
            set {
                if ((this._TaxManualEdited != value)) {
                    this.OnTaxManualEditedChanging(value);
                    this.SendPropertyChanging();
                    this._TaxManualEdited = value;
                    this.SendPropertyChanged("TaxManualEdited");
                    this.OnTaxManualEditedChanged();
                }
            }
        }
        
        /// <summary>
        /// Int rather than Bit, so it can hold null or any int value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasedOnAmount", DbType="Int")]
        public System.Nullable<int> BasedOnAmount {
            get {
                return this._BasedOnAmount;
            }
            set {
                if ((this._BasedOnAmount != value)) {
                    this.OnBasedOnAmountChanging(value);
                    this.SendPropertyChanging();
                    this._BasedOnAmount = value;
                    this.SendPropertyChanged("BasedOnAmount");
                    this.OnBasedOnAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// One-to-one link (IsUnique) matching ActVatId to ActVat.ActVatId. IsForeignKey=false
        /// tells LINQ to SQL that this side does not hold the foreign key of the association. The
        /// getter returns whatever the EntityRef holds; on first read that can be a deferred load.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_ActVat", Storage="_ActVat", ThisKey="ActVatId", OtherKey="ActVatId", IsUnique=true, IsForeignKey=false)]
        public ActVat ActVat {
            get {
                return this._ActVat.Entity;
            }
            set {
                ActVat previousValue = this._ActVat.Entity;
                // Proceeds when a different object is given, or when nothing has been loaded or
                // assigned yet. The second case lets a first assignment of null go through, which
                // marks the reference as assigned so it is no longer loaded lazily.
                if (((previousValue != value) 
                            || (this._ActVat.HasLoadedOrAssignedValue == false))) {
                    // Announces the change before either side moves, for the same reason the
                    // column setters do.
                    this.SendPropertyChanging();
                    // Detaches the old partner. This side is cleared before the partner's
                    // VendInvDtl is reset, so if that reset reads ActVat back, it already sees
                    // null.
                    if ((previousValue != null)) {
                        this._ActVat.Entity = null;
                        previousValue.VendInvDtl = null;
                    }
                    // Attaches the new partner and points its VendInvDtl at this row, so
                    // navigation works from both ends before anything is saved. ActVatId is not
                    // copied from the partner; the key column keeps its current value.
                    this._ActVat.Entity = value;
                    if ((value != null)) {
                        value.VendInvDtl = this;
                    }
                    // Raised only after both sides are wired.
                    this.SendPropertyChanged("ActVat");
                }
            }
        }
        
        /// <summary>
        /// Same one-to-one pattern as ActVat, but typed ArpVat2 and matched on ArpVatId to
        /// ArpVatId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_ArpVat2", Storage="_ArpVat", ThisKey="ArpVatId", OtherKey="ArpVatId", IsUnique=true, IsForeignKey=false)]
        public ArpVat2 ArpVat {
            get {
                return this._ArpVat.Entity;
            }
            set {
                ArpVat2 previousValue = this._ArpVat.Entity;
                // Re-assigning the same ArpVat2 once a value is loaded or assigned does nothing,
                // so no notices fire.
                if (((previousValue != value) 
                            || (this._ArpVat.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Clears this side first, then the old partner's back-reference, in the same
                    // order as the ActVat setter.
                    if ((previousValue != null)) {
                        this._ArpVat.Entity = null;
                        previousValue.VendInvDtl = null;
                    }
                    // The new ArpVat2's VendInvDtl is set to this row; ArpVatId itself is left
                    // unchanged.
                    this._ArpVat.Entity = value;
                    if ((value != null)) {
                        value.VendInvDtl = this;
                    }
                    this.SendPropertyChanged("ArpVat");
                }
            }
        }
        
        /// <summary>
        /// Matches CountyId to CountryCountyId. The property name is singular while its field
        /// _CountryCounties is plural, but the field holds one entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_CountryCounty", Storage="_CountryCounties", ThisKey="CountyId", OtherKey="CountryCountyId", IsUnique=true, IsForeignKey=false)]
        public CountryCounty CountryCounty {
            get {
                return this._CountryCounties.Entity;
            }
            set {
                CountryCounty previousValue = this._CountryCounties.Entity;
                // Passes on a new object, or on the first assignment even when it is null.
                if (((previousValue != value) 
                            || (this._CountryCounties.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Detaches the old county, clearing this side before resetting its
                    // back-reference.
                    if ((previousValue != null)) {
                        this._CountryCounties.Entity = null;
                        previousValue.VendInvDtl = null;
                    }
                    // Wires the new county both ways; CountyId is not updated from it.
                    this._CountryCounties.Entity = value;
                    if ((value != null)) {
                        value.VendInvDtl = this;
                    }
                    this.SendPropertyChanged("CountryCounty");
                }
            }
        }
        
        /// <summary>
        /// Matches StateId to CountryStateId, with the same detach-then-attach sequence as
        /// CountryCounty.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_CountryState", Storage="_CountryStates", ThisKey="StateId", OtherKey="CountryStateId", IsUnique=true, IsForeignKey=false)]
        public CountryState CountryState {
            get {
                return this._CountryStates.Entity;
            }
            set {
                CountryState previousValue = this._CountryStates.Entity;
                // Passes on a new object, or on the first assignment even when it is null.
                if (((previousValue != value) 
                            || (this._CountryStates.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._CountryStates.Entity = null;
                        previousValue.VendInvDtl = null;
                    }
                    // Wires the new state both ways; StateId is left as it was.
                    this._CountryStates.Entity = value;
                    if ((value != null)) {
                        value.VendInvDtl = this;
                    }
                    this.SendPropertyChanged("CountryState");
                }
            }
        }
        
        /// <summary>
        /// Matches TaxCodeId to SalesTaxCode.TaxCodeId; one object on each side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_SalesTaxCode", Storage="_SalesTaxCodes", ThisKey="TaxCodeId", OtherKey="TaxCodeId", IsUnique=true, IsForeignKey=false)]
        public SalesTaxCode SalesTaxCode {
            get {
                return this._SalesTaxCodes.Entity;
            }
            set {
                SalesTaxCode previousValue = this._SalesTaxCodes.Entity;
                // Passes on a new object, or on the first assignment even when it is null.
                if (((previousValue != value) 
                            || (this._SalesTaxCodes.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._SalesTaxCodes.Entity = null;
                        previousValue.VendInvDtl = null;
                    }
                    // Wires the new tax code both ways; TaxCodeId is not rewritten from it.
                    this._SalesTaxCodes.Entity = value;
                    if ((value != null)) {
                        value.VendInvDtl = this;
                    }
                    this.SendPropertyChanged("SalesTaxCode");
                }
            }
        }
        
        /// <summary>
        /// Three-part match: ArpVatId, ActVatId and CompId are paired in the listed order with the
        /// VatHdr columns of the same names. If ArpVatId or ActVatId is null, no VatHdr row can
        /// match in a SQL equality comparison, since null never equals null there.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_VatHdr", Storage="_VatHdr", ThisKey="ArpVatId,ActVatId,CompId", OtherKey="ArpVatId,ActVatId,CompId", IsUnique=true, IsForeignKey=false)]
        public VatHdr VatHdr {
            get {
                return this._VatHdr.Entity;
            }
            set {
                VatHdr previousValue = this._VatHdr.Entity;
                // Passes on a new object, or on the first assignment even when it is null.
                if (((previousValue != value) 
                            || (this._VatHdr.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._VatHdr.Entity = null;
                        previousValue.VendInvDtl = null;
                    }
                    // Wires the new VatHdr both ways; none of the three key columns is copied from
                    // it.
                    this._VatHdr.Entity = value;
                    if ((value != null)) {
                        value.VendInvDtl = this;
                    }
                    this.SendPropertyChanged("VatHdr");
                }
            }
        }
        
        /// <summary>
        /// Two-part match on AccId and CompId against the FinAccount columns of the same names,
        /// held as one object.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_FinAccount", Storage="_FinAccount", ThisKey="AccId,CompId", OtherKey="AccId,CompId", IsUnique=true, IsForeignKey=false)]
        public FinAccount FinAccount {
            get {
                return this._FinAccount.Entity;
            }
            set {
                FinAccount previousValue = this._FinAccount.Entity;
                // Passes on a new object, or on the first assignment even when it is null.
                if (((previousValue != value) 
                            || (this._FinAccount.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._FinAccount.Entity = null;
                        previousValue.VendInvDtl = null;
                    }
                    // Wires the new account both ways; AccId is not copied from it.
                    this._FinAccount.Entity = value;
                    if ((value != null)) {
                        value.VendInvDtl = this;
                    }
                    this.SendPropertyChanged("FinAccount");
                }
            }
        }
        
        /// <summary>
        /// One-to-many side of the ArpVatId match, holding ArpVat rows rather than ArpVat2. The
        /// getter returns the same EntitySet instance every time.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_ArpVat", Storage="_ArpVats", ThisKey="ArpVatId", OtherKey="ArpVatId")]
        public EntitySet<ArpVat> ArpVats {
            get {
                return this._ArpVats;
            }
            set {
                // Assign replaces the set's contents instead of swapping the instance, so the
                // constructor's attach and detach callbacks stay wired and run for the items moved
                // in and out.
                this._ArpVats.Assign(value);
            }
        }
        
        /// <summary>
        /// Raised before each change with the shared empty-name args. A DataContext that tracks
        /// this row listens here to capture original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each column or association change, carrying that property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
    #region Extensibility Method Definitions

        /// <summary>
        /// A call to a partial method that has no implementing declaration has no effect, and its
        /// arguments are not evaluated. These hooks therefore cost nothing until a partial class
        /// implements them. Each Changing hook receives the incoming value; each Changed hook
        /// receives nothing.
        /// </summary>
        partial void OnCreated();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnLineTypeChanging(int value);
        partial void OnLineTypeChanged();
        partial void OnReqIdChanging(System.Nullable<int> value);
        partial void OnReqIdChanged();
        partial void OnJobIdChanging(System.Nullable<int> value);
        partial void OnJobIdChanged();
        partial void OnPricelistIDChanging(System.Nullable<int> value);
        partial void OnPricelistIDChanged();
        partial void OnAIdChanging(System.Nullable<int> value);
        partial void OnAIdChanged();
        partial void OnPriceFctChanging(System.Nullable<decimal> value);
        partial void OnPriceFctChanged();
        partial void OnAccIdChanging(System.Nullable<int> value);
        partial void OnAccIdChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnActVatIdChanging(System.Nullable<int> value);
        partial void OnActVatIdChanged();
        partial void OnVatRateChanging(System.Nullable<decimal> value);
        partial void OnVatRateChanged();
        partial void OnAmtNetCurrOrgChanging(System.Nullable<decimal> value);
        partial void OnAmtNetCurrOrgChanged();
        partial void OnAmtNetCurrChanging(System.Nullable<decimal> value);
        partial void OnAmtNetCurrChanged();
        partial void OnAmtVatCurrChanging(System.Nullable<decimal> value);
        partial void OnAmtVatCurrChanged();
        partial void OnAmtTotCurrChanging(System.Nullable<decimal> value);
        partial void OnAmtTotCurrChanged();
        partial void OnAmtSaleCurrChanging(System.Nullable<decimal> value);
        partial void OnAmtSaleCurrChanged();
        partial void OnAmtNetOrgChanging(System.Nullable<decimal> value);
        partial void OnAmtNetOrgChanged();
        partial void OnAmtNetChanging(System.Nullable<decimal> value);
        partial void OnAmtNetChanged();
        partial void OnAmtVatChanging(System.Nullable<decimal> value);
        partial void OnAmtVatChanged();
        partial void OnAmtSaleChanging(System.Nullable<decimal> value);
        partial void OnAmtSaleChanged();
        partial void OnArpVatIdChanging(System.Nullable<int> value);
        partial void OnArpVatIdChanged();
        partial void OnDeductableShareChanging(System.Nullable<decimal> value);
        partial void OnDeductableShareChanged();
        partial void OnGoodsOrServicesChanging(System.Nullable<int> value);
        partial void OnGoodsOrServicesChanged();
        partial void OnJournNoChanging(int value);
        partial void OnJournNoChanged();
        partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
        partial void OnPostDateChanged();
        partial void OnExpAccIdUpdateFlgChanging(bool value);
        partial void OnExpAccIdUpdateFlgChanged();
        partial void OnAccIdUpdateFlgChanging(bool value);
        partial void OnAccIdUpdateFlgChanged();
        partial void OnRefDriveIdChanging(System.Nullable<int> value);
        partial void OnRefDriveIdChanged();
        partial void OnTaskIdChanging(System.Nullable<int> value);
        partial void OnTaskIdChanged();
        partial void OnCreditorIdChanging(System.Nullable<int> value);
        partial void OnCreditorIdChanged();
        partial void OnDim1Changing(System.Nullable<int> value);
        partial void OnDim1Changed();
        partial void OnDim2Changing(System.Nullable<int> value);
        partial void OnDim2Changed();
        partial void OnDim3Changing(System.Nullable<int> value);
        partial void OnDim3Changed();
        partial void OnDim4Changing(System.Nullable<int> value);
        partial void OnDim4Changed();
        partial void OnDim5Changing(System.Nullable<int> value);
        partial void OnDim5Changed();
        partial void OnDim6Changing(System.Nullable<int> value);
        partial void OnDim6Changed();
        partial void OnDim7Changing(System.Nullable<int> value);
        partial void OnDim7Changed();
        partial void OnDim8Changing(System.Nullable<int> value);
        partial void OnDim8Changed();
        partial void OnDim9Changing(System.Nullable<int> value);
        partial void OnDim9Changed();
        partial void OnDim10Changing(System.Nullable<int> value);
        partial void OnDim10Changed();
        partial void OnDivisionIdChanging(System.Nullable<int> value);
        partial void OnDivisionIdChanged();
        partial void OnDepIdChanging(System.Nullable<int> value);
        partial void OnDepIdChanged();
        partial void OnProductIdChanging(System.Nullable<int> value);
        partial void OnProductIdChanged();
        partial void OnCustIdChanging(System.Nullable<int> value);
        partial void OnCustIdChanged();
        partial void OnProjectIdChanging(System.Nullable<int> value);
        partial void OnProjectIdChanged();
        partial void OnJobTypeIdChanging(System.Nullable<int> value);
        partial void OnJobTypeIdChanged();
        partial void OnPlatformIdChanging(System.Nullable<int> value);
        partial void OnPlatformIdChanged();
        partial void OnEmpIdChanging(System.Nullable<int> value);
        partial void OnEmpIdChanged();
        partial void OnEmpDepIdChanging(System.Nullable<int> value);
        partial void OnEmpDepIdChanged();
        partial void OnTeamIdChanging(System.Nullable<int> value);
        partial void OnTeamIdChanged();
        partial void OnCountryIdChanging(System.Nullable<int> value);
        partial void OnCountryIdChanged();
        partial void OnRegionIdChanging(System.Nullable<int> value);
        partial void OnRegionIdChanged();
        partial void OnQualityLevelIdChanging(System.Nullable<int> value);
        partial void OnQualityLevelIdChanged();
        partial void OnCustSegmentIDChanging(System.Nullable<int> value);
        partial void OnCustSegmentIDChanged();
        partial void OnCustGroupIDChanging(System.Nullable<int> value);
        partial void OnCustGroupIDChanged();
        partial void OnProfitCenterIdChanging(System.Nullable<int> value);
        partial void OnProfitCenterIdChanged();
        partial void OnPracticeAreaIdChanging(System.Nullable<int> value);
        partial void OnPracticeAreaIdChanged();
        partial void OnConsultingCenterIdChanging(System.Nullable<int> value);
        partial void OnConsultingCenterIdChanged();
        partial void OnTechnologyIdChanging(System.Nullable<int> value);
        partial void OnTechnologyIdChanged();
        partial void OnDimRequeredChanging(System.Nullable<long> value);
        partial void OnDimRequeredChanged();
        partial void OnDimNotAllowedChanging(System.Nullable<long> value);
        partial void OnDimNotAllowedChanged();
        partial void OnPartInvoiceRefInvIdChanging(System.Nullable<int> value);
        partial void OnPartInvoiceRefInvIdChanged();
        partial void OnXpired_AccIdChanging(System.Nullable<int> value);
        partial void OnXpired_AccIdChanged();
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        partial void OnErrorNoChanging(System.Nullable<int> value);
        partial void OnErrorNoChanged();
        partial void OnErrorMsgChanging(string value);
        partial void OnErrorMsgChanged();
        partial void OnGenApprIdChanging(System.Nullable<int> value);
        partial void OnGenApprIdChanged();
        partial void OnManApprIdChanging(System.Nullable<int> value);
        partial void OnManApprIdChanged();
        partial void OnLinkKeyChanging(string value);
        partial void OnLinkKeyChanged();
        partial void OnTmpIdChanging(System.Nullable<int> value);
        partial void OnTmpIdChanged();
        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateTypeChanging(System.Nullable<int> value);
        partial void OnUpdateTypeChanged();
        partial void OnStateIdChanging(System.Nullable<int> value);
        partial void OnStateIdChanged();
        partial void OnCountyIdChanging(System.Nullable<int> value);
        partial void OnCountyIdChanged();
        partial void OnLocationIdChanging(System.Nullable<int> value);
        partial void OnLocationIdChanged();
        partial void OnTaxCodeIdChanging(System.Nullable<int> value);
        partial void OnTaxCodeIdChanged();
        partial void OnTaxManualEditedChanging(System.Nullable<int> value);
        partial void OnTaxManualEditedChanged();
        partial void OnBasedOnAmountChanging(System.Nullable<int> value);
        partial void OnBasedOnAmountChanged();
    #endregion

        /// <summary>
        /// Virtual, so a subclass can extend the notice. It does nothing when no handler is
        /// attached; otherwise it passes the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates a fresh PropertyChangedEventArgs per call, carrying the given name. Nothing is
        /// raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs for each ArpVat added to ArpVats. It raises PropertyChanging on this row first,
        /// then points the child's VendInvDtl back here.
        /// </summary>
        private void attach_ArpVats(ArpVat entity) {
            this.SendPropertyChanging();
            entity.VendInvDtl = this;
        }
        
        /// <summary>
        /// Runs for each ArpVat removed from ArpVats. It follows the same order as attach_ArpVats,
        /// then clears the child's VendInvDtl.
        /// </summary>
        private void detach_ArpVats(ArpVat entity) {
            this.SendPropertyChanging();
            entity.VendInvDtl = null;
        }

        // This class behaves as a "metadata class" which describes the data 
        // model for the associated generated class. When applied to a generated
        // type with the same namespace and name, the attributes on this class 
        // are combined with those of the generated type when the type is
        // built.
        internal sealed class VendInvDtlMetaData {
            /// <summary>
            /// Private constructor, so the class serves only as an attribute carrier and is never
            /// instantiated.
            /// </summary>
            private VendInvDtlMetaData() {
            }

            /// <summary>
            /// [Include] makes RIA Services send the CountryCounty entity along with this row when
            /// the query has loaded it. ArpVats is not listed here, so that collection is not sent.
            /// </summary>
            [Include]
            public CountryCounty CountryCounty { get; set; }
            /// <summary>
            /// Included so a loaded CountryState travels with the row to the client.
            /// </summary>
            [Include]
            public CountryState CountryState { get; set; }
            /// <summary>
            /// Included so a loaded SalesTaxCode travels with the row to the client.
            /// </summary>
            [Include]
            public SalesTaxCode SalesTaxCode { get; set; }
            /// <summary>
            /// Included so a loaded ActVat travels with the row to the client.
            /// </summary>
            [Include]
            public ActVat ActVat { get; set; }
            /// <summary>
            /// Matched to the entity's ArpVat property by name; the entity declares that property
            /// as ArpVat2.
            /// </summary>
            [Include]
            public ArpVat ArpVat { get; set; }
            /// <summary>
            /// Included so a loaded VatHdr, found by its three-part key, travels with the row.
            /// </summary>
            [Include]
            public VatHdr VatHdr { get; set; }
            /// <summary>
            /// Included so a loaded FinAccount travels with the row to the client.
            /// </summary>
            [Include]
            public FinAccount FinAccount { get; set; }
        }
    }
}
