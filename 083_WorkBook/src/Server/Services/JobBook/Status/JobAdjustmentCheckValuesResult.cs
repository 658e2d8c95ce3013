/*
 * Carries one flat record of job-level values as a client-side RIA Services entity keyed by
 * RecordId. The record holds nullable decimal closed-sale figures, sale totals, adjustment figures
 * and part-invoiced sale and settled figures, an int? AdjustmentType, CompId and JobId, three bool
 * flags, and Approvers, IsoCode and JobNavn strings. Every data property uses one setter sequence:
 * compare with the stored value, call the Changing hook, raise the data-member changing
 * notification, validate, store, raise the changed notification, then call the Changed hook. No
 * member derives one value from another, so every figure is exactly what was assigned, whether by
 * the data contract serializer through these setters or by calling code. GetIdentity hands
 * RecordId to the entity framework as the instance's identity.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// The 'JobAdjustmentCheckValuesResult' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed partial class JobAdjustmentCheckValuesResult : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// The constructor does no setup of its own beyond the OnCreated hook, so every field
        /// starts at its type default: null for the nullable decimals, the int? and the strings, 0
        /// for CompId, JobId and RecordId, and false for the three bool flags.
        /// </summary>
        public JobAdjustmentCheckValuesResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// The property is nullable, so null and 0 are different states. Moving the value from null
        /// to 0m passes the inequality test and raises notifications, but assigning null when it is
        /// already null does nothing.
        /// </summary>
        [DataMember()]
        public decimal? AdjustmentDifference
        {
            get
            {
                return this._adjustmentDifference;
            }
            set
            {
                // This guard makes assigning an equal value a no-op: no hook runs, no validation
                // happens and no notification is raised, so listeners only see real transitions.
                if ((this._adjustmentDifference != value))
                {
                    // The Changing hook runs first and receives the incoming value while the field
                    // still holds the old one, so an implementation can compare the two.
                    this.OnAdjustmentDifferenceChanging(value);
                    // This notification comes before the field is written, so the entity's change
                    // tracking is told about the edit while the old value is still in place.
                    this.RaiseDataMemberChanging("AdjustmentDifference");
                    // Validation checks the value before it is stored. This property carries only
                    // DataMember and no range, length or required annotation, so no annotation
                    // constraint applies to it.
                    this.ValidateProperty("AdjustmentDifference", value);
                    this._adjustmentDifference = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so handlers that read AdjustmentDifference see the updated number.
                    this.RaiseDataMemberChanged("AdjustmentDifference");
                    // The Changed hook runs last, after both notifications, so an implementation
                    // sees the value already stored.
                    this.OnAdjustmentDifferenceChanged();
                }
            }
        }

        /// <summary>
        /// The getter returns this field directly. Writing the field skips validation, the hooks
        /// and all notifications, so changes made inside the class should also go through the
        /// property to stay tracked.
        /// </summary>
        private decimal? _adjustmentDifference;

        /// <summary>
        /// Under C# partial method rules, a hook with no implementing declaration is removed
        /// together with every call to it, so these pairs cost nothing unless implemented.
        /// </summary>
        partial void OnAdjustmentDifferenceChanging(decimal? value);

        partial void OnAdjustmentDifferenceChanged();

        /// <summary>
        /// The property is an int? and not an enum, so it accepts null or any integer, and nothing
        /// in this class restricts its range.
        /// </summary>
        [DataMember()]
        public int? AdjustmentType
        {
            get
            {
                return this._adjustmentType;
            }
            set
            {
                // A nullable int compares unequal to every number when it is null. Setting 0 on a
                // fresh instance therefore counts as a change and fires the full notification
                // sequence.
                if ((this._adjustmentType != value))
                {
                    this.OnAdjustmentTypeChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentType");
                    this.ValidateProperty("AdjustmentType", value);
                    this._adjustmentType = value;
                    this.RaiseDataMemberChanged("AdjustmentType");
                    this.OnAdjustmentTypeChanged();
                }
            }
        }

        private int? _adjustmentType;

        partial void OnAdjustmentTypeChanging(int? value);

        partial void OnAdjustmentTypeChanged();

        /// <summary>
        /// The property is a plain bool that defaults to false. It cannot express an unknown state,
        /// so a freshly constructed instance reads as not requiring approval until it is set.
        /// </summary>
        [DataMember()]
        public bool ApprovalRequired
        {
            get
            {
                return this._approvalRequired;
            }
            set
            {
                // Assigning false to a fresh instance leaves the field untouched and fires
                // nothing, because false is already the default.
                if ((this._approvalRequired != value))
                {
                    this.OnApprovalRequiredChanging(value);
                    this.RaiseDataMemberChanging("ApprovalRequired");
                    this.ValidateProperty("ApprovalRequired", value);
                    this._approvalRequired = value;
                    this.RaiseDataMemberChanged("ApprovalRequired");
                    this.OnApprovalRequiredChanged();
                }
            }
        }

        private bool _approvalRequired;

        partial void OnApprovalRequiredChanging(bool value);

        partial void OnApprovalRequiredChanged();

        /// <summary>
        /// Approvers is stored as a single string. The class does no splitting or parsing of it,
        /// and null and the empty string are distinct values that the setter stores as given.
        /// </summary>
        [DataMember()]
        public string Approvers
        {
            get
            {
                return this._approvers;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive. Changing only the letter
                // case, for example from "ab" to "AB", counts as a change and raises
                // notifications.
                if ((this._approvers != value))
                {
                    this.OnApproversChanging(value);
                    this.RaiseDataMemberChanging("Approvers");
                    this.ValidateProperty("Approvers", value);
                    this._approvers = value;
                    this.RaiseDataMemberChanged("Approvers");
                    this.OnApproversChanged();
                }
            }
        }

        private string _approvers;

        partial void OnApproversChanging(string value);

        partial void OnApproversChanged();

        /// <summary>
        /// CompId is a non-nullable int that defaults to 0. It has no Key attribute, so it plays no
        /// part in GetIdentity.
        /// </summary>
        [DataMember()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        private int _compId;

        partial void OnCompIdChanging(int value);

        partial void OnCompIdChanged();

        /// <summary>
        /// This is one of several independent nullable decimal figures. No member sums or
        /// cross-checks them, so any consistency between the closed-sale figures and the totals
        /// depends on whoever fills the entity.
        /// </summary>
        [DataMember()]
        public decimal? ExpensesClosedSale
        {
            get
            {
                return this._expensesClosedSale;
            }
            set
            {
                if ((this._expensesClosedSale != value))
                {
                    this.OnExpensesClosedSaleChanging(value);
                    this.RaiseDataMemberChanging("ExpensesClosedSale");
                    this.ValidateProperty("ExpensesClosedSale", value);
                    this._expensesClosedSale = value;
                    this.RaiseDataMemberChanged("ExpensesClosedSale");
                    this.OnExpensesClosedSaleChanged();
                }
            }
        }

        private decimal? _expensesClosedSale;

        partial void OnExpensesClosedSaleChanging(decimal? value);

        partial void OnExpensesClosedSaleChanged();

        /// <summary>
        /// Decimal equality ignores trailing zeros, so replacing 2.0m with 2.00m is treated as no
        /// change, and the stored value keeps the scale it had.
        /// </summary>
        [DataMember()]
        public decimal? HoursClosedSale
        {
            get
            {
                return this._hoursClosedSale;
            }
            set
            {
                if ((this._hoursClosedSale != value))
                {
                    this.OnHoursClosedSaleChanging(value);
                    this.RaiseDataMemberChanging("HoursClosedSale");
                    this.ValidateProperty("HoursClosedSale", value);
                    this._hoursClosedSale = value;
                    this.RaiseDataMemberChanged("HoursClosedSale");
                    this.OnHoursClosedSaleChanged();
                }
            }
        }

        private decimal? _hoursClosedSale;

        partial void OnHoursClosedSaleChanging(decimal? value);

        partial void OnHoursClosedSaleChanged();

        /// <summary>
        /// Setting null after a number counts as a change, so the value can be cleared back to its
        /// initial state with full notifications.
        /// </summary>
        [DataMember()]
        public decimal? InvoiceClosedSale
        {
            get
            {
                return this._invoiceClosedSale;
            }
            set
            {
                if ((this._invoiceClosedSale != value))
                {
                    this.OnInvoiceClosedSaleChanging(value);
                    this.RaiseDataMemberChanging("InvoiceClosedSale");
                    this.ValidateProperty("InvoiceClosedSale", value);
                    this._invoiceClosedSale = value;
                    this.RaiseDataMemberChanged("InvoiceClosedSale");
                    this.OnInvoiceClosedSaleChanged();
                }
            }
        }

        private decimal? _invoiceClosedSale;

        partial void OnInvoiceClosedSaleChanging(decimal? value);

        partial void OnInvoiceClosedSaleChanged();

        /// <summary>
        /// IsoCode has no StringLength or Required annotation, so validation accepts null, empty or
        /// any length.
        /// </summary>
        [DataMember()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                // The same ordinal comparison applies here, so null to empty string is a change
                // and empty string to empty string is not.
                if ((this._isoCode != value))
                {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }

        private string _isoCode;

        partial void OnIsoCodeChanging(string value);

        partial void OnIsoCodeChanged();

        /// <summary>
        /// JobId is non-nullable here, unlike the int? JobId on JobBonus, so this record always
        /// reports some number, 0 if it was never set.
        /// </summary>
        [DataMember()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        private int _jobId;

        partial void OnJobIdChanging(int value);

        partial void OnJobIdChanged();

        /// <summary>
        /// JobNavn is a string with no annotations. Null and empty are both accepted and stored as
        /// given.
        /// </summary>
        [DataMember()]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }

        private string _jobNavn;

        partial void OnJobNavnChanging(string value);

        partial void OnJobNavnChanged();

        /// <summary>
        /// This is another independent nullable decimal. Assigning 0m where the field holds null is
        /// a change, but assigning 0m where it already holds 0.00m is not.
        /// </summary>
        [DataMember()]
        public decimal? MaterialsClosedSale
        {
            get
            {
                return this._materialsClosedSale;
            }
            set
            {
                if ((this._materialsClosedSale != value))
                {
                    this.OnMaterialsClosedSaleChanging(value);
                    this.RaiseDataMemberChanging("MaterialsClosedSale");
                    this.ValidateProperty("MaterialsClosedSale", value);
                    this._materialsClosedSale = value;
                    this.RaiseDataMemberChanged("MaterialsClosedSale");
                    this.OnMaterialsClosedSaleChanged();
                }
            }
        }

        private decimal? _materialsClosedSale;

        partial void OnMaterialsClosedSaleChanging(decimal? value);

        partial void OnMaterialsClosedSaleChanged();

        /// <summary>
        /// The New adjustments for expense, hour and material are separate fields from the matching
        /// Total adjustments. Nothing here derives one from the other or from AdjustmentDifference
        /// or TotalAdjustment.
        /// </summary>
        [DataMember()]
        public decimal? NewExpenseAdjustment
        {
            get
            {
                return this._newExpenseAdjustment;
            }
            set
            {
                if ((this._newExpenseAdjustment != value))
                {
                    this.OnNewExpenseAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("NewExpenseAdjustment");
                    this.ValidateProperty("NewExpenseAdjustment", value);
                    this._newExpenseAdjustment = value;
                    this.RaiseDataMemberChanged("NewExpenseAdjustment");
                    this.OnNewExpenseAdjustmentChanged();
                }
            }
        }

        private decimal? _newExpenseAdjustment;

        partial void OnNewExpenseAdjustmentChanging(decimal? value);

        partial void OnNewExpenseAdjustmentChanged();

        /// <summary>
        /// This field is stored independently of TotalHourAdjustment. Setting it to 5 leaves
        /// TotalHourAdjustment exactly as it was.
        /// </summary>
        [DataMember()]
        public decimal? NewHourAdjustment
        {
            get
            {
                return this._newHourAdjustment;
            }
            set
            {
                if ((this._newHourAdjustment != value))
                {
                    this.OnNewHourAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("NewHourAdjustment");
                    this.ValidateProperty("NewHourAdjustment", value);
                    this._newHourAdjustment = value;
                    this.RaiseDataMemberChanged("NewHourAdjustment");
                    this.OnNewHourAdjustmentChanged();
                }
            }
        }

        private decimal? _newHourAdjustment;

        partial void OnNewHourAdjustmentChanging(decimal? value);

        partial void OnNewHourAdjustmentChanged();

        /// <summary>
        /// The material adjustment follows the same pattern. Its value is carried as assigned, with
        /// no rounding or scale change applied by the setter.
        /// </summary>
        [DataMember()]
        public decimal? NewMaterialAdjustment
        {
            get
            {
                return this._newMaterialAdjustment;
            }
            set
            {
                if ((this._newMaterialAdjustment != value))
                {
                    this.OnNewMaterialAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("NewMaterialAdjustment");
                    this.ValidateProperty("NewMaterialAdjustment", value);
                    this._newMaterialAdjustment = value;
                    this.RaiseDataMemberChanged("NewMaterialAdjustment");
                    this.OnNewMaterialAdjustmentChanged();
                }
            }
        }

        private decimal? _newMaterialAdjustment;

        partial void OnNewMaterialAdjustmentChanging(decimal? value);

        partial void OnNewMaterialAdjustmentChanged();

        /// <summary>
        /// This flag is stored separately from ApprovalRequired, and nothing here keeps the two
        /// consistent, so every true and false combination of the two can occur on an instance.
        /// </summary>
        [DataMember()]
        public bool OnlyCurrentUserApprovalRequired
        {
            get
            {
                return this._onlyCurrentUserApprovalRequired;
            }
            set
            {
                if ((this._onlyCurrentUserApprovalRequired != value))
                {
                    this.OnOnlyCurrentUserApprovalRequiredChanging(value);
                    this.RaiseDataMemberChanging("OnlyCurrentUserApprovalRequired");
                    this.ValidateProperty("OnlyCurrentUserApprovalRequired", value);
                    this._onlyCurrentUserApprovalRequired = value;
                    this.RaiseDataMemberChanged("OnlyCurrentUserApprovalRequired");
                    this.OnOnlyCurrentUserApprovalRequiredChanged();
                }
            }
        }

        private bool _onlyCurrentUserApprovalRequired;

        partial void OnOnlyCurrentUserApprovalRequiredChanging(bool value);

        partial void OnOnlyCurrentUserApprovalRequiredChanged();

        /// <summary>
        /// RaiseAdjustmentDlg is a bool that this class only stores. No member reads it or reacts
        /// to it, and it defaults to false.
        /// </summary>
        [DataMember()]
        public bool RaiseAdjustmentDlg
        {
            get
            {
                return this._raiseAdjustmentDlg;
            }
            set
            {
                if ((this._raiseAdjustmentDlg != value))
                {
                    this.OnRaiseAdjustmentDlgChanging(value);
                    this.RaiseDataMemberChanging("RaiseAdjustmentDlg");
                    this.ValidateProperty("RaiseAdjustmentDlg", value);
                    this._raiseAdjustmentDlg = value;
                    this.RaiseDataMemberChanged("RaiseAdjustmentDlg");
                    this.OnRaiseAdjustmentDlgChanged();
                }
            }
        }

        private bool _raiseAdjustmentDlg;

        partial void OnRaiseAdjustmentDlgChanging(bool value);

        partial void OnRaiseAdjustmentDlgChanged();

        /// <summary>
        /// Key makes RecordId the identity returned by GetIdentity. Editable(false,
        /// AllowInitialValue = true) marks it read-only apart from its initial value, and
        /// RoundtripOriginal keeps its original value for the round trip back to the server.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // The same no-op rule applies to the key: assigning the current RecordId again
                // skips validation and notification entirely.
                if ((this._recordId != value))
                {
                    // Unlike the data-member setters, the key setter validates before the Changing
                    // hook, so the Editable and other checks on the key run before any hook sees
                    // the new value.
                    this.ValidateProperty("RecordId", value);
                    this.OnRecordIdChanging(value);
                    this._recordId = value;
                    // Only a plain property-changed notification is raised here, not the
                    // RaiseDataMemberChanging and RaiseDataMemberChanged pair the other properties
                    // use, so setting the key follows a different notification path from data
                    // edits.
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        private int _recordId;

        partial void OnRecordIdChanging(int value);

        partial void OnRecordIdChanged();

        /// <summary>
        /// TotalAdjustment is stored as assigned. If the three Total adjustments held 1, 2 and 3,
        /// this field would still report its own assigned value and not 6.
        /// </summary>
        [DataMember()]
        public decimal? TotalAdjustment
        {
            get
            {
                return this._totalAdjustment;
            }
            set
            {
                if ((this._totalAdjustment != value))
                {
                    this.OnTotalAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("TotalAdjustment");
                    this.ValidateProperty("TotalAdjustment", value);
                    this._totalAdjustment = value;
                    this.RaiseDataMemberChanged("TotalAdjustment");
                    this.OnTotalAdjustmentChanged();
                }
            }
        }

        private decimal? _totalAdjustment;

        partial void OnTotalAdjustmentChanging(decimal? value);

        partial void OnTotalAdjustmentChanged();

        /// <summary>
        /// TotalExpendituresSale is a separate field from TotalExpenseSale below. The class links
        /// the two in no way, so they can differ freely.
        /// </summary>
        [DataMember()]
        public decimal? TotalExpendituresSale
        {
            get
            {
                return this._totalExpendituresSale;
            }
            set
            {
                if ((this._totalExpendituresSale != value))
                {
                    this.OnTotalExpendituresSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalExpendituresSale");
                    this.ValidateProperty("TotalExpendituresSale", value);
                    this._totalExpendituresSale = value;
                    this.RaiseDataMemberChanged("TotalExpendituresSale");
                    this.OnTotalExpendituresSaleChanged();
                }
            }
        }

        private decimal? _totalExpendituresSale;

        partial void OnTotalExpendituresSaleChanging(decimal? value);

        partial void OnTotalExpendituresSaleChanged();

        /// <summary>
        /// TotalExpenseAdjustment is independent of NewExpenseAdjustment. Neither setter touches
        /// the other field.
        /// </summary>
        [DataMember()]
        public decimal? TotalExpenseAdjustment
        {
            get
            {
                return this._totalExpenseAdjustment;
            }
            set
            {
                if ((this._totalExpenseAdjustment != value))
                {
                    this.OnTotalExpenseAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("TotalExpenseAdjustment");
                    this.ValidateProperty("TotalExpenseAdjustment", value);
                    this._totalExpenseAdjustment = value;
                    this.RaiseDataMemberChanged("TotalExpenseAdjustment");
                    this.OnTotalExpenseAdjustmentChanged();
                }
            }
        }

        private decimal? _totalExpenseAdjustment;

        partial void OnTotalExpenseAdjustmentChanging(decimal? value);

        partial void OnTotalExpenseAdjustmentChanged();

        /// <summary>
        /// This is a nullable decimal total with the standard guarded setter. Null means no value
        /// was assigned, which differs from an assigned zero.
        /// </summary>
        [DataMember()]
        public decimal? TotalExpenseSale
        {
            get
            {
                return this._totalExpenseSale;
            }
            set
            {
                if ((this._totalExpenseSale != value))
                {
                    this.OnTotalExpenseSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalExpenseSale");
                    this.ValidateProperty("TotalExpenseSale", value);
                    this._totalExpenseSale = value;
                    this.RaiseDataMemberChanged("TotalExpenseSale");
                    this.OnTotalExpenseSaleChanged();
                }
            }
        }

        private decimal? _totalExpenseSale;

        partial void OnTotalExpenseSaleChanging(decimal? value);

        partial void OnTotalExpenseSaleChanged();

        /// <summary>
        /// The hour adjustment total follows the same pattern. Its Changing hook sees the old field
        /// value and the proposed value together.
        /// </summary>
        [DataMember()]
        public decimal? TotalHourAdjustment
        {
            get
            {
                return this._totalHourAdjustment;
            }
            set
            {
                if ((this._totalHourAdjustment != value))
                {
                    this.OnTotalHourAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("TotalHourAdjustment");
                    this.ValidateProperty("TotalHourAdjustment", value);
                    this._totalHourAdjustment = value;
                    this.RaiseDataMemberChanged("TotalHourAdjustment");
                    this.OnTotalHourAdjustmentChanged();
                }
            }
        }

        private decimal? _totalHourAdjustment;

        partial void OnTotalHourAdjustmentChanging(decimal? value);

        partial void OnTotalHourAdjustmentChanged();

        /// <summary>
        /// TotalHourSale is stored independently of HoursClosedSale. The class does no arithmetic
        /// between sale and closed-sale figures.
        /// </summary>
        [DataMember()]
        public decimal? TotalHourSale
        {
            get
            {
                return this._totalHourSale;
            }
            set
            {
                if ((this._totalHourSale != value))
                {
                    this.OnTotalHourSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalHourSale");
                    this.ValidateProperty("TotalHourSale", value);
                    this._totalHourSale = value;
                    this.RaiseDataMemberChanged("TotalHourSale");
                    this.OnTotalHourSaleChanged();
                }
            }
        }

        private decimal? _totalHourSale;

        partial void OnTotalHourSaleChanging(decimal? value);

        partial void OnTotalHourSaleChanged();

        /// <summary>
        /// The material adjustment total is stored as given. Negative values pass, because no Range
        /// annotation constrains it.
        /// </summary>
        [DataMember()]
        public decimal? TotalMaterialAdjustment
        {
            get
            {
                return this._totalMaterialAdjustment;
            }
            set
            {
                if ((this._totalMaterialAdjustment != value))
                {
                    this.OnTotalMaterialAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("TotalMaterialAdjustment");
                    this.ValidateProperty("TotalMaterialAdjustment", value);
                    this._totalMaterialAdjustment = value;
                    this.RaiseDataMemberChanged("TotalMaterialAdjustment");
                    this.OnTotalMaterialAdjustmentChanged();
                }
            }
        }

        private decimal? _totalMaterialAdjustment;

        partial void OnTotalMaterialAdjustmentChanging(decimal? value);

        partial void OnTotalMaterialAdjustmentChanged();

        /// <summary>
        /// The material sale total has the same semantics as the other nullable totals: its default
        /// is null, and equality is by decimal value.
        /// </summary>
        [DataMember()]
        public decimal? TotalMaterialSale
        {
            get
            {
                return this._totalMaterialSale;
            }
            set
            {
                if ((this._totalMaterialSale != value))
                {
                    this.OnTotalMaterialSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalMaterialSale");
                    this.ValidateProperty("TotalMaterialSale", value);
                    this._totalMaterialSale = value;
                    this.RaiseDataMemberChanged("TotalMaterialSale");
                    this.OnTotalMaterialSaleChanged();
                }
            }
        }

        private decimal? _totalMaterialSale;

        partial void OnTotalMaterialSaleChanging(decimal? value);

        partial void OnTotalMaterialSaleChanged();

        /// <summary>
        /// The part-invoiced figures are eight independent nullable decimals: a Sale and a Settled
        /// value for expense, hour and material, plus overall values. A gap such as 100 sale
        /// against 60 settled is not computed here and must be derived by the consumer.
        /// </summary>
        [DataMember()]
        public decimal? TotalPartInvExpenseSale
        {
            get
            {
                return this._totalPartInvExpenseSale;
            }
            set
            {
                if ((this._totalPartInvExpenseSale != value))
                {
                    this.OnTotalPartInvExpenseSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalPartInvExpenseSale");
                    this.ValidateProperty("TotalPartInvExpenseSale", value);
                    this._totalPartInvExpenseSale = value;
                    this.RaiseDataMemberChanged("TotalPartInvExpenseSale");
                    this.OnTotalPartInvExpenseSaleChanged();
                }
            }
        }

        private decimal? _totalPartInvExpenseSale;

        partial void OnTotalPartInvExpenseSaleChanging(decimal? value);

        partial void OnTotalPartInvExpenseSaleChanged();

        /// <summary>
        /// The settled counterpart of TotalPartInvExpenseSale has no link to it. Setting one never
        /// updates the other.
        /// </summary>
        [DataMember()]
        public decimal? TotalPartInvExpenseSettled
        {
            get
            {
                return this._totalPartInvExpenseSettled;
            }
            set
            {
                if ((this._totalPartInvExpenseSettled != value))
                {
                    this.OnTotalPartInvExpenseSettledChanging(value);
                    this.RaiseDataMemberChanging("TotalPartInvExpenseSettled");
                    this.ValidateProperty("TotalPartInvExpenseSettled", value);
                    this._totalPartInvExpenseSettled = value;
                    this.RaiseDataMemberChanged("TotalPartInvExpenseSettled");
                    this.OnTotalPartInvExpenseSettledChanged();
                }
            }
        }

        private decimal? _totalPartInvExpenseSettled;

        partial void OnTotalPartInvExpenseSettledChanging(decimal? value);

        partial void OnTotalPartInvExpenseSettledChanged();

        [DataMember()]
        public decimal? TotalPartInvHourSale
        {
            get
            {
                return this._totalPartInvHourSale;
            }
            set
            {
                if ((this._totalPartInvHourSale != value))
                {
                    this.OnTotalPartInvHourSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalPartInvHourSale");
                    this.ValidateProperty("TotalPartInvHourSale", value);
                    this._totalPartInvHourSale = value;
                    this.RaiseDataMemberChanged("TotalPartInvHourSale");
                    this.OnTotalPartInvHourSaleChanged();
                }
            }
        }

        private decimal? _totalPartInvHourSale;

        partial void OnTotalPartInvHourSaleChanging(decimal? value);

        partial void OnTotalPartInvHourSaleChanged();

        /// <summary>
        /// The hour settled value follows the same guarded setter. Assigning the value it already
        /// holds raises nothing.
        /// </summary>
        [DataMember()]
        public decimal? TotalPartInvHourSettled
        {
            get
            {
                return this._totalPartInvHourSettled;
            }
            set
            {
                if ((this._totalPartInvHourSettled != value))
                {
                    this.OnTotalPartInvHourSettledChanging(value);
                    this.RaiseDataMemberChanging("TotalPartInvHourSettled");
                    this.ValidateProperty("TotalPartInvHourSettled", value);
                    this._totalPartInvHourSettled = value;
                    this.RaiseDataMemberChanged("TotalPartInvHourSettled");
                    this.OnTotalPartInvHourSettledChanged();
                }
            }
        }

        private decimal? _totalPartInvHourSettled;

        partial void OnTotalPartInvHourSettledChanging(decimal? value);

        partial void OnTotalPartInvHourSettledChanged();

        [DataMember()]
        public decimal? TotalPartInvMaterialSale
        {
            get
            {
                return this._totalPartInvMaterialSale;
            }
            set
            {
                if ((this._totalPartInvMaterialSale != value))
                {
                    this.OnTotalPartInvMaterialSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalPartInvMaterialSale");
                    this.ValidateProperty("TotalPartInvMaterialSale", value);
                    this._totalPartInvMaterialSale = value;
                    this.RaiseDataMemberChanged("TotalPartInvMaterialSale");
                    this.OnTotalPartInvMaterialSaleChanged();
                }
            }
        }

        private decimal? _totalPartInvMaterialSale;

        partial void OnTotalPartInvMaterialSaleChanging(decimal? value);

        partial void OnTotalPartInvMaterialSaleChanged();

        [DataMember()]
        public decimal? TotalPartInvMaterialSettled
        {
            get
            {
                return this._totalPartInvMaterialSettled;
            }
            set
            {
                if ((this._totalPartInvMaterialSettled != value))
                {
                    this.OnTotalPartInvMaterialSettledChanging(value);
                    this.RaiseDataMemberChanging("TotalPartInvMaterialSettled");
                    this.ValidateProperty("TotalPartInvMaterialSettled", value);
                    this._totalPartInvMaterialSettled = value;
                    this.RaiseDataMemberChanged("TotalPartInvMaterialSettled");
                    this.OnTotalPartInvMaterialSettledChanged();
                }
            }
        }

        private decimal? _totalPartInvMaterialSettled;

        partial void OnTotalPartInvMaterialSettledChanging(decimal? value);

        partial void OnTotalPartInvMaterialSettledChanged();

        /// <summary>
        /// TotalPartInvSale is the overall part-invoiced sale and is stored directly. If the
        /// expense, hour and material sale fields held 10, 20 and 30, this field would still report
        /// whatever was assigned, not 60.
        /// </summary>
        [DataMember()]
        public decimal? TotalPartInvSale
        {
            get
            {
                return this._totalPartInvSale;
            }
            set
            {
                if ((this._totalPartInvSale != value))
                {
                    this.OnTotalPartInvSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalPartInvSale");
                    this.ValidateProperty("TotalPartInvSale", value);
                    this._totalPartInvSale = value;
                    this.RaiseDataMemberChanged("TotalPartInvSale");
                    this.OnTotalPartInvSaleChanged();
                }
            }
        }

        private decimal? _totalPartInvSale;

        partial void OnTotalPartInvSaleChanging(decimal? value);

        partial void OnTotalPartInvSaleChanged();

        /// <summary>
        /// TotalPartInvSettled is the overall settled figure and is stored directly, like
        /// TotalPartInvSale, with no aggregation of its category fields.
        /// </summary>
        [DataMember()]
        public decimal? TotalPartInvSettled
        {
            get
            {
                return this._totalPartInvSettled;
            }
            set
            {
                if ((this._totalPartInvSettled != value))
                {
                    this.OnTotalPartInvSettledChanging(value);
                    this.RaiseDataMemberChanging("TotalPartInvSettled");
                    this.ValidateProperty("TotalPartInvSettled", value);
                    this._totalPartInvSettled = value;
                    this.RaiseDataMemberChanged("TotalPartInvSettled");
                    this.OnTotalPartInvSettledChanged();
                }
            }
        }

        private decimal? _totalPartInvSettled;

        partial void OnTotalPartInvSettledChanging(decimal? value);

        partial void OnTotalPartInvSettledChanged();

        /// <summary>
        /// GetIdentity returns RecordId boxed as object, so instances are matched by key. Two
        /// instances both holding RecordId 7 give equal identities, and an instance whose key was
        /// never set reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this.RecordId;
        }
    }
}
