/*
 * Holds one personal expense entry row returned by the admin follow-up procedure, shaped as a RIA
 * Services entity keyed by RecID. One partial declaration supplies that key through a metadata
 * class. The other maps each result column to a field through ColumnAttribute Storage names and
 * wraps it in a property whose setter acts only on a changed value, calling the matching Changing
 * and Changed hooks around the store. ReceiptFile stands apart as an auto-property with no Storage
 * and no hooks. The domain service sorts these rows by ApprovalStatus and EmpName, and on update
 * writes ReceiptFile back to dbo.ExpenseEntry by RecID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    [MetadataTypeAttribute(typeof(GetAdminFollowUpPersonalExpenseEntryResult.GetAdminFollowUpPersonalExpenseEntryResultMetaData))]
    public partial class GetAdminFollowUpPersonalExpenseEntryResult
    {

        /// <summary>
        /// Matching is by member name, so this object-typed RecID lends its [Key] to the int RecID
        /// below.
        /// </summary>
        internal sealed class GetAdminFollowUpPersonalExpenseEntryResultMetaData
        {
            /// <summary>
            /// RecID is the value the domain service's update uses in its WHERE clause. An entry
            /// sent back must keep the RecID it was loaded with, or the receipt file is written to
            /// another row or to none.
            /// </summary>
            [Key()]
            public object RecID { get; set; }
        }
    }

    public partial class GetAdminFollowUpPersonalExpenseEntryResult
    {
        public GetAdminFollowUpPersonalExpenseEntryResult()
        {
            // OnCreated runs once per instance, before LINQ to SQL or a caller sets any member.
            this.OnCreated();
        }

        /// <summary>
        /// The fields are filled directly through their Storage names when rows are read, so the
        /// hooks fire only for later assignments through the properties.
        /// </summary>
        private int _RecID;

        private System.Nullable<int> _ApprovalStatus;

        private string _ApprovalStatusText;

        private string _ApprovelIcon;

        private string _EmpName;

        private string _CustName;

        private System.Nullable<int> _JobID;

        private string _JobName;

        private string _ExpenseDescription;

        private string _CurrencyCode;

        private System.Nullable<decimal> _CurrencyAmount;

        private string _HasApproved;

        private string _HasNotApproved;

        private System.Nullable<System.DateTime> _RejectDate;

        private string _RejectedByEmpName;

        private string _RejectComment;

        private string _VoucherNumber;

        /// <summary>
        /// NOT NULL on RecID matches its non-nullable int; every other mapped member here is
        /// Nullable or a string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", DbType="Int NOT NULL")]
        public int RecID
        {
            get
            {
                return this._RecID;
            }
            set
            {
                // Re-assigning the same RecID does nothing. A new value runs OnRecIDChanging with
                // that value, stores it, then runs OnRecIDChanged.
                if ((this._RecID != value))
                {
                    this.OnRecIDChanging(value);
                    this._RecID = value;
                    this.OnRecIDChanged();
                }
            }
        }

        /// <summary>
        /// ApprovalStatus is the domain service's first sort key for these rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
        public System.Nullable<int> ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                // With the lifted != on int?, going from null to 2 is a change, but null to null
                // is not.
                if ((this._ApprovalStatus != value))
                {
                    this.OnApprovalStatusChanging(value);
                    this._ApprovalStatus = value;
                    this.OnApprovalStatusChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatusText", DbType="NVarChar(MAX)")]
        public string ApprovalStatusText
        {
            get
            {
                return this._ApprovalStatusText;
            }
            set
            {
                if ((this._ApprovalStatusText != value))
                {
                    this.OnApprovalStatusTextChanging(value);
                    this._ApprovalStatusText = value;
                    this.OnApprovalStatusTextChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovelIcon", DbType="nvarchar(100)")]
        public string ApprovelIcon
        {
            get
            {
                return this._ApprovelIcon;
            }
            set
            {
                if ((this._ApprovelIcon != value))
                {
                    this.OnApprovelIconChanging(value);
                    this._ApprovelIcon = value;
                    this.OnApprovelIconChanged();
                }
            }
        }

        /// <summary>
        /// EmpName is the service's second sort key and breaks ties within one ApprovalStatus.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255)")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.OnEmpNameChanging(value);
                    this._EmpName = value;
                    this.OnEmpNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this.OnCustNameChanging(value);
                    this._CustName = value;
                    this.OnCustNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this.OnJobIDChanging(value);
                    this._JobID = value;
                    this.OnJobIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255)")]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.OnJobNameChanging(value);
                    this._JobName = value;
                    this.OnJobNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseDescription", DbType="NVarChar(1000)")]
        public string ExpenseDescription
        {
            get
            {
                return this._ExpenseDescription;
            }
            set
            {
                if ((this._ExpenseDescription != value))
                {
                    this.OnExpenseDescriptionChanging(value);
                    this._ExpenseDescription = value;
                    this.OnExpenseDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// CurrencyCode and CurrencyAmount are separate columns; nothing here converts the amount
        /// or checks that a code is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this._CurrencyCode = value;
                    this.OnCurrencyCodeChanged();
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) keeps two decimals in the column, so a value read from it, such as 12.50,
        /// has scale 2. The setter's != ignores scale, so 12.5 over 12.50 raises no hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CurrencyAmount
        {
            get
            {
                return this._CurrencyAmount;
            }
            set
            {
                if ((this._CurrencyAmount != value))
                {
                    this.OnCurrencyAmountChanging(value);
                    this._CurrencyAmount = value;
                    this.OnCurrencyAmountChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasApproved", DbType="NVarChar(MAX)")]
        public string HasApproved
        {
            get
            {
                return this._HasApproved;
            }
            set
            {
                if ((this._HasApproved != value))
                {
                    this.OnHasApprovedChanging(value);
                    this._HasApproved = value;
                    this.OnHasApprovedChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasNotApproved", DbType="NVarChar(MAX)")]
        public string HasNotApproved
        {
            get
            {
                return this._HasNotApproved;
            }
            set
            {
                if ((this._HasNotApproved != value))
                {
                    this.OnHasNotApprovedChanging(value);
                    this._HasNotApproved = value;
                    this.OnHasNotApprovedChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._RejectDate;
            }
            set
            {
                // Nullable<DateTime> != compares both HasValue and the ticks, so a shift of one
                // millisecond counts as a change.
                if ((this._RejectDate != value))
                {
                    this.OnRejectDateChanging(value);
                    this._RejectDate = value;
                    this.OnRejectDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectedByEmpName", DbType="NVarChar(255)")]
        public string RejectedByEmpName
        {
            get
            {
                return this._RejectedByEmpName;
            }
            set
            {
                if ((this._RejectedByEmpName != value))
                {
                    this.OnRejectedByEmpNameChanging(value);
                    this._RejectedByEmpName = value;
                    this.OnRejectedByEmpNameChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) puts no length bound on the column, unlike the fixed widths on the
        /// neighbouring members.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectComment", DbType="NVarChar(MAX)")]
        public string RejectComment
        {
            get
            {
                return this._RejectComment;
            }
            set
            {
                if ((this._RejectComment != value))
                {
                    this.OnRejectCommentChanging(value);
                    this._RejectComment = value;
                    this.OnRejectCommentChanged();
                }
            }
        }

        /// <summary>
        /// VoucherNumber is capped at 50 characters by its DbType only; the setter itself does not
        /// check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(50)")]
        public string VoucherNumber
        {
            get
            {
                return this._VoucherNumber;
            }
            set
            {
                if ((this._VoucherNumber != value))
                {
                    this.OnVoucherNumberChanging(value);
                    this._VoucherNumber = value;
                    this.OnVoucherNumberChanged();
                }
            }
        }

        /// <summary>
        /// With no Storage, LINQ to SQL sets ReceiptFile through this auto-property, and no
        /// Changing or Changed hook exists for it. The service's update method reads it to write
        /// dbo.ExpenseEntry.ReceiptFile, so this is the one member whose client edits reach the
        /// database. NVarChar(250) is its declared width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(250)")]
        public string ReceiptFile { get; set; }

        /// <summary>
        /// Hooks are declared only for the seventeen Storage-mapped properties; ReceiptFile has
        /// none. A partial void method without a body is removed along with each call to it, so
        /// these hooks cost nothing until they are implemented.
        /// </summary>
        partial void OnCreated();
        partial void OnRecIDChanging(int value);
        partial void OnRecIDChanged();
        partial void OnApprovalStatusChanging(System.Nullable<int> value);
        partial void OnApprovalStatusChanged();
        partial void OnApprovalStatusTextChanging(string value);
        partial void OnApprovalStatusTextChanged();
        partial void OnApprovelIconChanging(string value);
        partial void OnApprovelIconChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnJobIDChanging(System.Nullable<int> value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnExpenseDescriptionChanging(string value);
        partial void OnExpenseDescriptionChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCurrencyAmountChanging(System.Nullable<decimal> value);
        partial void OnCurrencyAmountChanged();
        partial void OnHasApprovedChanging(string value);
        partial void OnHasApprovedChanged();
        partial void OnHasNotApprovedChanging(string value);
        partial void OnHasNotApprovedChanged();
        partial void OnRejectDateChanging(System.Nullable<System.DateTime> value);
        partial void OnRejectDateChanged();
        partial void OnRejectedByEmpNameChanging(string value);
        partial void OnRejectedByEmpNameChanged();
        partial void OnRejectCommentChanging(string value);
        partial void OnRejectCommentChanged();
        partial void OnVoucherNumberChanging(string value);
        partial void OnVoucherNumberChanged();
    }
}
