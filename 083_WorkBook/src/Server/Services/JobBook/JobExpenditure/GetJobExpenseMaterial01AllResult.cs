/*
 * Carries one detail row of material expense data as a client-side Entity keyed by JobMatExpId:
 * employee and activity text, dates, quantity, cost and sale values with their totals, and invoice
 * and settlement fields. Every property has the same setter shape: skip when the value is
 * unchanged, run ValidateProperty, store, then raise PropertyChanged. No setter uses the
 * RaiseDataMemberChanging and RaiseDataMemberChanged pair. Every property is marked
 * Editable(false) and ReadOnly(true), and only the key allows an initial value. Each property has
 * a distinct ColumnDisplayIndex from 0 to 20, and GetIdentity returns the key field.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;


    /// <summary>
    /// Entity class GetJobExpenseMaterial01AllResult.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseMaterial01AllResult : Entity {

        private string _actTxt;

        private string _approvalStatusDescr;

        private string _approvelIcon;

        /// <summary>
        /// The decimal fields are nullable, and the lifted != in their setters treats null and 0 as
        /// different, so 0 replacing null raises PropertyChanged.
        /// </summary>
        private Nullable<decimal> _cost;

        private Nullable<decimal> _costTotal;

        private string _currencyCode;

        private bool _doInvoice;

        private string _empName;

        private Nullable<decimal> _invoiceAmount;

        private bool _isSettled;

        private Nullable<int> _jobID;

        private int _jobMatExpId;

        private Nullable<int> _journNo;

        private Nullable<System.DateTime> _matDate;

        private string _matDescription;

        private string _matSuppText;

        private System.DateTime _postDate;

        private Nullable<decimal> _qty;

        private System.DateTime _regDate;

        private Nullable<decimal> _sale;

        private Nullable<decimal> _saleTotal;

        /// <summary>
        /// The constructor sets nothing, so each field starts at its default: null for strings and
        /// nullables, false for the two flags, 0 for the key and DateTime.MinValue for PostDate and
        /// RegDate.
        /// </summary>
        public GetJobExpenseMaterial01AllResult() {
        }

        /// <summary>
        /// Display indexes order the columns as ApprovelIcon 0, EmpName 1, MatDate 2,
        /// MatDescription 3, MatSuppText 4, ActTxt 5. Quantity, currency and money columns take 6
        /// to 11, RegDate and PostDate take 12 and 13, and JournNo, DoInvoice, InvoiceAmount and
        /// IsSettled take 14 to 17.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
        [ReadOnly(true)]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                // String != compares content by ordinal, so assigning an equal string from another
                // instance raises nothing, but a change of letter case does.
                if ((this._actTxt != value)) {
                    // ValidateProperty receives the incoming value before the field is written, so
                    // it checks the candidate rather than the current value.
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaisePropertyChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// ApprovalStatusDescr is one of the three ColumnVisible(false) members, with JobID and
        /// JobMatExpId, and the three hold the last display indexes, 18 to 20.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(20)]
        [ColumnHeader("IDS_COLUMNHEADER_APPROVALSTATUSDESCR")]
        [ColumnVisible(false)]
        [Editable(false)]
        [ReadOnly(true)]
        public string ApprovalStatusDescr {
            get {
                return this._approvalStatusDescr;
            }
            set {
                if ((this._approvalStatusDescr != value)) {
                    this.ValidateProperty("ApprovalStatusDescr", value);
                    this._approvalStatusDescr = value;
                    this.RaisePropertyChanged("ApprovalStatusDescr");
                }
            }
        }

        /// <summary>
        /// ApprovelIcon has no ColumnHeader key; its column is described instead by the
        /// StatusHeader style and the IconTemplate template name.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(0)]
        [ColumnHeaderStyle("StatusHeader")]
        [Editable(false)]
        [ReadOnly(true)]
        [TemplateColumn("IconTemplate")]
        public string ApprovelIcon {
            get {
                return this._approvelIcon;
            }
            set {
                if ((this._approvelIcon != value)) {
                    this.ValidateProperty("ApprovelIcon", value);
                    this._approvelIcon = value;
                    this.RaisePropertyChanged("ApprovelIcon");
                }
            }
        }

        /// <summary>
        /// DecimalColumn marks six members: Qty, Cost, Sale, CostTotal, SaleTotal and
        /// InvoiceAmount.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_COST")]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> Cost {
            get {
                return this._cost;
            }
            set {
                // Decimal equality ignores trailing zeros. If 2.5 is stored, assigning 2.50
                // compares equal, so the old scale stays and no event fires.
                if ((this._cost != value)) {
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> CostTotal {
            get {
                return this._costTotal;
            }
            set {
                if ((this._costTotal != value)) {
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }

        /// <summary>
        /// Like ApprovelIcon, CurrencyCode carries a ColumnHeaderStyle name rather than a
        /// ColumnHeader key.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(7)]
        [ColumnHeaderStyle("CurrencyHeader")]
        [Editable(false)]
        [ReadOnly(true)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(15)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICE")]
        [Editable(false)]
        [ReadOnly(true)]
        public bool DoInvoice {
            get {
                return this._doInvoice;
            }
            set {
                // The bool compare is exact, so setting false on a new row, where the field
                // already defaults to false, raises nothing.
                if ((this._doInvoice != value)) {
                    this.ValidateProperty("DoInvoice", value);
                    this._doInvoice = value;
                    this.RaisePropertyChanged("DoInvoice");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
        [Editable(false)]
        [ReadOnly(true)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaisePropertyChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// InvoiceAmount sits at index 16, between DoInvoice at 15 and IsSettled at 17, and its
        /// setter does not read DoInvoice.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(16)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICEAMOUNT")]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> InvoiceAmount {
            get {
                return this._invoiceAmount;
            }
            set {
                if ((this._invoiceAmount != value)) {
                    this.ValidateProperty("InvoiceAmount", value);
                    this._invoiceAmount = value;
                    this.RaisePropertyChanged("InvoiceAmount");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(17)]
        [ColumnHeader("IDS_COLUMNHEADER_SETTLED")]
        [Editable(false)]
        [ReadOnly(true)]
        public bool IsSettled {
            get {
                return this._isSettled;
            }
            set {
                if ((this._isSettled != value)) {
                    this.ValidateProperty("IsSettled", value);
                    this._isSettled = value;
                    this.RaisePropertyChanged("IsSettled");
                }
            }
        }

        /// <summary>
        /// JobID is nullable and hidden, and it plays no part in identity, which rests on
        /// JobMatExpId alone.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(18)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBID23")]
        [ColumnVisible(false)]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobMatExpId is the sole Key. It is also the only member here whose Editable attribute
        /// allows an initial value, and it is marked RoundtripOriginal.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(19)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBMATEXPID")]
        [ColumnVisible(false)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public int JobMatExpId {
            get {
                return this._jobMatExpId;
            }
            set {
                // A new entity holds 0 here, so assigning 0 raises nothing. Assigning 15 runs
                // validation, stores 15 and raises PropertyChanged for JobMatExpId.
                if ((this._jobMatExpId != value)) {
                    this.ValidateProperty("JobMatExpId", value);
                    this._jobMatExpId = value;
                    this.RaisePropertyChanged("JobMatExpId");
                }
            }
        }

        /// <summary>
        /// JournNo is a nullable int at index 14, and the setter treats null and 0 as different
        /// values.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_JOURNALNO")]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<int> JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaisePropertyChanged("JournNo");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_DATE")]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<System.DateTime> MatDate {
            get {
                return this._matDate;
            }
            set {
                // Nullable DateTime comparison checks HasValue and then ticks but ignores Kind.
                // Equal ticks with a different Kind count as unchanged, and the old Kind is kept.
                if ((this._matDate != value)) {
                    this.ValidateProperty("MatDate", value);
                    this._matDate = value;
                    this.RaisePropertyChanged("MatDate");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_DESCRIPTION")]
        [Editable(false)]
        [ReadOnly(true)]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                if ((this._matDescription != value)) {
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaisePropertyChanged("MatDescription");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_MATSUPPTEXT")]
        [Editable(false)]
        [ReadOnly(true)]
        public string MatSuppText {
            get {
                return this._matSuppText;
            }
            set {
                if ((this._matSuppText != value)) {
                    this.ValidateProperty("MatSuppText", value);
                    this._matSuppText = value;
                    this.RaisePropertyChanged("MatSuppText");
                }
            }
        }

        /// <summary>
        /// PostDate at 13 follows RegDate at 12. Both are plain DateTime, so an unset date cannot
        /// be null and appears as the MinValue default.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTDATE2")]
        [Editable(false)]
        [ReadOnly(true)]
        public System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaisePropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// Qty, Cost and Sale sit at indexes 6, 8 and 9, with CurrencyCode at 7 between the
        /// quantity and the money columns.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_QTY")]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> Qty {
            get {
                return this._qty;
            }
            set {
                if ((this._qty != value)) {
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaisePropertyChanged("Qty");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_REGDATE2")]
        [Editable(false)]
        [ReadOnly(true)]
        public System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaisePropertyChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// Sale and SaleTotal are separate stored values. The entity computes neither from Qty nor
        /// from each other, and only keeps what it is given.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_SALE")]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> Sale {
            get {
                return this._sale;
            }
            set {
                if ((this._sale != value)) {
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaisePropertyChanged("Sale");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> SaleTotal {
            get {
                return this._saleTotal;
            }
            set {
                if ((this._saleTotal != value)) {
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed JobMatExpId alone, matching the single Key member, so two rows
        /// with the same id share identity whatever their other values.
        /// </summary>
        public override object GetIdentity() {
            return this._jobMatExpId;
        }
    }
}
