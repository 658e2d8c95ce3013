/*
 * Holds one imported expense line on the client, with its amounts, dates, codes, error fields and
 * links to its parent import batch, an Act and a Currency. Each scalar property setter follows the
 * same path: return if the value is unchanged, tell the entity base a data member is about to
 * change, validate against the property's attributes, store the field, then report the change.
 * Validation can throw before the store, so a rejected value leaves the old one in place. The
 * three association properties find their related entity on demand through an EntityRef that
 * filters by key. Their setters keep this row's foreign key and the other side's collection or
 * back reference in step. GetIdentity exposes the integer key for identity lookups.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;


    /// <summary>
    /// The 'ExpenseEntryImportDtl' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ExpenseEntryImportDtl : Entity {

        /// <summary>
        /// Holder for the related Act, created on the first read of the Act getter. The Act setter
        /// reads that getter first, so this field is never null when the setter uses it.
        /// </summary>
        private EntityRef<Act> _actRef;

        /// <summary>
        /// Foreign key to Act. The Act setter writes it, and FilterAct compares against it.
        /// </summary>
        private Nullable<int> _aID;

        private Nullable<decimal> _amount;

        private string _countryCD;

        private Nullable<int> _countryId;

        private string _creditCardNo;

        private string _creditorInfo;

        /// <summary>
        /// Holder for the related Currency, created on the first read of the Currency getter, the
        /// same way as the Act holder.
        /// </summary>
        private EntityRef<Currency> _currencyRef;

        private Nullable<decimal> _currencyAmount;

        private string _currencyCode;

        /// <summary>
        /// FilterCurrency matches this against Currency.CurrencyID. The Currency setter leaves it
        /// unchanged.
        /// </summary>
        private Nullable<int> _currencyId;

        private string _currencyName;

        private Nullable<int> _empId;

        private string _employeeName;

        private string _errorMsg;

        private Nullable<int> _errorNo;

        private Nullable<System.DateTime> _expenseDate;

        private string _expenseDescription;

        /// <summary>
        /// Holder for the parent import batch, created on the first read of the ExpenseEntryImport
        /// getter.
        /// </summary>
        private EntityRef<ExpenseEntryImport> _expenseEntryImportRef;

        /// <summary>
        /// Primary key. It stays 0 on a new instance until a value is assigned, and GetIdentity
        /// returns it.
        /// </summary>
        private int _expenseEntryImportDtlId;

        /// <summary>
        /// Foreign key to the parent import batch. The ExpenseEntryImport setter writes it, and
        /// FilterExpenseEntryImport compares against it.
        /// </summary>
        private Nullable<int> _expenseEntryImportId;

        private Nullable<int> _expenseEntryTypeId;

        private Nullable<int> _expensEntryRecId;

        private Nullable<System.DateTime> _importDate;

        private string _location;

        private Nullable<int> _mCC;

        private string _merchantCode;

        private string _parkedRemark;

        private string _paymentInfo;

        private string _receiptFile;

        private Nullable<int> _tmpId;

        private Nullable<int> _transactionStatus;

        private string _uniqueTransactionId;

        #region Private Entity Ref Members

        /// <summary>
        /// Specifies the filter predicate for the related 'Act'
        /// association.
        /// </summary>
        private bool FilterAct(Act entity) {
            // The static object.Equals compares the two boxed keys, so AID 7 matches AID 7. If
            // both keys are null it also returns true.
            return Equals(entity.AID, this.AID);
        }

        /// <summary>
        /// Specifies the filter predicate for the related 'Currency'
        /// association.
        /// </summary>
        private bool FilterCurrency(Currency entity) {
            // The names are spelled differently on each side (CurrencyID there, CurrencyId here),
            // matching the Association attribute below. Renaming either property breaks both the
            // filter and the association.
            return Equals(entity.CurrencyID, this.CurrencyId);
        }

        /// <summary>
        /// Specifies the filter predicate for the related 'ExpenseEntryImport'
        /// association.
        /// </summary>
        private bool FilterExpenseEntryImport(ExpenseEntryImport entity) {
            // Matches a batch whose ExpenseEntryImportId equals this row's key, for example 12 and
            // 12. Two null keys also compare equal.
            return Equals(entity.ExpenseEntryImportId, this.ExpenseEntryImportId);
        }


        /// <summary>
        /// Gets the 'Act' association.
        /// </summary>
        [Association("Act_ExpenseEntryImportDtl", "AID", "AID", IsForeignKey=true)]
        public Act Act {
            // The EntityRef is built on first read and resolves the Act with FilterAct over the
            // Act entities already loaded. The result can therefore be null even when AID has a
            // value.
            get {
                if ((this._actRef == null)) {
                    this._actRef = new EntityRef<Act>(this, "Act", this.FilterAct);
                }
                return this._actRef.Entity;
            }
            set {
                // Reading through the getter rather than the field returns the current parent and
                // also creates _actRef. The lines below use _actRef without a null check.
                Act previous = this.Act;
                if ((previous != value)) {
                    // Validation runs before anything is detached. If it throws, both sides of the
                    // link stay as they were.
                    this.ValidateProperty("Act", value);

                    if ((previous != null)) {
                        // The reference is cleared before the old parent's collection is changed,
                        // so this row's Act already reads null during that change.
                        this._actRef.Entity = null;
                        previous.ExpenseEntryImportDtls.Remove(this);
                    }

                    if ((value != null)) {
                        // The foreign key is written before the reference is assigned. Assigning
                        // an Act with AID 7 sets AID to 7, and assigning null sets AID to null.
                        // Either way AID raises its own change notifications through its setter.
                        this.AID = value.AID;
                    }
                    else {
                        this.AID = default(Nullable<int>);
                    }
                    this._actRef.Entity = value;

                    if ((value != null)) {
                        // Adding this row to the new parent's collection last makes both
                        // directions of the link agree once the setter returns.
                        value.ExpenseEntryImportDtls.Add(this);
                    }

                    // Only the Act notification is raised here, because AID already reported its
                    // own change.
                    this.RaisePropertyChanged("Act");
                }
            }
        }

        /// <summary>
        /// Gets the 'Currency' association.
        /// </summary>
        [Association("ExpenseEntryImportDtl_Currency", "CurrencyId", "CurrencyID")]
        public Currency Currency {
            // Built on first read, the EntityRef resolves the Currency by applying FilterCurrency
            // to the loaded Currency entities. It returns null when none matches.
            get {
                if ((this._currencyRef == null)) {
                    this._currencyRef = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currencyRef.Entity;
            }
            set {
                // Going through the getter also creates _currencyRef before the code below uses
                // it.
                Currency previous = this.Currency;
                if ((previous != value)) {
                    this.ValidateProperty("Currency", value);

                    if ((previous != null)) {
                        this._currencyRef.Entity = null;
                        // The old Currency has a single back reference to this row rather than a
                        // collection, so that reference is cleared instead of removing the row
                        // from a list.
                        previous.ExpenseEntryImportDtl = null;
                    }

                    // This setter writes no key, unlike the other two association setters.
                    // CurrencyId keeps its value, and the association is declared without
                    // IsForeignKey.
                    this._currencyRef.Entity = value;

                    if ((value != null)) {
                        // The new Currency's single back reference is pointed at this row.
                        value.ExpenseEntryImportDtl = this;
                    }

                    this.RaisePropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Gets the 'ExpenseEntryImport' association.
        /// </summary>
        [Association("ExpenseEntryImport_ExpenseEntryImportDtl", "ExpenseEntryImportId", "ExpenseEntryImportId", IsForeignKey=true)]
        public ExpenseEntryImport ExpenseEntryImport {
            // Built on first read, the EntityRef resolves the parent batch by applying
            // FilterExpenseEntryImport to the loaded batches.
            get {
                if ((this._expenseEntryImportRef == null)) {
                    this._expenseEntryImportRef = new EntityRef<ExpenseEntryImport>(this, "ExpenseEntryImport", this.FilterExpenseEntryImport);
                }
                return this._expenseEntryImportRef.Entity;
            }
            set {
                // Going through the getter also creates _expenseEntryImportRef, which the code
                // below uses without a null check.
                ExpenseEntryImport previous = this.ExpenseEntryImport;
                if ((previous != value)) {
                    this.ValidateProperty("ExpenseEntryImport", value);

                    if ((previous != null)) {
                        this._expenseEntryImportRef.Entity = null;
                        // This row is removed from the old batch's collection only after its own
                        // reference is cleared, so during the removal ExpenseEntryImport reads
                        // null.
                        previous.ExpenseEntryImportDtls.Remove(this);
                    }

                    if ((value != null)) {
                        // For example, assigning a batch with ExpenseEntryImportId 12 sets this
                        // row's key to 12, and assigning null resets the key to null before the
                        // reference is replaced.
                        this.ExpenseEntryImportId = value.ExpenseEntryImportId;
                    }
                    else {
                        this.ExpenseEntryImportId = default(Nullable<int>);
                    }
                    this._expenseEntryImportRef.Entity = value;

                    if ((value != null)) {
                        // Adding this row to the new batch's collection completes the two-way
                        // link.
                        value.ExpenseEntryImportDtls.Add(this);
                    }

                    this.RaisePropertyChanged("ExpenseEntryImport");
                }
            }
        }

        #endregion
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AID {
            // RoundtripOriginal sends the original value back with updates, and ConcurrencyCheck
            // includes it in the optimistic concurrency comparison. Most properties here carry
            // both.
            get {
                return this._aID;
            }
            set {
                // The lifted nullable comparison treats null and null as equal, so assigning null
                // over null raises no events. Setting AID directly does not add or remove this row
                // from any Act collection.
                if ((this._aID != value)) {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aID = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores trailing zeros, so replacing 10.0 with 10.00 counts as
                // no change and raises nothing.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryCD' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CountryCD {
            get {
                return this._countryCD;
            }
            set {
                if ((this._countryCD != value)) {
                    this.RaiseDataMemberChanging("CountryCD");
                    // StringLength(50) is enforced here. A 51-character value is rejected before
                    // the field changes, while null passes the length check.
                    this.ValidateProperty("CountryCD", value);
                    this._countryCD = value;
                    this.RaiseDataMemberChanged("CountryCD");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CountryId {
            get {
                return this._countryId;
            }
            set {
                // An independent integer with no association. Nothing here keeps it consistent
                // with CountryCD.
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditCardNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CreditCardNo {
            get {
                return this._creditCardNo;
            }
            set {
                if ((this._creditCardNo != value)) {
                    this.RaiseDataMemberChanging("CreditCardNo");
                    // Limited to 50 characters by validation. It is stored exactly as given.
                    this.ValidateProperty("CreditCardNo", value);
                    this._creditCardNo = value;
                    this.RaiseDataMemberChanged("CreditCardNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditorInfo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string CreditorInfo {
            get {
                return this._creditorInfo;
            }
            set {
                if ((this._creditorInfo != value)) {
                    this.RaiseDataMemberChanging("CreditorInfo");
                    // Limited to 200 characters by validation. Null is accepted.
                    this.ValidateProperty("CreditorInfo", value);
                    this._creditorInfo = value;
                    this.RaiseDataMemberChanged("CreditorInfo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> CurrencyAmount {
            get {
                return this._currencyAmount;
            }
            set {
                // Stored independently. Nothing here derives it from Amount or from the related
                // Currency.
                if ((this._currencyAmount != value)) {
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this.ValidateProperty("CurrencyAmount", value);
                    this._currencyAmount = value;
                    this.RaiseDataMemberChanged("CurrencyAmount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // Limited to 50 characters. Changing it does not affect CurrencyId or the
                    // Currency reference.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                // Changing this key leaves the Currency reference and that Currency's back
                // reference as they are.
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CurrencyName {
            // Has RoundtripOriginal but no ConcurrencyCheck, so its original value travels with
            // updates while staying out of the concurrency comparison.
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> EmpId {
            get {
                return this._empId;
            }
            set {
                // A plain nullable key with no association declared on this entity.
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmployeeName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string EmployeeName {
            // Like CurrencyName, it has RoundtripOriginal without ConcurrencyCheck, so it takes no
            // part in the concurrency comparison.
            get {
                return this._employeeName;
            }
            set {
                if ((this._employeeName != value)) {
                    this.RaiseDataMemberChanging("EmployeeName");
                    this.ValidateProperty("EmployeeName", value);
                    this._employeeName = value;
                    this.RaiseDataMemberChanged("EmployeeName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ErrorMsg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    // Limited to 200 characters. Longer text is rejected by validation rather than
                    // truncated.
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ErrorNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                // Nullable integer. Null and 0 are different values here, so going from null to 0
                // raises change events.
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpenseDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ExpenseDate {
            get {
                return this._expenseDate;
            }
            set {
                // Nullable DateTime equality compares ticks only, so two values that differ only
                // in Kind count as unchanged.
                if ((this._expenseDate != value)) {
                    this.RaiseDataMemberChanging("ExpenseDate");
                    this.ValidateProperty("ExpenseDate", value);
                    this._expenseDate = value;
                    this.RaiseDataMemberChanged("ExpenseDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpenseDescription' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ExpenseDescription {
            get {
                return this._expenseDescription;
            }
            set {
                if ((this._expenseDescription != value)) {
                    this.RaiseDataMemberChanging("ExpenseDescription");
                    // Limited to 200 characters by validation.
                    this.ValidateProperty("ExpenseDescription", value);
                    this._expenseDescription = value;
                    this.RaiseDataMemberChanged("ExpenseDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpenseEntryImportDtlId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ExpenseEntryImportDtlId {
            // The key property is marked Key, DatabaseGenerated(Identity) and Editable(false,
            // AllowInitialValue=true). Its value is meant to come from the database, and it is
            // editable only as an initial value.
            get {
                return this._expenseEntryImportDtlId;
            }
            set {
                // Unlike every other scalar setter, this one raises no data-member changing or
                // changed pair. It raises only PropertyChanged, after validation has checked the
                // editability rule.
                if ((this._expenseEntryImportDtlId != value)) {
                    this.ValidateProperty("ExpenseEntryImportDtlId", value);
                    this._expenseEntryImportDtlId = value;
                    this.RaisePropertyChanged("ExpenseEntryImportDtlId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpenseEntryImportId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ExpenseEntryImportId {
            get {
                return this._expenseEntryImportId;
            }
            set {
                // Writing the key directly does not move this row between batch collections. Only
                // the ExpenseEntryImport setter updates both sides.
                if ((this._expenseEntryImportId != value)) {
                    this.RaiseDataMemberChanging("ExpenseEntryImportId");
                    this.ValidateProperty("ExpenseEntryImportId", value);
                    this._expenseEntryImportId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryImportId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpenseEntryTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ExpenseEntryTypeId {
            get {
                return this._expenseEntryTypeId;
            }
            set {
                // Nullable integer with no association declared on this entity. Null and 0 count
                // as different values.
                if ((this._expenseEntryTypeId != value)) {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeId");
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    this._expenseEntryTypeId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpensEntryRecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ExpensEntryRecId {
            get {
                return this._expensEntryRecId;
            }
            set {
                // The property name is spelled ExpensEntryRecId and must match the data member
                // exactly as written.
                if ((this._expensEntryRecId != value)) {
                    this.RaiseDataMemberChanging("ExpensEntryRecId");
                    this.ValidateProperty("ExpensEntryRecId", value);
                    this._expensEntryRecId = value;
                    this.RaiseDataMemberChanged("ExpensEntryRecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ImportDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ImportDate {
            get {
                return this._importDate;
            }
            set {
                // Kept apart from ExpenseDate, and compared by ticks in the same way.
                if ((this._importDate != value)) {
                    this.RaiseDataMemberChanging("ImportDate");
                    this.ValidateProperty("ImportDate", value);
                    this._importDate = value;
                    this.RaiseDataMemberChanged("ImportDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Location' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Location {
            get {
                return this._location;
            }
            set {
                // Has no StringLength attribute, so validation sets no client-side length limit on
                // it.
                if ((this._location != value)) {
                    this.RaiseDataMemberChanging("Location");
                    this.ValidateProperty("Location", value);
                    this._location = value;
                    this.RaiseDataMemberChanged("Location");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MCC' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> MCC {
            get {
                return this._mCC;
            }
            set {
                // Nullable integer compared by value. Null to null raises no events.
                if ((this._mCC != value)) {
                    this.RaiseDataMemberChanging("MCC");
                    this.ValidateProperty("MCC", value);
                    this._mCC = value;
                    this.RaiseDataMemberChanged("MCC");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MerchantCode' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string MerchantCode {
            get {
                return this._merchantCode;
            }
            set {
                if ((this._merchantCode != value)) {
                    this.RaiseDataMemberChanging("MerchantCode");
                    // Limited to 200 characters, unlike the 50 allowed for the code-like CountryCD
                    // and CurrencyCode.
                    this.ValidateProperty("MerchantCode", value);
                    this._merchantCode = value;
                    this.RaiseDataMemberChanged("MerchantCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParkedRemark' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ParkedRemark {
            get {
                return this._parkedRemark;
            }
            set {
                // Has no length attribute, so any string or null passes validation.
                if ((this._parkedRemark != value)) {
                    this.RaiseDataMemberChanging("ParkedRemark");
                    this.ValidateProperty("ParkedRemark", value);
                    this._parkedRemark = value;
                    this.RaiseDataMemberChanged("ParkedRemark");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentInfo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string PaymentInfo {
            get {
                return this._paymentInfo;
            }
            set {
                if ((this._paymentInfo != value)) {
                    this.RaiseDataMemberChanging("PaymentInfo");
                    // Limited to 200 characters by validation.
                    this.ValidateProperty("PaymentInfo", value);
                    this._paymentInfo = value;
                    this.RaiseDataMemberChanged("PaymentInfo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReceiptFile' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string ReceiptFile {
            get {
                return this._receiptFile;
            }
            set {
                if ((this._receiptFile != value)) {
                    this.RaiseDataMemberChanging("ReceiptFile");
                    // Limited to 250 characters, the largest length limit on this entity.
                    this.ValidateProperty("ReceiptFile", value);
                    this._receiptFile = value;
                    this.RaiseDataMemberChanged("ReceiptFile");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                // Nullable integer with no association here. It takes part in the concurrency
                // check like the other members.
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TransactionStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TransactionStatus {
            get {
                return this._transactionStatus;
            }
            set {
                // Stored as a raw nullable integer. This class gives its values no meaning.
                if ((this._transactionStatus != value)) {
                    this.RaiseDataMemberChanging("TransactionStatus");
                    this.ValidateProperty("TransactionStatus", value);
                    this._transactionStatus = value;
                    this.RaiseDataMemberChanged("TransactionStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UniqueTransactionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string UniqueTransactionId {
            get {
                return this._uniqueTransactionId;
            }
            set {
                // No length limit and no uniqueness check here. Two rows can hold the same value
                // on the client.
                if ((this._uniqueTransactionId != value)) {
                    this.RaiseDataMemberChanging("UniqueTransactionId");
                    this.ValidateProperty("UniqueTransactionId", value);
                    this._uniqueTransactionId = value;
                    this.RaiseDataMemberChanged("UniqueTransactionId");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>An object containing the entity's key value.</returns>
        public override object GetIdentity() {
            // Returns the key field boxed, without going through the property. Every new instance
            // reports 0 until its key is set, so such instances share the same identity value.
            return this._expenseEntryImportDtlId;
        }
    }
}
