#pragma warning disable 1591

#pragma warning restore 1591

namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    // using WorkBook.Server.DomainServices; (namespace held by no part)
    // using WorkBook.Server.DomainServices.hr; (namespace held by no part)
    // using WorkBook.Server.DomainServices.Json; (namespace held by no part)
    // using WorkBook.Server.DomainServices.Offline; (namespace held by no part)
    // using WorkBook.Server.DomainServices.Security; (namespace held by no part)
    // using WorkBook.Server.Services.API; (namespace held by no part)
    // using WorkBook.Server.Services.Assets; (namespace held by no part)
    // using WorkBook.Server.Services.Common; (namespace held by no part)
    using WorkBook.Server.Services.JobBook;
    using WorkBook.Server.Services.JobBook.JobPrice;
    // using WorkBook.Server.Services.PurchaseOrder; (namespace held by no part)
    // using WorkBook.Server.Services.Purchasing; (namespace held by no part)
    // using WorkBook.Server.Services.QuoteJob; (namespace held by no part)
    // using WorkBook.Server.Services.Reports; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.Administration; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.Calendar; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.Diary; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.HumanResources; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.Messages; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.ResourceAndJob; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.TimeSheets; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.WebPages; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.WebPages.AtoZ; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.WebPages.JobCards; (namespace held by no part)
    // using WorkBook.Server.Services.Resources.WebPages.StaffIn; (namespace held by no part)
    // using WorkBook.Server.Services.Schedule; (namespace held by no part)
    // using WorkBook.Server.Services.Stock; (namespace held by no part)
    // using WorkBook.Server.Services.Support; (namespace held by no part)
    // using WorkBook.Server.Services.Support.Services; (namespace held by no part)
    // using WorkBook.Server.Services.TimeSheets; (namespace held by no part)
    // using WorkBook.Server.Services.Toolsmith; (namespace held by no part)
    
    
    /// <summary>
    /// The 'wbMat' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice" +
        "")]
    public sealed class wbMat : Entity {
        
        private int? _accId;
        
        private bool _active;
        
        private int _aid;
        
        private decimal? _cost;
        
        private int? _currencyId;
        
        private decimal? _hrsPerUnit;
        
        private decimal? _hrsStartup;
        
        private int? _indexNo;
        
        private EntityRef<JobMatCalcData> _jobMatCalcData;
        
        private string _matDescription;
        
        private int _matID;
        
        private short _matType;
        
        private decimal? _minApprAmt;
        
        private int? _quoteTransType;
        
        private EntityRef<ResourceListSimple> _resourceListSimple;
        
        private decimal? _sale;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        private string _vendorItemNumber;
        
        private int? _vendorResourceId;
        
        private EntityRef<wbMatGrpData> _wbMatGrpData;
        
        public wbMat() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? AccId {
            get {
                return this._accId;
            }
            set {
                int? oldValue = this._accId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            set {
                if ((this._active != value)) {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Cost {
            get {
                return this._cost;
            }
            set {
                decimal? oldValue = this._cost;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                int? oldValue = this._currencyId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsPerUnit {
            get {
                return this._hrsPerUnit;
            }
            set {
                decimal? oldValue = this._hrsPerUnit;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("HrsPerUnit");
                    this.ValidateProperty("HrsPerUnit", value);
                    this._hrsPerUnit = value;
                    this.RaiseDataMemberChanged("HrsPerUnit");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsStartup {
            get {
                return this._hrsStartup;
            }
            set {
                decimal? oldValue = this._hrsStartup;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("HrsStartup");
                    this.ValidateProperty("HrsStartup", value);
                    this._hrsStartup = value;
                    this.RaiseDataMemberChanged("HrsStartup");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? IndexNo {
            get {
                return this._indexNo;
            }
            set {
                int? oldValue = this._indexNo;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatCalcData_wbMat", "MatID", "MatID", IsForeignKey=true)]
        public JobMatCalcData JobMatCalcData {
            get {
                if ((this._jobMatCalcData == null)) {
                    this._jobMatCalcData = new EntityRef<JobMatCalcData>(this, "JobMatCalcData", this.FilterJobMatCalcData);
                }
                return this._jobMatCalcData.Entity;
            }
            set {
                JobMatCalcData previousValue = this.JobMatCalcData;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobMatCalcData", value);
                    if ((previousValue != null)) {
                        this._jobMatCalcData.Entity = null;
                        previousValue.wbMat = null;
                    }
                    if ((value != null)) {
                        this.MatID = value.MatID;
                    }
                    else {
                        this.MatID = default(int);
                    }
                    this._jobMatCalcData.Entity = value;
                    if ((value != null)) {
                        value.wbMat = this;
                    }
                    this.RaisePropertyChanged("JobMatCalcData");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                if ((this._matDescription != value)) {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MatID {
            get {
                return this._matID;
            }
            set {
                if ((this._matID != value)) {
                    this.RaiseDataMemberChanging("MatID");
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short MatType {
            get {
                return this._matType;
            }
            set {
                if ((this._matType != value)) {
                    this.RaiseDataMemberChanging("MatType");
                    this.ValidateProperty("MatType", value);
                    this._matType = value;
                    this.RaiseDataMemberChanged("MatType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MinApprAmt {
            get {
                return this._minApprAmt;
            }
            set {
                decimal? oldValue = this._minApprAmt;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("MinApprAmt");
                    this.ValidateProperty("MinApprAmt", value);
                    this._minApprAmt = value;
                    this.RaiseDataMemberChanged("MinApprAmt");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? QuoteTransType {
            get {
                return this._quoteTransType;
            }
            set {
                int? oldValue = this._quoteTransType;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("QuoteTransType");
                    this.ValidateProperty("QuoteTransType", value);
                    this._quoteTransType = value;
                    this.RaiseDataMemberChanged("QuoteTransType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("wbMat_ResourceListSimple", "VendorResourceId", "ResourceId")]
        public ResourceListSimple ResourceListSimple {
            get {
                if ((this._resourceListSimple == null)) {
                    this._resourceListSimple = new EntityRef<ResourceListSimple>(this, "ResourceListSimple", this.FilterResourceListSimple);
                }
                return this._resourceListSimple.Entity;
            }
            set {
                ResourceListSimple previousValue = this.ResourceListSimple;
                if ((previousValue != value)) {
                    this.ValidateProperty("ResourceListSimple", value);
                    if ((previousValue != null)) {
                        this._resourceListSimple.Entity = null;
                        previousValue.wbMat = null;
                    }
                    this._resourceListSimple.Entity = value;
                    if ((value != null)) {
                        value.wbMat = this;
                    }
                    this.RaisePropertyChanged("ResourceListSimple");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Sale {
            get {
                return this._sale;
            }
            set {
                decimal? oldValue = this._sale;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._updateDate;
                if ((oldValue.HasValue != value.HasValue) 
                            || ((oldValue.HasValue 
                            && (oldValue.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                int? oldValue = this._updateResId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateType {
            get {
                return this._updateType;
            }
            set {
                int? oldValue = this._updateType;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string VendorItemNumber {
            get {
                return this._vendorItemNumber;
            }
            set {
                if ((this._vendorItemNumber != value)) {
                    this.RaiseDataMemberChanging("VendorItemNumber");
                    this.ValidateProperty("VendorItemNumber", value);
                    this._vendorItemNumber = value;
                    this.RaiseDataMemberChanged("VendorItemNumber");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? VendorResourceId {
            get {
                return this._vendorResourceId;
            }
            set {
                int? oldValue = this._vendorResourceId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("VendorResourceId");
                    this.ValidateProperty("VendorResourceId", value);
                    this._vendorResourceId = value;
                    this.RaiseDataMemberChanged("VendorResourceId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("wbMatGrpData_wbMat", "MatID", "MatID", IsForeignKey=true)]
        public wbMatGrpData wbMatGrpData {
            get {
                if ((this._wbMatGrpData == null)) {
                    this._wbMatGrpData = new EntityRef<wbMatGrpData>(this, "wbMatGrpData", this.FilterwbMatGrpData);
                }
                return this._wbMatGrpData.Entity;
            }
            set {
                wbMatGrpData previousValue = this.wbMatGrpData;
                if ((previousValue != value)) {
                    this.ValidateProperty("wbMatGrpData", value);
                    if ((previousValue != null)) {
                        this._wbMatGrpData.Entity = null;
                        previousValue.wbMat = null;
                    }
                    if ((value != null)) {
                        this.MatID = value.MatID;
                    }
                    else {
                        this.MatID = default(int);
                    }
                    this._wbMatGrpData.Entity = value;
                    if ((value != null)) {
                        value.wbMat = this;
                    }
                    this.RaisePropertyChanged("wbMatGrpData");
                }
            }
        }
        
        private bool FilterJobMatCalcData(JobMatCalcData entity) {
            return (entity.MatID == this.MatID);
        }
        
        private bool FilterResourceListSimple(ResourceListSimple entity) {
            System.Nullable<int> a = default(System.Nullable<int>);
            a = entity.ResourceId;
            System.Nullable<int> b = default(System.Nullable<int>);
            b = this.VendorResourceId;
            return ((a.GetValueOrDefault() == b.GetValueOrDefault())
                        && (a.HasValue == b.HasValue));
        }
        
        private bool FilterwbMatGrpData(wbMatGrpData entity) {
            return (entity.MatID == this.MatID);
        }

        public override object GetIdentity() {
            return _matID;
        }
    }
    
    /// <summary>
    /// The 'wbMatGrp' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice" +
        "")]
    public sealed class wbMatGrp : Entity {
        
        private int? _currencyID;
        
        private int _matGrpID;
        
        private string _matGrpName;
        
        public wbMatGrp() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                int? oldValue = this._currencyID;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int MatGrpID {
            get {
                return this._matGrpID;
            }
            set {
                if ((this._matGrpID != value)) {
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaisePropertyChanged("MatGrpID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string MatGrpName {
            get {
                return this._matGrpName;
            }
            set {
                if ((this._matGrpName != value)) {
                    this.RaiseDataMemberChanging("MatGrpName");
                    this.ValidateProperty("MatGrpName", value);
                    this._matGrpName = value;
                    this.RaiseDataMemberChanged("MatGrpName");
                }
            }
        }

        public override object GetIdentity() {
            return _matGrpID;
        }
    }
    
    /// <summary>
    /// The 'wbMatGrpData' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice" +
        "")]
    public sealed class wbMatGrpData : Entity {
        
        private decimal? _cost;
        
        private decimal? _hrsPerUnit;
        
        private string _materialNameReplacement;
        
        private int _matGrpID;
        
        private int _matID;
        
        private int? _quoteTransType;
        
        private int _recId;
        
        private decimal? _sale;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        private EntityRef<wbMat> _wbMat;
        
        public wbMatGrpData() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Cost {
            get {
                return this._cost;
            }
            set {
                decimal? oldValue = this._cost;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsPerUnit {
            get {
                return this._hrsPerUnit;
            }
            set {
                decimal? oldValue = this._hrsPerUnit;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("HrsPerUnit");
                    this.ValidateProperty("HrsPerUnit", value);
                    this._hrsPerUnit = value;
                    this.RaiseDataMemberChanged("HrsPerUnit");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MaterialNameReplacement {
            get {
                return this._materialNameReplacement;
            }
            set {
                if ((this._materialNameReplacement != value)) {
                    this.RaiseDataMemberChanging("MaterialNameReplacement");
                    this.ValidateProperty("MaterialNameReplacement", value);
                    this._materialNameReplacement = value;
                    this.RaiseDataMemberChanged("MaterialNameReplacement");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int MatGrpID {
            get {
                return this._matGrpID;
            }
            set {
                if ((this._matGrpID != value)) {
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaisePropertyChanged("MatGrpID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int MatID {
            get {
                return this._matID;
            }
            set {
                if ((this._matID != value)) {
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? QuoteTransType {
            get {
                return this._quoteTransType;
            }
            set {
                int? oldValue = this._quoteTransType;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("QuoteTransType");
                    this.ValidateProperty("QuoteTransType", value);
                    this._quoteTransType = value;
                    this.RaiseDataMemberChanged("QuoteTransType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Sale {
            get {
                return this._sale;
            }
            set {
                decimal? oldValue = this._sale;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._updateDate;
                if ((oldValue.HasValue != value.HasValue) 
                            || ((oldValue.HasValue 
                            && (oldValue.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                int? oldValue = this._updateResId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateType {
            get {
                return this._updateType;
            }
            set {
                int? oldValue = this._updateType;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || (oldValue.HasValue != value.HasValue)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("wbMatGrpData_wbMat", "MatID", "MatID")]
        public wbMat wbMat {
            get {
                if ((this._wbMat == null)) {
                    this._wbMat = new EntityRef<wbMat>(this, "wbMat", this.FilterwbMat);
                }
                return this._wbMat.Entity;
            }
            set {
                wbMat previousValue = this.wbMat;
                if ((previousValue != value)) {
                    this.ValidateProperty("wbMat", value);
                    if ((previousValue != null)) {
                        this._wbMat.Entity = null;
                        previousValue.wbMatGrpData = null;
                    }
                    this._wbMat.Entity = value;
                    if ((value != null)) {
                        value.wbMatGrpData = this;
                    }
                    this.RaisePropertyChanged("wbMat");
                }
            }
        }
        
        private bool FilterwbMat(wbMat entity) {
            return (entity.MatID == this.MatID);
        }
        public override object GetIdentity() {
            return EntityKey.Create(_matGrpID, _matID);
        }
        public override string ToString() {
            wbMat material = this.wbMat;
            return material != null ? material.MatDescription : base.ToString();
        }
    }
}
