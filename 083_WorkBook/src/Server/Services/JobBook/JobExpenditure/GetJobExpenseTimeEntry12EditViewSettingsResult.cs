/*
 * Client-side entity holding one result of the job expense time-entry edit view settings:
 * registration, cost, sale, invoicing, approval and correction values, each exposed as a
 * serializable data member. Every property except RecId follows the same setter path. An unchanged
 * value is ignored; otherwise the base entity is told a data member is about to change, the new
 * value is validated, the field is stored, and the change is announced. RecId is the entity key,
 * and its setter skips the data-member change pair and raises only PropertyChanged. GetIdentity
 * returns the RecId field, so the entity is matched by that key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The contract namespace becomes part of the serialized names of this type and its DataMember
    /// properties. It must stay identical to the namespace the sending side uses, or the values
    /// will not bind when the result is deserialized.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetJobExpenseTimeEntry12EditViewSettingsResult : Entity {

        /// <summary>
        /// In the shown code, backing fields are written only by their property setters. Getters
        /// return them directly, so a field never changes without the matching notifications.
        /// </summary>
        private string _activityText;

        /// <summary>
        /// A nullable status keeps null and 0 apart. Moving from null to 0 therefore counts as a
        /// change and raises the notifications.
        /// </summary>
        private int? _approvalStatus;

        private string _approvalStatusDescr;

        private string _approvelIcon;

        private DateTime? _correctionDate;

        private int? _correctionJob;

        private string _correctionNote;

        private string _correctionResourceName;


        private string _correctionType;

        private decimal? _cost;

        private decimal? _costTotal;

        private string _currencyCode;


        /// <summary>
        /// _doInvoice and the other bool fields default to false until a value is assigned.
        /// </summary>
        private bool _doInvoice;

        private string _empCompName;

        private string _empName;

        private decimal? _invoiceAmount;

        private bool _isBillable;

        private bool _isSettled;

        /// <summary>
        /// _jobID is a plain int, so an unset value reads as 0 rather than null.
        /// </summary>
        private int _jobID;

        private int? _journNo;

        /// <summary>
        /// _postDate and _regDate are non-nullable, so before assignment they hold
        /// DateTime.MinValue. A setter call passing that same value raises nothing.
        /// </summary>
        private DateTime _postDate;

        private bool _recCustVis;

        /// <summary>
        /// _recId backs the entity key and is the value GetIdentity returns. It stays 0 until
        /// assigned.
        /// </summary>
        private int _recId;

        private DateTime _regDate;

        private string _regDescr;

        private bool _regDescrReq;

        private decimal? _regHrs;

        private decimal? _sale;

        private decimal? _saleTotal;

        private decimal? _tariffAdditionalPercentCost;

        private decimal? _tariffAdditionalPercentSale;

        private string _tariffName;

        private string _taskText;

        private DateTime? _updateDate;

        private string _updateResource;

        /// <summary>
        /// ActivityText shows the setter sequence that every non-key property below repeats. Each
        /// DataMember property is serialized with the entity.
        /// </summary>
        [DataMember()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                // String != compares content ordinally, so assigning an equal string, even a
                // different instance, skips every notification. Going from null to an empty string
                // does count as a change.
                if ((this._activityText != value)) {
                    // The changing notice goes out while the old value is still in the field.
                    // Moving it after the assignment would report a change whose previous state is
                    // already gone.
                    this.RaiseDataMemberChanging("ActivityText");
                    // Validation runs on the incoming value before it is stored, so the proposed
                    // value is checked while the field still holds the old one.
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    // The changed notice is raised only after the field holds the new value, so
                    // listeners that read ActivityText in response get the updated text.
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }

        [DataMember()]
        public int? ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // Lifted != on int? works case by case: null against null is equal, null against 5
                // differs, and 5 against 5 is equal. Only the differing cases go on to notify.
                if ((this._approvalStatus != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [DataMember()]
        public string ApprovalStatusDescr {
            get {
                return this._approvalStatusDescr;
            }
            set {
                if ((this._approvalStatusDescr != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatusDescr");
                    this.ValidateProperty("ApprovalStatusDescr", value);
                    this._approvalStatusDescr = value;
                    this.RaiseDataMemberChanged("ApprovalStatusDescr");
                }
            }
        }

        [DataMember()]
        public string ApprovelIcon {
            get {
                return this._approvelIcon;
            }
            set {
                // Each notification string must equal the property name exactly, including the
                // ApprovelIcon spelling. Otherwise listeners bound by name to this property will
                // not see the change.
                if ((this._approvelIcon != value)) {
                    this.RaiseDataMemberChanging("ApprovelIcon");
                    this.ValidateProperty("ApprovelIcon", value);
                    this._approvelIcon = value;
                    this.RaiseDataMemberChanged("ApprovelIcon");
                }
            }
        }

        [DataMember()]
        public DateTime? CorrectionDate {
            get {
                return this._correctionDate;
            }
            set {
                // DateTime? equality compares the instant and ignores Kind. Replacing a local
                // value with a UTC value of the same ticks is treated as no change and raises
                // nothing.
                if ((this._correctionDate != value)) {
                    this.RaiseDataMemberChanging("CorrectionDate");
                    this.ValidateProperty("CorrectionDate", value);
                    this._correctionDate = value;
                    this.RaiseDataMemberChanged("CorrectionDate");
                }
            }
        }

        [DataMember()]
        public int? CorrectionJob {
            get {
                return this._correctionJob;
            }
            set {
                if ((this._correctionJob != value)) {
                    this.RaiseDataMemberChanging("CorrectionJob");
                    this.ValidateProperty("CorrectionJob", value);
                    this._correctionJob = value;
                    this.RaiseDataMemberChanged("CorrectionJob");
                }
            }
        }

        [DataMember()]
        public string CorrectionNote {
            get {
                return this._correctionNote;
            }
            set {
                if ((this._correctionNote != value)) {
                    this.RaiseDataMemberChanging("CorrectionNote");
                    this.ValidateProperty("CorrectionNote", value);
                    this._correctionNote = value;
                    this.RaiseDataMemberChanged("CorrectionNote");
                }
            }
        }

        [DataMember()]
        public string CorrectionResourceName {
            get {
                return this._correctionResourceName;
            }
            set {
                if ((this._correctionResourceName != value)) {
                    this.RaiseDataMemberChanging("CorrectionResourceName");
                    this.ValidateProperty("CorrectionResourceName", value);
                    this._correctionResourceName = value;
                    this.RaiseDataMemberChanged("CorrectionResourceName");
                }
            }
        }
        
        [DataMember()]
        public string CorrectionType {
            get {
                return this._correctionType;
            }
            set {
                if ((this._correctionType != value)) {
                    this.RaiseDataMemberChanging("CorrectionType");
                    this.ValidateProperty("CorrectionType", value);
                    this._correctionType = value;
                    this.RaiseDataMemberChanged("CorrectionType");
                }
            }
        }

        [DataMember()]
        public decimal? Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // decimal? != compares numerically, so replacing 1.0 with 1.00 counts as no
                // change. The stored value then keeps its old scale.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }

        /// <summary>
        /// CostTotal is stored as supplied. Nothing in this class derives it from Cost, RegHrs or
        /// TariffAdditionalPercentCost.
        /// </summary>
        [DataMember()]
        public decimal? CostTotal {
            get {
                return this._costTotal;
            }
            set {
                if ((this._costTotal != value)) {
                    this.RaiseDataMemberChanging("CostTotal");
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaiseDataMemberChanged("CostTotal");
                }
            }
        }

        [DataMember()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // No validation attributes are declared on CurrencyCode, so this class itself
                // imposes no format or length rule on the code.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        public bool DoInvoice {
            get {
                return this._doInvoice;
            }
            set {
                // For bool, only a real flip between false and true passes this check and raises
                // the notifications.
                if ((this._doInvoice != value)) {
                    this.RaiseDataMemberChanging("DoInvoice");
                    this.ValidateProperty("DoInvoice", value);
                    this._doInvoice = value;
                    this.RaiseDataMemberChanged("DoInvoice");
                }
            }
        }

        [DataMember()]
        public string EmpCompName {
            get {
                return this._empCompName;
            }
            set {
                if ((this._empCompName != value)) {
                    this.RaiseDataMemberChanging("EmpCompName");
                    this.ValidateProperty("EmpCompName", value);
                    this._empCompName = value;
                    this.RaiseDataMemberChanged("EmpCompName");
                }
            }
        }

        [DataMember()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// InvoiceAmount is independent of DoInvoice and IsBillable. Setting one does not adjust
        /// the others.
        /// </summary>
        [DataMember()]
        public decimal? InvoiceAmount {
            get
            {
                return this._invoiceAmount;
            }
            set
            {
                if ((this._invoiceAmount != value))
                {
                    this.RaiseDataMemberChanging("InvoiceAmount");
                    this.ValidateProperty("InvoiceAmount", value);
                    this._invoiceAmount = value;
                    this.RaiseDataMemberChanged("InvoiceAmount");
                }
            }
        }

        [DataMember()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }

        [DataMember()]
        public bool IsSettled {
            get {
                return this._isSettled;
            }
            set {
                if ((this._isSettled != value)) {
                    this.RaiseDataMemberChanging("IsSettled");
                    this.ValidateProperty("IsSettled", value);
                    this._isSettled = value;
                    this.RaiseDataMemberChanged("IsSettled");
                }
            }
        }

        /// <summary>
        /// JobID is not the entity key. Two results for the same job with different RecId values
        /// are separate entities.
        /// </summary>
        [DataMember()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        [DataMember()]
        public int? JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [DataMember()]
        public DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                // Both values here are non-nullable, so the check always compares real instants
                // and never meets null.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMember()]
        public bool RecCustVis
        {
            get
            {
                return this._recCustVis;
            }
            set
            {
                if ((this._recCustVis != value))
                {
                    this.RaiseDataMemberChanging("RecCustVis");
                    this.ValidateProperty("RecCustVis", value);
                    this._recCustVis = value;
                    this.RaiseDataMemberChanged("RecCustVis");
                }
            }
        }

        /// <summary>
        /// Key makes RecId the entity key, and RoundtripOriginal has its original value sent back
        /// with changes. Editable(false, AllowInitialValue = true) marks it as not editable beyond
        /// its initial value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Unlike the other setters, no RaiseDataMemberChanging/Changed pair surrounds this
                // assignment, so setting the key raises only PropertyChanged. Validation still
                // runs before the field changes.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [DataMember()]
        public DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        [DataMember()]
        public string RegDescr {
            get {
                return this._regDescr;
            }
            set {
                if ((this._regDescr != value)) {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }

        /// <summary>
        /// RegDescrReq is a plain flag. Nothing in this class makes RegDescr required when it is
        /// true.
        /// </summary>
        [DataMember()]
        public bool RegDescrReq
        {
            get
            {
                return this._regDescrReq;
            }
            set
            {
                if ((this._regDescrReq != value))
                {
                    this.RaiseDataMemberChanging("RegDescrReq");
                    this.ValidateProperty("RegDescrReq", value);
                    this._regDescrReq = value;
                    this.RaiseDataMemberChanged("RegDescrReq");
                }
            }
        }

        /// <summary>
        /// RegHrs is nullable, so null differs from 0. Clearing 0 to null raises the notifications.
        /// </summary>
        [DataMember()]
        public decimal? RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }

        [DataMember()]
        public decimal? Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }

        /// <summary>
        /// SaleTotal is stored as received, not computed from Sale, RegHrs or
        /// TariffAdditionalPercentSale.
        /// </summary>
        [DataMember()]
        public decimal? SaleTotal { 
            get {
                return this._saleTotal;
            }
            set {
                if ((this._saleTotal != value)) {
                    this.RaiseDataMemberChanging("SaleTotal");
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaiseDataMemberChanged("SaleTotal");
                }
            }
        }

        /// <summary>
        /// The percentage is only held here. The class applies it to neither Cost nor Sale.
        /// </summary>
        [DataMember()]
        public decimal? TariffAdditionalPercentCost {
            get {
                return this._tariffAdditionalPercentCost;
            }
            set {
                if ((this._tariffAdditionalPercentCost != value)) {
                    this.RaiseDataMemberChanging("TariffAdditionalPercentCost");
                    this.ValidateProperty("TariffAdditionalPercentCost", value);
                    this._tariffAdditionalPercentCost = value;
                    this.RaiseDataMemberChanged("TariffAdditionalPercentCost");
                }
            }
        }

        [DataMember()]
        public decimal? TariffAdditionalPercentSale {
            get {
                return this._tariffAdditionalPercentSale;
            }
            set {
                if ((this._tariffAdditionalPercentSale != value)) {
                    this.RaiseDataMemberChanging("TariffAdditionalPercentSale");
                    this.ValidateProperty("TariffAdditionalPercentSale", value);
                    this._tariffAdditionalPercentSale = value;
                    this.RaiseDataMemberChanged("TariffAdditionalPercentSale");
                }
            }
        }

        [DataMember()]
        public string TariffName {
            get {
                return this._tariffName;
            }
            set {
                if ((this._tariffName != value)) {
                    this.RaiseDataMemberChanging("TariffName");
                    this.ValidateProperty("TariffName", value);
                    this._tariffName = value;
                    this.RaiseDataMemberChanged("TariffName");
                }
            }
        }

        [DataMember()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// Setting other properties does not stamp UpdateDate or UpdateResource; they change only
        /// when assigned directly.
        /// </summary>
        [DataMember()]
        public DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [DataMember()]
        public string UpdateResource {
            get {
                return this._updateResource;
            }
            set {
                if ((this._updateResource != value)) {
                    this.RaiseDataMemberChanging("UpdateResource");
                    this.ValidateProperty("UpdateResource", value);
                    this._updateResource = value;
                    this.RaiseDataMemberChanged("UpdateResource");
                }
            }
        }

        /// <summary>
        /// GetIdentity returns the boxed RecId, so two instances with the same RecId count as the
        /// same entity in identity-based lookups. An unset key yields 0 for every such instance.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }
}
