/*
 * Maps each row of dbo.ArpTransVw to a LINQ to SQL entity with one property per column, each
 * backed by a private field named in its Storage setting. When LINQ to SQL loads a row it writes
 * those fields directly, so loading raises no events, and only code that assigns a property runs
 * the setter. Each setter compares the new value with the field and acts only when they differ: it
 * raises PropertyChanging, stores the value, then raises PropertyChanged with the property name.
 * The DataContext listens to PropertyChanging to copy the original values before the first change,
 * which is how SubmitChanges later finds what to update.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// The Table attribute binds this class to dbo.ArpTransVw, so a DataContext serves its rows
    /// through GetTable&lt;ArpTransVw&gt;(). Only members that carry a Column attribute take part
    /// in queries and updates, and in this class that is every public property.
    /// </summary>
    [Table(Name = "dbo.ArpTransVw")]
    public class ArpTransVw : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One args instance is built once and shared by every setter, so raising PropertyChanging
        /// allocates nothing. It names no property, so a listener learns which property changed
        /// only from the PropertyChanged event that follows.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The fields hold the column values. Until a row is loaded or a setter runs, each keeps
        /// its type's default: 0, null, false or DateTime.MinValue.
        /// </summary>
        private int _ArpTransId;

        private int _ArpAccId;

        private int _CompId;

        /// <summary>
        /// Nullable fields back the columns declared without NOT NULL, and a null here is written
        /// to the database as SQL NULL.
        /// </summary>
        private System.Nullable<int> _RefType;

        private System.Nullable<int> _RefId;

        /// <summary>
        /// _TransDate and _DueDate are plain DateTime, so a fresh instance holds DateTime.MinValue.
        /// That value lies below the smallest value the SQL datetime type accepts, so both must be
        /// given real values before the row is written.
        /// </summary>
        private System.DateTime _TransDate;

        private string _VouchNo;

        private System.DateTime _DueDate;

        private System.Nullable<int> _CurrencyID;

        private string _CurrencyName;

        private string _CurrencyCode;

        private decimal _OrgAmtCurr;

        private decimal _OrgAmt;

        private System.Nullable<System.DateTime> _PostDate;

        private int _JournNo;

        private int _ArpTransType;

        private string _ExtDocNo;

        private System.Nullable<int> _PayModeId;

        private System.Nullable<int> _PayMethodId;

        private string _PayCreditorNum;

        private string _PayIdentifyingNum;

        private string _PaymentInfo;

        private string _BankRegNo;

        private string _BankAccNo;

        private string _SwiftNo;

        private string _IbanNo;

        private string _PayText;

        private System.Nullable<int> _PayModeDtlId_OLD;

        private string _Txt;

        private bool _PaymentOnHold;

        private string _PaymentOnHoldComment;

        private System.Nullable<int> _PaymentOnHoldStat;

        private System.Nullable<int> _PaymentOnHoldUserId;

        private System.Nullable<int> _JournalEntryId;

        private System.Nullable<int> _ArpEqCostId;

        private string _ArpEqCostTitle;

        private System.Nullable<decimal> _RemAmt;

        private System.Nullable<decimal> _RemainingAmt;

        private System.Nullable<System.DateTime> _EqualisedPer;

        private System.Nullable<int> _DeliveryArpAccId;

        private System.Nullable<decimal> _RemAmtCurr;

        private string _CompName;

        private string _ChequeNo;

        private System.Nullable<System.DateTime> _ChequeDate;

        private string _ChequeComment;

        private int _SubInvoice;

        private string _VoucherFileName;

        private System.Nullable<bool> _AllowPaymentEdit;
        /// <summary>
        /// The constructor sets nothing, so every property starts at its type's default. LINQ to
        /// SQL needs a parameterless constructor to create instances when it materializes query
        /// results.
        /// </summary>
        public ArpTransVw()
        {
        }

        /// <summary>
        /// IsPrimaryKey makes ArpTransId the only key member. LINQ to SQL uses it to keep one
        /// tracked instance per row in its identity cache and to find the row for updates and
        /// deletes. Without any key member, the DataContext would treat the entity as read-only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpTransId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ArpTransId
        {
            // The getter returns the field as it is. Nothing is loaded lazily, so reading any
            // property never touches the database.
            get
            {
                return this._ArpTransId;
            }
            set
            {
                // The inequality check stops a write of an unchanged value from raising events.
                // For example, setting ArpTransId to 42 when it already holds 42 does nothing and
                // leaves the DataContext with nothing new to track.
                if ((this._ArpTransId != value))
                {
                    // PropertyChanging must fire before the field is assigned, because the
                    // DataContext copies the original values on this event. If the order were
                    // swapped, the copy would already hold the new value and the change would go
                    // unnoticed at SubmitChanges.
                    this.SendPropertyChanging();
                    this._ArpTransId = value;
                    // The string passed must match the property name exactly, since data-binding
                    // listeners look the property up by this name.
                    this.SendPropertyChanged("ArpTransId");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int, so an unset instance holds 0. The property cannot mark
        /// a missing value, and a 0 would be written as a real value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccId", DbType = "Int NOT NULL")]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; uses the lifted != operator. Setting null over null compares equal
        /// and raises nothing. Setting null to 5, or 5 to null, compares unequal and raises both
        /// events. Setting 5 over 5 raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefType", DbType = "Int")]
        public System.Nullable<int> RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefId", DbType = "Int")]
        public System.Nullable<int> RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }

        /// <summary>
        /// DateTime != compares ticks only and ignores Kind. Replacing a local-time value with a
        /// UTC value of the same ticks therefore raises no events, and the field keeps the old
        /// Kind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransDate", DbType = "DateTime NOT NULL")]
        public System.DateTime TransDate
        {
            get
            {
                return this._TransDate;
            }
            set
            {
                if ((this._TransDate != value))
                {
                    this.SendPropertyChanging();
                    this._TransDate = value;
                    this.SendPropertyChanged("TransDate");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that the column holds no nulls, but the setter
        /// accepts null, so keeping VouchNo non-null is up to the caller. The 50-character limit is
        /// likewise enforced only by the database, not here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String != compares contents, not references, and is case-sensitive. Changing
                // "ab" to "AB" raises both events, while assigning a new string equal to the old
                // one raises none.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DueDate", DbType = "DateTime NOT NULL")]
        public System.DateTime DueDate
        {
            get
            {
                return this._DueDate;
            }
            set
            {
                if ((this._DueDate != value))
                {
                    this.SendPropertyChanging();
                    this._DueDate = value;
                    this.SendPropertyChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// CurrencyID, CurrencyName and CurrencyCode are three separate columns, each set on its
        /// own, and nothing in this class keeps them in step with one another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", DbType = "Int")]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) puts no practical length limit on CurrencyName. Because no CanBeNull is
        /// given, LINQ to SQL treats the column as nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyName", DbType = "NVarChar(MAX)")]
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                if ((this._CurrencyName != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyName = value;
                    this.SendPropertyChanged("CurrencyName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode", DbType = "NVarChar(10)")]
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
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so changing 10.0m to 10.00m raises no events
        /// and the field keeps its old scale. The column stores two decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrgAmtCurr", DbType = "Decimal(18,2) NOT NULL")]
        public decimal OrgAmtCurr
        {
            get
            {
                return this._OrgAmtCurr;
            }
            set
            {
                if ((this._OrgAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._OrgAmtCurr = value;
                    this.SendPropertyChanged("OrgAmtCurr");
                }
            }
        }

        /// <summary>
        /// OrgAmt and OrgAmtCurr are independent NOT NULL columns. A fresh instance holds 0 in
        /// both, and no code here derives one from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrgAmt", DbType = "Decimal(18,2) NOT NULL")]
        public decimal OrgAmt
        {
            get
            {
                return this._OrgAmt;
            }
            set
            {
                if ((this._OrgAmt != value))
                {
                    this.SendPropertyChanging();
                    this._OrgAmt = value;
                    this.SendPropertyChanged("OrgAmt");
                }
            }
        }

        /// <summary>
        /// A null PostDate is stored as SQL NULL. Unlike TransDate and DueDate, this property can
        /// therefore express that no date is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// JournNo is Int NOT NULL, so an unset instance holds 0 rather than null. A reader cannot
        /// tell an unset value from a stored 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournNo", DbType = "Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpTransType", DbType = "Int NOT NULL")]
        public int ArpTransType
        {
            get
            {
                return this._ArpTransType;
            }
            set
            {
                if ((this._ArpTransType != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransType = value;
                    this.SendPropertyChanged("ArpTransType");
                }
            }
        }

        /// <summary>
        /// The nvarchar(50) limit is enforced only by the database. Longer strings pass through
        /// this setter unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtDocNo", DbType = "nvarchar(50)")]
        public string ExtDocNo
        {
            get
            {
                return this._ExtDocNo;
            }
            set
            {
                if ((this._ExtDocNo != value))
                {
                    this.SendPropertyChanging();
                    this._ExtDocNo = value;
                    this.SendPropertyChanged("ExtDocNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayModeId", DbType = "Int")]
        public System.Nullable<int> PayModeId
        {
            get
            {
                return this._PayModeId;
            }
            set
            {
                if ((this._PayModeId != value))
                {
                    this.SendPropertyChanging();
                    this._PayModeId = value;
                    this.SendPropertyChanged("PayModeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayMethodId", DbType = "Int")]
        public System.Nullable<int> PayMethodId
        {
            get
            {
                return this._PayMethodId;
            }
            set
            {
                if ((this._PayMethodId != value))
                {
                    this.SendPropertyChanging();
                    this._PayMethodId = value;
                    this.SendPropertyChanged("PayMethodId");
                }
            }
        }

        /// <summary>
        /// Each of the payment-detail strings below is a separate nullable column with its own
        /// database length limit. They are set one at a time, and each assignment raises its own
        /// pair of events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayCreditorNum", DbType = "nvarchar(20)")]
        public string PayCreditorNum
        {
            get
            {
                return this._PayCreditorNum;
            }
            set
            {
                if ((this._PayCreditorNum != value))
                {
                    this.SendPropertyChanging();
                    this._PayCreditorNum = value;
                    this.SendPropertyChanged("PayCreditorNum");
                }
            }
        }

        /// <summary>
        /// nchar(20) is a fixed-length type, unlike the nvarchar columns around it. The setter
        /// compares strings exactly, so any trailing spaces the database keeps count as a
        /// difference and raise events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayIdentifyingNum", DbType = "nchar(20)")]
        public string PayIdentifyingNum
        {
            get
            {
                return this._PayIdentifyingNum;
            }
            set
            {
                if ((this._PayIdentifyingNum != value))
                {
                    this.SendPropertyChanging();
                    this._PayIdentifyingNum = value;
                    this.SendPropertyChanged("PayIdentifyingNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentInfo", DbType = "nvarchar(50)")]
        public string PaymentInfo
        {
            get
            {
                return this._PaymentInfo;
            }
            set
            {
                if ((this._PaymentInfo != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentInfo = value;
                    this.SendPropertyChanged("PaymentInfo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankRegNo", DbType = "nvarchar(20)")]
        public string BankRegNo
        {
            get
            {
                return this._BankRegNo;
            }
            set
            {
                if ((this._BankRegNo != value))
                {
                    this.SendPropertyChanging();
                    this._BankRegNo = value;
                    this.SendPropertyChanged("BankRegNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankAccNo", DbType = "nvarchar(50)")]
        public string BankAccNo
        {
            get
            {
                return this._BankAccNo;
            }
            set
            {
                if ((this._BankAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._BankAccNo = value;
                    this.SendPropertyChanged("BankAccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SwiftNo", DbType = "nvarchar(50)")]
        public string SwiftNo
        {
            get
            {
                return this._SwiftNo;
            }
            set
            {
                if ((this._SwiftNo != value))
                {
                    this.SendPropertyChanging();
                    this._SwiftNo = value;
                    this.SendPropertyChanged("SwiftNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IbanNo", DbType = "nvarchar(50)")]
        public string IbanNo
        {
            get
            {
                return this._IbanNo;
            }
            set
            {
                if ((this._IbanNo != value))
                {
                    this.SendPropertyChanging();
                    this._IbanNo = value;
                    this.SendPropertyChanged("IbanNo");
                }
            }
        }

        /// <summary>
        /// PayText allows up to 1024 characters in the database. The setter applies no limit of its
        /// own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayText", DbType = "nvarchar(1024)")]
        public string PayText
        {
            get
            {
                return this._PayText;
            }
            set
            {
                if ((this._PayText != value))
                {
                    this.SendPropertyChanging();
                    this._PayText = value;
                    this.SendPropertyChanged("PayText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayModeDtlId_OLD", DbType = "Int")]
        public System.Nullable<int> PayModeDtlId_OLD
        {
            get
            {
                return this._PayModeDtlId_OLD;
            }
            set
            {
                if ((this._PayModeDtlId_OLD != value))
                {
                    this.SendPropertyChanging();
                    this._PayModeDtlId_OLD = value;
                    this.SendPropertyChanged("PayModeDtlId_OLD");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Txt", DbType = "nvarchar(255)")]
        public string Txt
        {
            get
            {
                return this._Txt;
            }
            set
            {
                if ((this._Txt != value))
                {
                    this.SendPropertyChanging();
                    this._Txt = value;
                    this.SendPropertyChanged("Txt");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a fresh instance holds false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHold", DbType = "Bit NOT NULL")]
        public bool PaymentOnHold
        {
            get
            {
                return this._PaymentOnHold;
            }
            set
            {
                if ((this._PaymentOnHold != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentOnHold = value;
                    this.SendPropertyChanged("PaymentOnHold");
                }
            }
        }

        /// <summary>
        /// NVarChar(2048) is the largest bounded text column in this entity. The setter checks no
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHoldComment", DbType = "NVarChar(2048)")]
        public string PaymentOnHoldComment
        {
            get
            {
                return this._PaymentOnHoldComment;
            }
            set
            {
                if ((this._PaymentOnHoldComment != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentOnHoldComment = value;
                    this.SendPropertyChanged("PaymentOnHoldComment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHoldStat", DbType = "Int")]
        public System.Nullable<int> PaymentOnHoldStat
        {
            get
            {
                return this._PaymentOnHoldStat;
            }
            set
            {
                if ((this._PaymentOnHoldStat != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentOnHoldStat = value;
                    this.SendPropertyChanged("PaymentOnHoldStat");
                }
            }
        }

        /// <summary>
        /// The nullable int properties here and below can each hold null independently. Setting one
        /// does not change any other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHoldUserId", DbType = "Int")]
        public System.Nullable<int> PaymentOnHoldUserId
        {
            get
            {
                return this._PaymentOnHoldUserId;
            }
            set
            {
                if ((this._PaymentOnHoldUserId != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentOnHoldUserId = value;
                    this.SendPropertyChanged("PaymentOnHoldUserId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournalEntryId", DbType = "Int")]
        public System.Nullable<int> JournalEntryId
        {
            get
            {
                return this._JournalEntryId;
            }
            set
            {
                if ((this._JournalEntryId != value))
                {
                    this.SendPropertyChanging();
                    this._JournalEntryId = value;
                    this.SendPropertyChanged("JournalEntryId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpEqCostId", DbType = "Int")]
        public System.Nullable<int> ArpEqCostId
        {
            get
            {
                return this._ArpEqCostId;
            }
            set
            {
                if ((this._ArpEqCostId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpEqCostId = value;
                    this.SendPropertyChanged("ArpEqCostId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpEqCostTitle", DbType = "nvarchar(255)")]
        public string ArpEqCostTitle
        {
            get
            {
                return this._ArpEqCostTitle;
            }
            set
            {
                if ((this._ArpEqCostTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ArpEqCostTitle = value;
                    this.SendPropertyChanged("ArpEqCostTitle");
                }
            }
        }

        /// <summary>
        /// Money columns store four decimal places, while the Decimal(18,2) columns store two. A
        /// value such as 1.2345m survives in RemAmt, but a Decimal(18,2) column keeps only two
        /// places. The column allows NULL, so the property is a nullable decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RemAmt", DbType = "Money")]
        public System.Nullable<decimal> RemAmt
        {
            get
            {
                return this._RemAmt;
            }
            set
            {
                if ((this._RemAmt != value))
                {
                    this.SendPropertyChanging();
                    this._RemAmt = value;
                    this.SendPropertyChanged("RemAmt");
                }
            }
        }

        /// <summary>
        /// RemainingAmt is a separate Money column from RemAmt. The two are compared and tracked
        /// independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RemainingAmt", DbType = "Money")]
        public System.Nullable<decimal> RemainingAmt
        {
            get
            {
                return this._RemainingAmt;
            }
            set
            {
                if ((this._RemainingAmt != value))
                {
                    this.SendPropertyChanging();
                    this._RemainingAmt = value;
                    this.SendPropertyChanged("RemainingAmt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EqualisedPer", DbType = "DateTime")]
        public System.Nullable<System.DateTime> EqualisedPer
        {
            get
            {
                return this._EqualisedPer;
            }
            set
            {
                if ((this._EqualisedPer != value))
                {
                    this.SendPropertyChanging();
                    this._EqualisedPer = value;
                    this.SendPropertyChanged("EqualisedPer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryArpAccId", DbType = "Int")]
        public System.Nullable<int> DeliveryArpAccId
        {
            get
            {
                return this._DeliveryArpAccId;
            }
            set
            {
                if ((this._DeliveryArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryArpAccId = value;
                    this.SendPropertyChanged("DeliveryArpAccId");
                }
            }
        }

        /// <summary>
        /// RemAmtCurr uses Decimal(18,2) rather than Money, so it keeps two decimal places. It is
        /// nullable, unlike OrgAmtCurr.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RemAmtCurr", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> RemAmtCurr
        {
            get
            {
                return this._RemAmtCurr;
            }
            set
            {
                if ((this._RemAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._RemAmtCurr = value;
                    this.SendPropertyChanged("RemAmtCurr");
                }
            }
        }

        /// <summary>
        /// CompName is declared NOT NULL with CanBeNull = false, but the setter still accepts null.
        /// Only the database enforces the 250-character limit and the non-null rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChequeNo", DbType = "NVarChar(50)")]
        public string ChequeNo
        {
            get
            {
                return this._ChequeNo;
            }
            set
            {
                if ((this._ChequeNo != value))
                {
                    this.SendPropertyChanging();
                    this._ChequeNo = value;
                    this.SendPropertyChanged("ChequeNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChequeDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ChequeDate
        {
            get
            {
                return this._ChequeDate;
            }
            set
            {
                if ((this._ChequeDate != value))
                {
                    this.SendPropertyChanging();
                    this._ChequeDate = value;
                    this.SendPropertyChanged("ChequeDate");
                }
            }
        }

        /// <summary>
        /// ChequeNo, ChequeDate and ChequeComment are separate nullable columns. Any of them can be
        /// set or cleared without the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChequeComment", DbType = "NVarChar(200)")]
        public string ChequeComment
        {
            get
            {
                return this._ChequeComment;
            }
            set
            {
                if ((this._ChequeComment != value))
                {
                    this.SendPropertyChanging();
                    this._ChequeComment = value;
                    this.SendPropertyChanged("ChequeComment");
                }
            }
        }

        /// <summary>
        /// SubInvoice is Int NOT NULL, so a fresh instance holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubInvoice", DbType = "Int NOT NULL")]
        public int SubInvoice
        {
            get
            {
                return this._SubInvoice;
            }
            set
            {
                if ((this._SubInvoice != value))
                {
                    this.SendPropertyChanging();
                    this._SubInvoice = value;
                    this.SendPropertyChanged("SubInvoice");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherFileName", DbType = "NVarChar(255)")]
        public string VoucherFileName
        {
            get
            {
                return this._VoucherFileName;
            }
            set
            {
                if ((this._VoucherFileName != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileName = value;
                    this.SendPropertyChanged("VoucherFileName");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; has three states: null, true and false. Moving from null to false
        /// compares unequal and raises both events, so code that checks for a change must not treat
        /// null and false as the same.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowPaymentEdit", DbType = "Bit")]
        public System.Nullable<bool> AllowPaymentEdit
        {
            get
            {
                return this._AllowPaymentEdit;
            }
            set
            {
                if ((this._AllowPaymentEdit != value))
                {
                    this.SendPropertyChanging();
                    this._AllowPaymentEdit = value;
                    this.SendPropertyChanged("AllowPaymentEdit");
                }
            }
        }

        /// <summary>
        /// Raised by SendPropertyChanging before a field changes. The DataContext subscribes when
        /// it starts tracking an instance, so an instance created with new and never attached has
        /// no handler from the DataContext.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised by SendPropertyChanged after a field changes, carrying the name of the changed
        /// property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so that a subclass can extend or replace how the event is raised. Every setter
        /// calls this before assigning its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The null check skips raising the event when nobody has subscribed.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called by each setter after the assignment, with that property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is built on each call because it carries a different property
                // name each time, unlike the shared PropertyChanging args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
