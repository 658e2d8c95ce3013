/*
 * Defines three client-side RIA Services entities, ExpenseExplain, RessSel and wbMat, which carry
 * rows of the disbursement service across a WCF data contract. Each keeps its values in private
 * backing fields and exposes them through properties that share one setter pattern: skip an
 * unchanged value, validate the new one, raise the changing notification, assign, then raise the
 * changed notification. Each entity's GetIdentity returns its single [Key] integer, so instances
 * are matched by that value. StringLength attributes on some string properties bound what
 * validation accepts.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents a row of data for the WorkBook.Server.Services.TimeAndExpense.Disbursement.ExpenseExplain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Dis" +
        "bursement")]
    public sealed class ExpenseExplain : Entity {
        
        /// <summary>
        /// Every nullable backing field starts as null, so a new entity reports no value for those
        /// properties rather than zero.
        /// </summary>
        private Nullable<decimal> _amountTotal;
        
        private Nullable<int> _companyID;
        
        private Nullable<decimal> _currencyAmount;
        
        private Nullable<int> _currencyID;
        
        private Nullable<decimal> _currencyRate;
        
        private string _description;
        
        private Nullable<int> _employeeID;
        
        private string _errorDescription;
        
        private Nullable<int> _jobID;
        
        private string _jobName;
        
        /// <summary>
        /// RecID is not nullable, so it reads 0 until it is assigned.
        /// </summary>
        private int _recID;
        
        private Nullable<int> _reimbursementTypeID;
        
        private Nullable<DateTime> _voucherDate;
        
        /// <summary>
        /// Gets or sets the 'AmountTotal' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> AmountTotal {
            get {
                return this._amountTotal;
            }
            set {
                // The lifted nullable comparison treats null to null as unchanged, so no events
                // fire, while null to 5.00m counts as a change.
                if ((this._amountTotal != value)) {
                    // Validation runs before any state changes, so if it throws for a bad value,
                    // the field and the change notifications are left untouched.
                    this.ValidateProperty("AmountTotal", value);
                    // Changing is raised while the old value is still in the field, so the base
                    // Entity sees the state before the assignment.
                    this.RaiseDataMemberChanging("AmountTotal");
                    this._amountTotal = value;
                    // Changed is raised only after the assignment, so listeners that read
                    // AmountTotal get the new value.
                    this.RaiseDataMemberChanged("AmountTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompanyID' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> CompanyID {
            get {
                return this._companyID;
            }
            set {
                // The same guard applies to the nullable int: setting 7 over 7 does nothing, while
                // 7 to null runs the full validate-and-notify sequence.
                if ((this._companyID != value)) {
                    this.ValidateProperty("CompanyID", value);
                    this.RaiseDataMemberChanging("CompanyID");
                    this._companyID = value;
                    this.RaiseDataMemberChanged("CompanyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyAmount' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> CurrencyAmount {
            get {
                return this._currencyAmount;
            }
            set {
                if ((this._currencyAmount != value)) {
                    this.ValidateProperty("CurrencyAmount", value);
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this._currencyAmount = value;
                    this.RaiseDataMemberChanged("CurrencyAmount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.ValidateProperty("CurrencyID", value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyRate' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> CurrencyRate {
            get {
                return this._currencyRate;
            }
            set {
                // Decimal equality compares numeric value, not scale, so setting 1.00m over 1.0m
                // fires no events and keeps the stored 1.0m.
                if ((this._currencyRate != value)) {
                    this.ValidateProperty("CurrencyRate", value);
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        public string Description {
            get {
                return this._description;
            }
            set {
                // String inequality compares content, so null and an empty string differ and
                // switching between them raises both notifications.
                if ((this._description != value)) {
                    // StringLength(1000) is checked here: a 1001-character description fails
                    // before the field is touched, while null passes the length rule.
                    this.ValidateProperty("Description", value);
                    this.RaiseDataMemberChanging("Description");
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmployeeID' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> EmployeeID {
            get {
                return this._employeeID;
            }
            set {
                if ((this._employeeID != value)) {
                    this.ValidateProperty("EmployeeID", value);
                    this.RaiseDataMemberChanging("EmployeeID");
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ErrorDescription' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string ErrorDescription {
            get {
                return this._errorDescription;
            }
            set {
                if ((this._errorDescription != value)) {
                    // ErrorDescription is limited to 255 characters by its StringLength attribute,
                    // and a longer value is rejected at this call.
                    this.ValidateProperty("ErrorDescription", value);
                    this.RaiseDataMemberChanging("ErrorDescription");
                    this._errorDescription = value;
                    this.RaiseDataMemberChanged("ErrorDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this.RaiseDataMemberChanging("JobID");
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    // JobName carries no StringLength attribute, so the annotations shown put no
                    // length limit on it.
                    this.ValidateProperty("JobName", value);
                    this.RaiseDataMemberChanging("JobName");
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        public int RecID {
            get {
                return this._recID;
            }
            set {
                // GetIdentity reads this field, so assigning a new RecID changes the identity by
                // which this instance is matched.
                if ((this._recID != value)) {
                    this.ValidateProperty("RecID", value);
                    this.RaiseDataMemberChanging("RecID");
                    this._recID = value;
                    this.RaiseDataMemberChanged("RecID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReimbursementTypeID' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> ReimbursementTypeID {
            get {
                return this._reimbursementTypeID;
            }
            set {
                if ((this._reimbursementTypeID != value)) {
                    this.ValidateProperty("ReimbursementTypeID", value);
                    this.RaiseDataMemberChanging("ReimbursementTypeID");
                    this._reimbursementTypeID = value;
                    this.RaiseDataMemberChanged("ReimbursementTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VoucherDate' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> VoucherDate {
            get {
                return this._voucherDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind, so a value that differs only
                // in Kind counts as unchanged and raises nothing.
                if ((this._voucherDate != value)) {
                    this.ValidateProperty("VoucherDate", value);
                    this.RaiseDataMemberChanging("VoucherDate");
                    this._voucherDate = value;
                    this.RaiseDataMemberChanged("VoucherDate");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxes the integer key, so two ExpenseExplain rows with the same RecID yield equal
            // identities.
            return this._recID;
        }
    }
    
    /// <summary>
    /// Represents a row of data for the WorkBook.Server.Services.TimeAndExpense.Disbursement.RessSel entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Dis" +
        "bursement")]
    public sealed class RessSel : Entity {
        
        /// <summary>
        /// The bool field defaults to false, so assigning false to a new RessSel fires no
        /// notifications.
        /// </summary>
        private bool _aktivFlg;
        
        private int _selID;
        
        private string _selNavn;
        
        /// <summary>
        /// Gets or sets the 'AktivFlg' value.
        /// </summary>
        [DataMember()]
        public bool AktivFlg {
            get {
                return this._aktivFlg;
            }
            set {
                if ((this._aktivFlg != value)) {
                    this.ValidateProperty("AktivFlg", value);
                    this.RaiseDataMemberChanging("AktivFlg");
                    this._aktivFlg = value;
                    this.RaiseDataMemberChanged("AktivFlg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                // SelID is the [Key] field that GetIdentity returns, so changing it changes how
                // this RessSel is identified.
                if ((this._selID != value)) {
                    this.ValidateProperty("SelID", value);
                    this.RaiseDataMemberChanging("SelID");
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SelNavn' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                if ((this._selNavn != value)) {
                    // SelNavn is validated against StringLength(250), so a 251-character name
                    // fails here.
                    this.ValidateProperty("SelNavn", value);
                    this.RaiseDataMemberChanging("SelNavn");
                    this._selNavn = value;
                    this.RaiseDataMemberChanged("SelNavn");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed SelID, so RessSel instances with the same SelID share an identity.
            return this._selID;
        }
    }
    
    /// <summary>
    /// Represents a row of data for the WorkBook.Server.Services.TimeAndExpense.Disbursement.wbMat entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Dis" +
        "bursement")]
    public sealed class wbMat : Entity {
        
        private Nullable<int> _indexNo;
        
        private string _matDescription;
        
        private int _matID;
        
        /// <summary>
        /// The short field starts at 0, so setting MatType to 0 on a new wbMat raises nothing.
        /// </summary>
        private short _matType;
        
        /// <summary>
        /// Gets or sets the 'IndexNo' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> IndexNo {
            get {
                return this._indexNo;
            }
            set {
                if ((this._indexNo != value)) {
                    this.ValidateProperty("IndexNo", value);
                    this.RaiseDataMemberChanging("IndexNo");
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MatDescription' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                // MatDescription is limited to 200 characters by its StringLength attribute.
                if ((this._matDescription != value)) {
                    this.ValidateProperty("MatDescription", value);
                    this.RaiseDataMemberChanging("MatDescription");
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MatID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        public int MatID {
            get {
                return this._matID;
            }
            set {
                // MatID is the [Key] field that GetIdentity reads below.
                if ((this._matID != value)) {
                    this.ValidateProperty("MatID", value);
                    this.RaiseDataMemberChanging("MatID");
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MatType' value.
        /// </summary>
        [DataMember()]
        public short MatType {
            get {
                return this._matType;
            }
            set {
                if ((this._matType != value)) {
                    this.ValidateProperty("MatType", value);
                    this.RaiseDataMemberChanging("MatType");
                    this._matType = value;
                    this.RaiseDataMemberChanged("MatType");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed MatID, so two wbMat rows with equal MatID values have equal
            // identities.
            return this._matID;
        }
    }
}
