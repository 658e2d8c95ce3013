/*
 * Defines two data-contract entities whose properties all follow one setter pattern: return at
 * once if the new value equals the stored one; otherwise raise the member-changing notification,
 * validate the value against the property's attributes, store it, and raise the member-changed
 * notification. The first type carries column order and header-key attributes that a grid can read
 * to arrange its columns. The second type marks every property with ConcurrencyCheck and
 * RoundtripOriginal, so the values first loaded go back with an update. In each type the key
 * property uses a shorter setter and supplies the value that GetIdentity returns to the entity
 * base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    /// <summary>
    ///  Is used to populate Abr data in grids
    /// </summary>
    [global::WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Mo" +
        "nthly")]
    public sealed class ABRGetReconciliationsListResult : Entity {

        /// <summary>
        /// Company id. Its property has no column attributes, so unlike most members here it gets
        /// no grid position or header key.
        /// </summary>
        private int _compId;

        private string _createdBy;

        /// <summary>
        /// Nullable, so a missing creation date is held as null rather than as DateTime.MinValue.
        /// </summary>
        private DateTime? _createdDate;

        private string _fromBankAccNo;

        private DateTime? _fromDate;

        /// <summary>
        /// Backing store of the key. Being an int, it holds 0 on a new instance until a value is
        /// assigned, and GetIdentity hands it out boxed.
        /// </summary>
        private int _reconciliationId;

        private string _reconciliationStatus;

        /// <summary>
        /// Numeric status kept beside the status text. Only the text property has a column
        /// position.
        /// </summary>
        private int _reconciliationStatusId;

        private string _toBankAccNo;

        private DateTime? _toDate;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ABRGetReconciliationsListResult() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // The equality test makes assigning the current value a no-op: with 5 already
                // stored, setting 5 raises nothing and calls no validation.
                if ((this._compId != value)) {
                    // Raised while the old value is still in the field, so the entity base sees
                    // the member before it changes.
                    this.RaiseDataMemberChanging("CompId");
                    // If validation throws, the assignment and the changed notification below
                    // never run, and the field keeps its previous value.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Raised only after the field holds the new value, so listeners that read
                    // CompId in response see the update.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Display index 7 puts this column last. Across this type the indexes run 0 to 7 with no
        /// repeats, from ReconciliationId at 0 to CreatedBy at 7.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndexAttribute(7)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("IDS_COLUMNHEADER_CREATEDBY")]
        public string CreatedBy {
            get {
                return this._createdBy;
            }
            set {
                // String != compares by value, ordinally and case-sensitively. Changing "abc" to
                // "ABC" counts as a change and raises both notifications, while null to null does
                // not.
                if ((this._createdBy != value)) {
                    this.RaiseDataMemberChanging("CreatedBy");
                    this.ValidateProperty("CreatedBy", value);
                    this._createdBy = value;
                    this.RaiseDataMemberChanged("CreatedBy");
                }
            }
        }

        /// <summary>
        /// Header key and display index 6 place the creation date just before CreatedBy.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndexAttribute(6)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("IDS_COLUMNHEADER_CREATEDDATE")]
        public DateTime? CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                // Lifted DateTime? comparison: null to null is no change, null to a date is a
                // change, and two dates differ only when their ticks differ, whatever their Kind.
                if ((this._createdDate != value)) {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }

        /// <summary>
        /// The property name begins lower-case, and the setter passes that exact spelling to the
        /// notifications and to validation. A rename must change all of these strings together, or
        /// notifications would name a member that does not exist.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndexAttribute(4)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("IDS_COLUMNHEADER_FROMBANKACC")]
        public string fromBankAccNo {
            get {
                return this._fromBankAccNo;
            }
            set {
                if ((this._fromBankAccNo != value)) {
                    this.RaiseDataMemberChanging("fromBankAccNo");
                    this.ValidateProperty("fromBankAccNo", value);
                    this._fromBankAccNo = value;
                    this.RaiseDataMemberChanged("fromBankAccNo");
                }
            }
        }

        /// <summary>
        /// Display index 2 places the start date right after the status column.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndexAttribute(2)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("IDS_COLUMNHEADER_FROMDATE")]
        public DateTime? FromDate {
            get {
                return this._fromDate;
            }
            set {
                // A null start date assigned over a stored date counts as a change and is
                // validated like any other value.
                if ((this._fromDate != value)) {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }

        /// <summary>
        /// Key of this type. Editable(false, AllowInitialValue = true) allows the value to be
        /// supplied when the instance is first filled but not edited afterwards, and
        /// RoundtripOriginal sends the loaded value back with changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndexAttribute(0)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("IDS_COLUMNHEADER_ID")]
        public int ReconciliationId {
            get {
                return this._reconciliationId;
            }
            set {
                // Unlike the other setters, this one raises no member-changing or member-changed
                // notification, only RaisePropertyChanged, so a key assignment is not reported as
                // a data member edit.
                if ((this._reconciliationId != value)) {
                    this.ValidateProperty("ReconciliationId", value);
                    this._reconciliationId = value;
                    // Raised after the field is updated, so bindings read the new key.
                    this.RaisePropertyChanged("ReconciliationId");
                }
            }
        }

        /// <summary>
        /// Display index 1 puts the status text beside the id. The numeric status further down has
        /// no column of its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndexAttribute(1)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("IDS_COLUMNHEADER_STATUS")]
        public string ReconciliationStatus {
            get {
                return this._reconciliationStatus;
            }
            set {
                if ((this._reconciliationStatus != value)) {
                    this.RaiseDataMemberChanging("ReconciliationStatus");
                    this.ValidateProperty("ReconciliationStatus", value);
                    this._reconciliationStatus = value;
                    this.RaiseDataMemberChanged("ReconciliationStatus");
                }
            }
        }

        /// <summary>
        /// No display attributes, so unlike the status text this id has no grid position or header
        /// key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReconciliationStatusId {
            get {
                return this._reconciliationStatusId;
            }
            set {
                // The int comparison treats 0 like any other value: setting 0 over 0 raises
                // nothing.
                if ((this._reconciliationStatusId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationStatusId");
                    this.ValidateProperty("ReconciliationStatusId", value);
                    this._reconciliationStatusId = value;
                    this.RaiseDataMemberChanged("ReconciliationStatusId");
                }
            }
        }

        /// <summary>
        /// Lower-case like fromBankAccNo, and the same spelling must be used in every string
        /// argument below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndexAttribute(5)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("IDS_COLUMNHEADER_TOBANKACC")]
        public string toBankAccNo {
            get {
                return this._toBankAccNo;
            }
            set {
                // As with the other text properties, an empty string and null are different values
                // here, so switching between them raises both notifications.
                if ((this._toBankAccNo != value)) {
                    this.RaiseDataMemberChanging("toBankAccNo");
                    this.ValidateProperty("toBankAccNo", value);
                    this._toBankAccNo = value;
                    this.RaiseDataMemberChanged("toBankAccNo");
                }
            }
        }

        /// <summary>
        /// Display index 3 places the end date directly after FromDate.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndexAttribute(3)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("IDS_COLUMNHEADER_TODATE")]
        public DateTime? ToDate {
            get {
                return this._toDate;
            }
            set {
                // Each date is compared and validated on its own; the setter does not compare
                // ToDate with FromDate.
                if ((this._toDate != value)) {
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                }
            }
        }

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>An object that represents the key for the current entity.</returns>
        public override object GetIdentity() {
            // Returns the key boxed as object. On an instance whose key has not been assigned,
            // this is the int default 0.
            return this._reconciliationId;
        }
    }

    /// <summary>
    /// Entity holding one imported row with amounts, account details, error fields and flags. Every
    /// property carries ConcurrencyCheck and RoundtripOriginal, so its original value travels with
    /// updates for comparison, and each setter repeats the same change-check, notify, validate,
    /// store and notify steps.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Mo" +
        "nthly")]
    public sealed class ABRImportData : Entity {

        /// <summary>
        /// A nullable bool has three states, null, true and false, and the setter treats each as
        /// distinct.
        /// </summary>
        private bool? _abr;

        private int? _abrBankStatementImportId;

        private string _accountNumber;

        /// <summary>
        /// Amount, BalanceAmount, CreditAmount and DebitAmount are stored independently; nothing in
        /// this type derives one from another.
        /// </summary>
        private decimal? _amount;

        private decimal? _balanceAmount;

        private int? _bankReconcileID;

        private string _checkNumber;

        private decimal? _creditAmount;

        private decimal? _debitAmount;

        /// <summary>
        /// The name is used as it stands in the property and its notification strings.
        /// </summary>
        private bool? _doubletError;

        private string _errorMsg;

        private int? _errorNo;

        private string _institutionNumber;

        private bool? _isExtracted;

        private bool? _isReconciled;

        /// <summary>
        /// Non-nullable key. DatabaseGenerated(Identity) on its property marks it as assigned by
        /// the database, so an instance created on the client holds 0 until a value is supplied.
        /// </summary>
        private int _recordId;

        private string _reference;

        private string _routingNumber;

        private int? _tmpBankId;

        private int? _tmpId;

        private DateTime? _transactionDate;

        /// <summary>
        /// Spelled with a capital A, and the property and its notification strings keep that exact
        /// spelling.
        /// </summary>
        private int? _transActionNumber;

        private string _transactionType;

        private string _transitNumber;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ABRImportData() {
        }

        /// <summary>
        /// As for every property of this type, ConcurrencyCheck with RoundtripOriginal keeps the
        /// originally loaded value, so an update carries it alongside the current one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? ABR {
            get {
                return this._abr;
            }
            set {
                // Lifted bool? comparison: null to false counts as a change and raises both
                // notifications, while false to false does not.
                if ((this._abr != value)) {
                    this.RaiseDataMemberChanging("ABR");
                    this.ValidateProperty("ABR", value);
                    this._abr = value;
                    this.RaiseDataMemberChanged("ABR");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ABRBankStatementImportId {
            get {
                return this._abrBankStatementImportId;
            }
            set {
                // Null and 0 are different here: setting 0 over null is a change and goes through
                // validation.
                if ((this._abrBankStatementImportId != value)) {
                    this.RaiseDataMemberChanging("ABRBankStatementImportId");
                    this.ValidateProperty("ABRBankStatementImportId", value);
                    this._abrBankStatementImportId = value;
                    this.RaiseDataMemberChanged("ABRBankStatementImportId");
                }
            }
        }

        /// <summary>
        /// StringLength(50) caps this value. A 51-character string fails validation in the setter,
        /// so the field keeps its old value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string AccountNumber {
            get {
                return this._accountNumber;
            }
            set {
                if ((this._accountNumber != value)) {
                    this.RaiseDataMemberChanging("AccountNumber");
                    // Validation runs before assignment, so a rejected length never reaches the
                    // field or the changed notification.
                    this.ValidateProperty("AccountNumber", value);
                    this._accountNumber = value;
                    this.RaiseDataMemberChanged("AccountNumber");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal comparison ignores scale: 10.0m and 10.00m are equal, so assigning
                // 10.00m over 10.0m raises nothing and the stored value keeps scale 1.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? BalanceAmount {
            get {
                return this._balanceAmount;
            }
            set {
                // Same scale rule as Amount: only a numerically different value, or a switch
                // between null and a number, counts as a change.
                if ((this._balanceAmount != value)) {
                    this.RaiseDataMemberChanging("BalanceAmount");
                    this.ValidateProperty("BalanceAmount", value);
                    this._balanceAmount = value;
                    this.RaiseDataMemberChanged("BalanceAmount");
                }
            }
        }

        /// <summary>
        /// The capital ID in this name differs from the Id casing elsewhere, and each string
        /// argument in the setter must match it exactly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? BankReconcileID {
            get {
                return this._bankReconcileID;
            }
            set {
                if ((this._bankReconcileID != value)) {
                    this.RaiseDataMemberChanging("BankReconcileID");
                    this.ValidateProperty("BankReconcileID", value);
                    this._bankReconcileID = value;
                    this.RaiseDataMemberChanged("BankReconcileID");
                }
            }
        }

        /// <summary>
        /// No StringLength here, unlike AccountNumber, so the length of this text is not limited at
        /// this layer.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CheckNumber {
            get {
                return this._checkNumber;
            }
            set {
                if ((this._checkNumber != value)) {
                    this.RaiseDataMemberChanging("CheckNumber");
                    this.ValidateProperty("CheckNumber", value);
                    this._checkNumber = value;
                    this.RaiseDataMemberChanged("CheckNumber");
                }
            }
        }

        /// <summary>
        /// Credit and debit are separate nullable values. A row may carry both, either or neither,
        /// since nothing here makes them exclusive.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? CreditAmount {
            get {
                return this._creditAmount;
            }
            set {
                if ((this._creditAmount != value)) {
                    this.RaiseDataMemberChanging("CreditAmount");
                    this.ValidateProperty("CreditAmount", value);
                    this._creditAmount = value;
                    this.RaiseDataMemberChanged("CreditAmount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? DebitAmount {
            get {
                return this._debitAmount;
            }
            set {
                // A null debit and a zero debit are distinct. Going from null to 0m raises both
                // notifications.
                if ((this._debitAmount != value)) {
                    this.RaiseDataMemberChanging("DebitAmount");
                    this.ValidateProperty("DebitAmount", value);
                    this._debitAmount = value;
                    this.RaiseDataMemberChanged("DebitAmount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? DoubletError {
            get {
                return this._doubletError;
            }
            set {
                // Three-state flag like ABR. Null is not treated as false by the equality check.
                if ((this._doubletError != value)) {
                    this.RaiseDataMemberChanging("DoubletError");
                    this.ValidateProperty("DoubletError", value);
                    this._doubletError = value;
                    this.RaiseDataMemberChanged("DoubletError");
                }
            }
        }

        /// <summary>
        /// StringLength(255) is the longest limit in this type. Anything longer fails validation
        /// and leaves the previous message in place.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Nullable error number kept next to ErrorMsg. The two are set separately, and neither
        /// setter touches the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters by StringLength, like AccountNumber, RoutingNumber and
        /// TransitNumber.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string InstitutionNumber {
            get {
                return this._institutionNumber;
            }
            set {
                if ((this._institutionNumber != value)) {
                    this.RaiseDataMemberChanging("InstitutionNumber");
                    this.ValidateProperty("InstitutionNumber", value);
                    this._institutionNumber = value;
                    this.RaiseDataMemberChanged("InstitutionNumber");
                }
            }
        }

        /// <summary>
        /// Three-state flag. Setting null after true is a change and raises both notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? IsExtracted {
            get {
                return this._isExtracted;
            }
            set {
                if ((this._isExtracted != value)) {
                    this.RaiseDataMemberChanging("IsExtracted");
                    this.ValidateProperty("IsExtracted", value);
                    this._isExtracted = value;
                    this.RaiseDataMemberChanged("IsExtracted");
                }
            }
        }

        /// <summary>
        /// Like IsExtracted, a nullable flag. This setter never changes it as a side effect of
        /// other properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? IsReconciled {
            get {
                return this._isReconciled;
            }
            set {
                if ((this._isReconciled != value)) {
                    this.RaiseDataMemberChanging("IsReconciled");
                    this.ValidateProperty("IsReconciled", value);
                    this._isReconciled = value;
                    this.RaiseDataMemberChanged("IsReconciled");
                }
            }
        }

        /// <summary>
        /// The key also carries ConcurrencyCheck and RoundtripOriginal. Editable(false,
        /// AllowInitialValue = true) allows only the initial assignment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // This key setter raises only RaisePropertyChanged after validation, with no
                // member-changing or member-changed calls, so it is not tracked as a member edit.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// No StringLength, so unlike the account-detail strings this text has no length limit
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                if ((this._reference != value)) {
                    this.RaiseDataMemberChanging("Reference");
                    this.ValidateProperty("Reference", value);
                    this._reference = value;
                    this.RaiseDataMemberChanged("Reference");
                }
            }
        }

        /// <summary>
        /// A routing value longer than 50 characters fails validation before assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string RoutingNumber {
            get {
                return this._routingNumber;
            }
            set {
                if ((this._routingNumber != value)) {
                    this.RaiseDataMemberChanging("RoutingNumber");
                    this.ValidateProperty("RoutingNumber", value);
                    this._routingNumber = value;
                    this.RaiseDataMemberChanged("RoutingNumber");
                }
            }
        }

        /// <summary>
        /// Nullable id. Null and 0 count as different values in the change check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? TmpBankId {
            get {
                return this._tmpBankId;
            }
            set {
                if ((this._tmpBankId != value)) {
                    this.RaiseDataMemberChanging("TmpBankId");
                    this.ValidateProperty("TmpBankId", value);
                    this._tmpBankId = value;
                    this.RaiseDataMemberChanged("TmpBankId");
                }
            }
        }

        /// <summary>
        /// Same nullable pattern as TmpBankId. Each setter works alone and never copies one value
        /// into the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// A null date is allowed. Going from a date to null is a change, and the comparison uses
        /// ticks, with Kind ignored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public DateTime? TransactionDate {
            get {
                return this._transactionDate;
            }
            set {
                if ((this._transactionDate != value)) {
                    this.RaiseDataMemberChanging("TransactionDate");
                    this.ValidateProperty("TransactionDate", value);
                    this._transactionDate = value;
                    this.RaiseDataMemberChanged("TransactionDate");
                }
            }
        }

        /// <summary>
        /// The capital A in the middle of the name is repeated in every notification and validation
        /// string of this setter, and all of them must keep it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? TransActionNumber {
            get {
                return this._transActionNumber;
            }
            set {
                if ((this._transActionNumber != value)) {
                    this.RaiseDataMemberChanging("TransActionNumber");
                    this.ValidateProperty("TransActionNumber", value);
                    this._transActionNumber = value;
                    this.RaiseDataMemberChanged("TransActionNumber");
                }
            }
        }

        /// <summary>
        /// No StringLength, so type text of any length passes attribute validation here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string TransactionType {
            get {
                return this._transactionType;
            }
            set {
                if ((this._transactionType != value)) {
                    this.RaiseDataMemberChanging("TransactionType");
                    this.ValidateProperty("TransactionType", value);
                    this._transactionType = value;
                    this.RaiseDataMemberChanged("TransactionType");
                }
            }
        }

        /// <summary>
        /// Like the other account-detail strings, limited to 50 characters. An over-long value
        /// leaves the field unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string TransitNumber {
            get {
                return this._transitNumber;
            }
            set {
                if ((this._transitNumber != value)) {
                    this.RaiseDataMemberChanging("TransitNumber");
                    this.ValidateProperty("TransitNumber", value);
                    this._transitNumber = value;
                    this.RaiseDataMemberChanged("TransitNumber");
                }
            }
        }

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>An object that represents the key for the current entity.</returns>
        public override object GetIdentity() {
            // Returns the database-assigned key boxed. An instance that has not been given an id
            // yet returns the int default 0.
            return this._recordId;
        }
    }
}
