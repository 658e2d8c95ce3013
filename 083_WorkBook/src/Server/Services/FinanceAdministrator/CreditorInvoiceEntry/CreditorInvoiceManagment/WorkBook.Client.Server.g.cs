namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    
    #region Entities
    /// <summary>
    /// The 'ArpVat' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class ArpVat : Entity {
        
        private string _arpVatCd;
        private Nullable<int> _arpVatId;
        private string _arpVatName;
        private int _compId;
        private bool _isExport;
        private bool _useOnCreditor;
        private bool _useOnDebtor;
        private bool _useOnManualllyCorrection;
        private bool _useOnVendInvVatLine;
        private EntityRef<VendInvDtl> _vendInvDtl;
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpVat"/> class.
        /// </summary>
        public ArpVat() {
        }
        [Required()]
        [StringLength(10)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ArpVatCd {
            get {
                return this._arpVatCd;
            }
            set {
                if ((this._arpVatCd != value)) {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Nullable<int> ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                if ((this._arpVatId != value)) {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ArpVatName {
            get {
                return this._arpVatName;
            }
            set {
                if ((this._arpVatName != value)) {
                    this.RaiseDataMemberChanging("ArpVatName");
                    this.ValidateProperty("ArpVatName", value);
                    this._arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsExport {
            get {
                return this._isExport;
            }
            set {
                if ((this._isExport != value)) {
                    this.RaiseDataMemberChanging("IsExport");
                    this.ValidateProperty("IsExport", value);
                    this._isExport = value;
                    this.RaiseDataMemberChanged("IsExport");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool UseOnCreditor {
            get {
                return this._useOnCreditor;
            }
            set {
                if ((this._useOnCreditor != value)) {
                    this.RaiseDataMemberChanging("UseOnCreditor");
                    this.ValidateProperty("UseOnCreditor", value);
                    this._useOnCreditor = value;
                    this.RaiseDataMemberChanged("UseOnCreditor");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool UseOnDebtor {
            get {
                return this._useOnDebtor;
            }
            set {
                if ((this._useOnDebtor != value)) {
                    this.RaiseDataMemberChanging("UseOnDebtor");
                    this.ValidateProperty("UseOnDebtor", value);
                    this._useOnDebtor = value;
                    this.RaiseDataMemberChanged("UseOnDebtor");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool UseOnManualllyCorrection {
            get {
                return this._useOnManualllyCorrection;
            }
            set {
                if ((this._useOnManualllyCorrection != value)) {
                    this.RaiseDataMemberChanging("UseOnManualllyCorrection");
                    this.ValidateProperty("UseOnManualllyCorrection", value);
                    this._useOnManualllyCorrection = value;
                    this.RaiseDataMemberChanged("UseOnManualllyCorrection");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool UseOnVendInvVatLine {
            get {
                return this._useOnVendInvVatLine;
            }
            set {
                if ((this._useOnVendInvVatLine != value)) {
                    this.RaiseDataMemberChanging("UseOnVendInvVatLine");
                    this.ValidateProperty("UseOnVendInvVatLine", value);
                    this._useOnVendInvVatLine = value;
                    this.RaiseDataMemberChanged("UseOnVendInvVatLine");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VendInvDtl' reference.
        /// </summary>
        [Association("VendInvDtl_ArpVat", "ArpVatId", "ArpVatId", IsForeignKey=true)]
        public VendInvDtl VendInvDtl {
            get {
                if ((this._vendInvDtl == null)) {
                    this._vendInvDtl = new EntityRef<VendInvDtl>(this, "VendInvDtl", this.FilterVendInvDtl);
                }
                return this._vendInvDtl.Entity;
            }
            set {
                VendInvDtl previous = this.VendInvDtl;
                if ((previous != value)) {
                    this.ValidateProperty("VendInvDtl", value);
                    if ((previous != null)) {
                        this._vendInvDtl.Entity = null;
                        previous.ArpVats.Remove(this);
                    }
                    if ((value != null)) {
                        this.ArpVatId = value.ArpVatId;
                    }
                    else {
                        this.ArpVatId = default(Nullable<int>);
                    }
                    this._vendInvDtl.Entity = value;
                    if ((value != null)) {
                        value.ArpVats.Add(this);
                    }
                    this.RaisePropertyChanged("VendInvDtl");
                }
            }
        }
        private bool FilterVendInvDtl(VendInvDtl entity) {
            return object.Equals(entity.ArpVatId, this.ArpVatId);
        }
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>A comparable object that represents the Key of the entity.</returns>
        public override object GetIdentity() {
            return this._arpVatId;
        }
        /// <summary>
        /// Returns the string representation for this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> for this instance.</returns>
        public override string ToString() {
            return this.ArpVatCd;
        }
    }
    
    /// <summary>
    /// The 'ArpVat2' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class ArpVat2 : Entity {
        
        private string _arpVatCd;
        private Nullable<int> _arpVatId;
        private string _arpVatName;
        private int _compId;
        private EntityRef<VendInvDtl> _vendInvDtl;
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpVat2"/> class.
        /// </summary>
        public ArpVat2() {
        }
        [Required()]
        [StringLength(10)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ArpVatCd {
            get {
                return this._arpVatCd;
            }
            set {
                if ((this._arpVatCd != value)) {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Nullable<int> ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                if ((this._arpVatId != value)) {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ArpVatName {
            get {
                return this._arpVatName;
            }
            set {
                if ((this._arpVatName != value)) {
                    this.RaiseDataMemberChanging("ArpVatName");
                    this.ValidateProperty("ArpVatName", value);
                    this._arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VendInvDtl' reference.
        /// </summary>
        [Association("VendInvDtl_ArpVat2", "ArpVatId", "ArpVatId", IsForeignKey=true)]
        public VendInvDtl VendInvDtl {
            get {
                if ((this._vendInvDtl == null)) {
                    this._vendInvDtl = new EntityRef<VendInvDtl>(this, "VendInvDtl", this.FilterVendInvDtl);
                }
                return this._vendInvDtl.Entity;
            }
            set {
                VendInvDtl previous = this.VendInvDtl;
                if ((previous != value)) {
                    this.ValidateProperty("VendInvDtl", value);
                    if ((previous != null)) {
                        this._vendInvDtl.Entity = null;
                        previous.ArpVat = null;
                    }
                    if ((value != null)) {
                        this.ArpVatId = value.ArpVatId;
                    }
                    else {
                        this.ArpVatId = default(Nullable<int>);
                    }
                    this._vendInvDtl.Entity = value;
                    if ((value != null)) {
                        value.ArpVat = this;
                    }
                    this.RaisePropertyChanged("VendInvDtl");
                }
            }
        }
        private bool FilterVendInvDtl(VendInvDtl entity) {
            return object.Equals(entity.ArpVatId, this.ArpVatId);
        }
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>A comparable object that represents the Key of the entity.</returns>
        public override object GetIdentity() {
            return this._arpVatId;
        }
    }
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class Comp : Entity {
        
        private Nullable<int> _activityVATIDFinance;
        private Nullable<int> _actVatId;
        private int _compID;
        private string _compName;
        private Nullable<int> _countryId;
        private Nullable<int> _currencyTableID;
        private Nullable<int> _defaultAccrualAccountId;
        private Nullable<int> _defaultOutOfState_StateId;
        private Nullable<int> _defaultOutOfState_TaxId;
        private Nullable<int> _salesTaxMethodID;
        private EntityRef<VendInv> _vendInv;
        private string _voucherFileArchivePath;
        private Nullable<int> _voucherFileArchivePathStorageProviderId;
        /// <summary>
        /// Initializes a new instance of the <see cref="Comp"/> class.
        /// </summary>
        public Comp() {
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ActivityVATIDFinance {
            get {
                return this._activityVATIDFinance;
            }
            set {
                if ((this._activityVATIDFinance != value)) {
                    this.RaiseDataMemberChanging("ActivityVATIDFinance");
                    this.ValidateProperty("ActivityVATIDFinance", value);
                    this._activityVATIDFinance = value;
                    this.RaiseDataMemberChanged("ActivityVATIDFinance");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        [Required()]
        [StringLength(250)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CurrencyTableID {
            get {
                return this._currencyTableID;
            }
            set {
                if ((this._currencyTableID != value)) {
                    this.RaiseDataMemberChanging("CurrencyTableID");
                    this.ValidateProperty("CurrencyTableID", value);
                    this._currencyTableID = value;
                    this.RaiseDataMemberChanged("CurrencyTableID");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DefaultAccrualAccountId {
            get {
                return this._defaultAccrualAccountId;
            }
            set {
                if ((this._defaultAccrualAccountId != value)) {
                    this.RaiseDataMemberChanging("DefaultAccrualAccountId");
                    this.ValidateProperty("DefaultAccrualAccountId", value);
                    this._defaultAccrualAccountId = value;
                    this.RaiseDataMemberChanged("DefaultAccrualAccountId");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DefaultOutOfState_StateId {
            get {
                return this._defaultOutOfState_StateId;
            }
            set {
                if ((this._defaultOutOfState_StateId != value)) {
                    this.RaiseDataMemberChanging("DefaultOutOfState_StateId");
                    this.ValidateProperty("DefaultOutOfState_StateId", value);
                    this._defaultOutOfState_StateId = value;
                    this.RaiseDataMemberChanged("DefaultOutOfState_StateId");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DefaultOutOfState_TaxId {
            get {
                return this._defaultOutOfState_TaxId;
            }
            set {
                if ((this._defaultOutOfState_TaxId != value)) {
                    this.RaiseDataMemberChanging("DefaultOutOfState_TaxId");
                    this.ValidateProperty("DefaultOutOfState_TaxId", value);
                    this._defaultOutOfState_TaxId = value;
                    this.RaiseDataMemberChanged("DefaultOutOfState_TaxId");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> SalesTaxMethodID {
            get {
                return this._salesTaxMethodID;
            }
            set {
                if ((this._salesTaxMethodID != value)) {
                    this.RaiseDataMemberChanging("SalesTaxMethodID");
                    this.ValidateProperty("SalesTaxMethodID", value);
                    this._salesTaxMethodID = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodID");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VendInv' reference.
        /// </summary>
        [Association("VendInv_Comp", "CompID", "CompId", IsForeignKey=true)]
        public VendInv VendInv {
            get {
                if ((this._vendInv == null)) {
                    this._vendInv = new EntityRef<VendInv>(this, "VendInv", this.FilterVendInv);
                }
                return this._vendInv.Entity;
            }
            set {
                VendInv previous = this.VendInv;
                if ((previous != value)) {
                    this.ValidateProperty("VendInv", value);
                    if ((previous != null)) {
                        this._vendInv.Entity = null;
                        previous.Comp = null;
                    }
                    if ((value != null)) {
                        this.CompID = value.CompId;
                    }
                    else {
                        this.CompID = 0;
                    }
                    this._vendInv.Entity = value;
                    if ((value != null)) {
                        value.Comp = this;
                    }
                    this.RaisePropertyChanged("VendInv");
                }
            }
        }
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string VoucherFileArchivePath {
            get {
                return this._voucherFileArchivePath;
            }
            set {
                if ((this._voucherFileArchivePath != value)) {
                    this.RaiseDataMemberChanging("VoucherFileArchivePath");
                    this.ValidateProperty("VoucherFileArchivePath", value);
                    this._voucherFileArchivePath = value;
                    this.RaiseDataMemberChanged("VoucherFileArchivePath");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> VoucherFileArchivePathStorageProviderId {
            get {
                return this._voucherFileArchivePathStorageProviderId;
            }
            set {
                if ((this._voucherFileArchivePathStorageProviderId != value)) {
                    this.RaiseDataMemberChanging("VoucherFileArchivePathStorageProviderId");
                    this.ValidateProperty("VoucherFileArchivePathStorageProviderId", value);
                    this._voucherFileArchivePathStorageProviderId = value;
                    this.RaiseDataMemberChanged("VoucherFileArchivePathStorageProviderId");
                }
            }
        }
        private bool FilterVendInv(VendInv entity) {
            return object.Equals(entity.CompId, this.CompID);
        }
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>A comparable object that represents the Key of the entity.</returns>
        public override object GetIdentity() {
            return this._compID;
        }
    }
    
    /// <summary>
    /// The 'CountryCounty' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class CountryCounty : Entity {
        
        private Nullable<int> _countryCountyId;
        private int _countryId;
        private Nullable<int> _countryStateId;
        private string _countyName;
        private string _stateName;
        private EntityRef<VendInvDtl> _vendInvDtl;
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryCounty"/> class.
        /// </summary>
        public CountryCounty() {
        }
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Nullable<int> CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                if ((this._countryCountyId != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        [Required()]
        [StringLength(250)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CountyName {
            get {
                return this._countyName;
            }
            set {
                if ((this._countyName != value)) {
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
        }
        [StringLength(250)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VendInvDtl' reference.
        /// </summary>
        [Association("VendInvDtl_CountryCounty", "CountryCountyId", "CountyId", IsForeignKey=true)]
        public VendInvDtl VendInvDtl {
            get {
                if ((this._vendInvDtl == null)) {
                    this._vendInvDtl = new EntityRef<VendInvDtl>(this, "VendInvDtl", this.FilterVendInvDtl);
                }
                return this._vendInvDtl.Entity;
            }
            set {
                VendInvDtl previous = this.VendInvDtl;
                if ((previous != value)) {
                    this.ValidateProperty("VendInvDtl", value);
                    if ((previous != null)) {
                        this._vendInvDtl.Entity = null;
                        previous.CountryCounty = null;
                    }
                    if ((value != null)) {
                        this.CountryCountyId = value.CountyId;
                    }
                    else {
                        this.CountryCountyId = default(Nullable<int>);
                    }
                    this._vendInvDtl.Entity = value;
                    if ((value != null)) {
                        value.CountryCounty = this;
                    }
                    this.RaisePropertyChanged("VendInvDtl");
                }
            }
        }
        private bool FilterVendInvDtl(VendInvDtl entity) {
            return object.Equals(entity.CountyId, this.CountryCountyId);
        }
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>A comparable object that represents the Key of the entity.</returns>
        public override object GetIdentity() {
            return this._countryCountyId;
        }
        /// <summary>
        /// Returns the string representation for this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String" /> for this instance.</returns>
        public override string ToString() {
            return this.CountyName;
        }
    }
    #endregion
}
