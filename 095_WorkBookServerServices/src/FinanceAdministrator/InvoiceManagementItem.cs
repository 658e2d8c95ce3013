/*
 * Holds one row of columns mapped by LINQ to SQL attributes onto private fields, each exposed
 * through a public property. Every Column attribute names a Storage field, so the mapping layer
 * fills those fields directly when rows are loaded, and loading raises no change events. Code that
 * assigns a property afterwards goes through one pattern: compare with the current field, call
 * SendPropertyChanging, store the value, then call SendPropertyChanged with the property's name.
 * Apart from the fields, the only shared state is the two events and the static argument object.
 * The changing-then-changed order lets a listener capture the old value before it is overwritten.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace WorkBook.Server.Services.FinanceAdministrator
{
    [Table(Name = "")]
    public class InvoiceManagementItem : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor is public, parameterless and empty, because the mapping layer creates
        /// instances this way and then fills the Storage fields. Until a row is loaded or a
        /// property is set, every field holds its type's default: 0, false, null or
        /// DateTime.MinValue.
        /// </summary>
        public InvoiceManagementItem()
        {

        }

        /// <summary>
        /// The mapping layer reads and writes this backing field directly through Storage,
        /// bypassing the setter. NOT NULL matches the non-nullable int, so every loaded row
        /// supplies a value here.
        /// </summary>
        private int _CustId;
        [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // Equal values are skipped so a no-op assignment raises no events and listeners
                // that track edits see nothing. For example, setting CustId to 42 when it already
                // holds 42 leaves the object untouched.
                if ((this._CustId != value))
                {
                    // This runs before the store so a listener can still read the old value
                    // through the getter. Moving it after the assignment would hand listeners the
                    // new value instead.
                    this.SendPropertyChanging();
                    this._CustId = value;
                    // This runs after the store and passes the property's exact name, so a binding
                    // keyed on "CustId" re-reads the getter and sees the new value.
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        private string _CustName;
        /// <summary>
        /// CanBeNull = false tells the mapping that the column is non-nullable. The setter itself
        /// still accepts null, because it only compares and stores.
        /// </summary>
        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // The string != operator compares contents, not references. Assigning a different
                // string object with the same characters raises no events, while replacing null
                // with any string, even an empty one, counts as a change.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        private int _JobID;
        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        private string _JobName;
        /// <summary>
        /// The setter neither trims nor measures the value. A string longer than the declared 255
        /// characters is kept here unchanged, so the length limit comes into play only when the
        /// value reaches the database.
        /// </summary>
        [Column(Storage = "_JobName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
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
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }

        private int _JobStatusID;
        [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// This is a non-nullable DateTime, so an instance that has not been loaded holds
        /// DateTime.MinValue (year 1). That date lies before the start of the SQL Server datetime
        /// range, which begins in 1753, so only values inside that range can be written to a
        /// DateTime column.
        /// </summary>
        private System.DateTime _JobCloseDate;

        [Column(Storage = "_JobCloseDate", DbType = "DateTime NOT NULL")]
        public System.DateTime JobCloseDate
        {
            get
            {
                return this._JobCloseDate;
            }
            set
            {
                // DateTime != compares tick counts only and ignores Kind. Replacing a local time
                // with a UTC value that has the same ticks therefore raises no events.
                if ((this._JobCloseDate != value))
                {
                    this.SendPropertyChanging();
                    this._JobCloseDate = value;
                    this.SendPropertyChanged("JobCloseDate");
                }
            }
        }

        /// <summary>
        /// The nullable int mirrors the nullable Int column, and null here means the row has no
        /// value. That is distinct from 0, which is a real stored value.
        /// </summary>
        private System.Nullable<int> _RespResId;
        [Column(Storage = "_RespResId", DbType = "Int")]
        public System.Nullable<int> RespResId
        {
            get
            {
                return this._RespResId;
            }
            set
            {
                // The comparison is lifted over Nullable. Null versus null counts as equal and
                // raises nothing, null versus 5 counts as a change, and so does 5 versus 6.
                if ((this._RespResId != value))
                {
                    this.SendPropertyChanging();
                    this._RespResId = value;
                    this.SendPropertyChanged("RespResId");
                }
            }
        }

        private string _RespName;
        [Column(Storage = "_RespName", DbType = "nvarchar(255)")]
        public string RespName
        {
            get
            {
                return this._RespName;
            }
            set
            {
                if ((this._RespName != value))
                {
                    this.SendPropertyChanging();
                    this._RespName = value;
                    this.SendPropertyChanged("RespName");
                }
            }
        }

        private string _RespIni;
        /// <summary>
        /// Only five characters fit this column. As with the other string members, the setter
        /// stores longer text as given.
        /// </summary>
        [Column(Storage = "_RespIni", DbType = "nvarchar(5)")]
        public string RespIni
        {
            get
            {
                return this._RespIni;
            }
            set
            {
                if ((this._RespIni != value))
                {
                    this.SendPropertyChanging();
                    this._RespIni = value;
                    this.SendPropertyChanged("RespIni");
                }
            }
        }

        private int _InvId;
        /// <summary>
        /// InvId is the only member marked IsPrimaryKey, so the mapping identifies rows by InvId
        /// alone. With object tracking on, two loaded rows with the same InvId resolve to the same
        /// entity. Changing InvId on a tracked object changes the key the row was identified by.
        /// </summary>
        [Column(Storage = "_InvId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int InvId
        {
            get
            {
                return this._InvId;
            }
            set
            {
                if ((this._InvId != value))
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("InvId");
                }
            }
        }

        private string _InvNum;
        /// <summary>
        /// No DbType is given, so the mapping derives the column type from the string property type
        /// instead of a declared length.
        /// </summary>
        [Column(Storage = "_InvNum")]
        public string InvNum
        {
            get
            {
                return this._InvNum;
            }
            set
            {
                if ((this._InvNum != value))
                {
                    this.SendPropertyChanging();
                    this._InvNum = value;
                    this.SendPropertyChanged("InvNum");
                }
            }
        }

        private short _InvType;
        /// <summary>
        /// A short matches SmallInt, so values range from -32768 to 32767. The stored number is
        /// kept exactly as given, with no range checks beyond the type's own.
        /// </summary>
        [Column(Storage = "_InvType", DbType = "SmallInt NOT NULL")]
        public short InvType
        {
            get
            {
                return this._InvType;
            }
            set
            {
                if ((this._InvType != value))
                {
                    this.SendPropertyChanging();
                    this._InvType = value;
                    this.SendPropertyChanged("InvType");
                }
            }
        }

        private int _InvCalc;
        [Column(Storage = "_InvCalc", DbType = "Int NOT NULL")]
        public int InvCalc
        {
            get
            {
                return this._InvCalc;
            }
            set
            {
                if ((this._InvCalc != value))
                {
                    this.SendPropertyChanging();
                    this._InvCalc = value;
                    this.SendPropertyChanged("InvCalc");
                }
            }
        }

        private System.Nullable<System.DateTime> _InvDate;
        /// <summary>
        /// Null here is a separate state from DateTime.MinValue. Null reaches the database as a
        /// null column value, while MinValue would be an actual date outside the datetime range.
        /// </summary>
        [Column(Storage = "_InvDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }
            set
            {
                if ((this._InvDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDate = value;
                    this.SendPropertyChanged("InvDate");
                }
            }
        }

        private System.Nullable<System.DateTime> _DueDate;
        [Column(Storage = "_DueDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DueDate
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

        private string _InvTitle;
        [Column(Storage = "_InvTitle", DbType = "nvarchar(100)")]
        public string InvTitle
        {
            get
            {
                return this._InvTitle;
            }
            set
            {
                if ((this._InvTitle != value))
                {
                    this.SendPropertyChanging();
                    this._InvTitle = value;
                    this.SendPropertyChanged("InvTitle");
                }
            }
        }

        private string _InvHeadline;
        [Column(Storage = "_InvHeadline", DbType = "nvarchar(250)")]
        public string InvHeadline
        {
            get
            {
                return this._InvHeadline;
            }
            set
            {
                if ((this._InvHeadline != value))
                {
                    this.SendPropertyChanging();
                    this._InvHeadline = value;
                    this.SendPropertyChanged("InvHeadline");
                }
            }
        }

        private System.Nullable<int> _ArpAccId;
        [Column(Storage = "_ArpAccId", DbType = "Int")]
        public System.Nullable<int> ArpAccId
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

        private string _ArpAccNo;
        [Column(Storage = "_ArpAccNo", DbType = "nvarchar(50)")]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }

        private string _ArpAccName;
        [Column(Storage = "_ArpAccName", DbType = "nvarchar(255)")]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if ((this._ArpAccName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }

        private int _CompId;
        /// <summary>
        /// CompId is a non-nullable int paired with the non-nullable CompName below. An instance
        /// that has not been loaded therefore holds 0 and null for them.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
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

        private string _CompName;
        [Column(Storage = "_CompName", DbType = "nvarchar(250) NOT NULL", CanBeNull = false)]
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

        private string _CompIni;
        [Column(Storage = "_CompIni", DbType = "nvarchar(6)")]
        public string CompIni
        {
            get
            {
                return this._CompIni;
            }
            set
            {
                if ((this._CompIni != value))
                {
                    this.SendPropertyChanging();
                    this._CompIni = value;
                    this.SendPropertyChanged("CompIni");
                }
            }
        }

        private System.Nullable<int> _JobDepId;
        [Column(Storage = "_JobDepId", DbType = "Int")]
        public System.Nullable<int> JobDepId
        {
            get
            {
                return this._JobDepId;
            }
            set
            {
                if ((this._JobDepId != value))
                {
                    this.SendPropertyChanging();
                    this._JobDepId = value;
                    this.SendPropertyChanged("JobDepId");
                }
            }
        }

        private string _JobDepName;
        [Column(Storage = "_JobDepName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string JobDepName
        {
            get
            {
                return this._JobDepName;
            }
            set
            {
                if ((this._JobDepName != value))
                {
                    this.SendPropertyChanging();
                    this._JobDepName = value;
                    this.SendPropertyChanged("JobDepName");
                }
            }
        }

        private System.Nullable<decimal> _AmtNetCurr;
        /// <summary>
        /// SQL Server money keeps four decimal places. A value such as 10.12345 comes back as
        /// 10.1235 after a round trip through the database, while this field keeps exactly what was
        /// assigned until it is reloaded.
        /// </summary>
        [Column(Storage = "_AmtNetCurr", DbType = "Money")]
        public System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._AmtNetCurr;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 1.5 to 1.50 raises no
                // events even though the two values carry different scales.
                if ((this._AmtNetCurr != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNetCurr = value;
                    this.SendPropertyChanged("AmtNetCurr");
                }
            }
        }

        private System.Nullable<decimal> _AmtVatCurr;
        [Column(Storage = "_AmtVatCurr", DbType = "Money")]
        public System.Nullable<decimal> AmtVatCurr
        {
            get
            {
                return this._AmtVatCurr;
            }
            set
            {
                if ((this._AmtVatCurr != value))
                {
                    this.SendPropertyChanging();
                    this._AmtVatCurr = value;
                    this.SendPropertyChanged("AmtVatCurr");
                }
            }
        }

        private System.Nullable<decimal> _AmtTotCurr;
        [Column(Storage = "_AmtTotCurr", DbType = "Money")]
        public System.Nullable<decimal> AmtTotCurr
        {
            get
            {
                return this._AmtTotCurr;
            }
            set
            {
                if ((this._AmtTotCurr != value))
                {
                    this.SendPropertyChanging();
                    this._AmtTotCurr = value;
                    this.SendPropertyChanged("AmtTotCurr");
                }
            }
        }

        private System.Nullable<decimal> _VATperc;
        /// <summary>
        /// This member is also mapped as Money, so at most four decimal places survive storage. A
        /// value such as 12.5 fits exactly, but 12.34567 would be rounded.
        /// </summary>
        [Column(Storage = "_VATperc", DbType = "Money")]
        public System.Nullable<decimal> VATperc
        {
            get
            {
                return this._VATperc;
            }
            set
            {
                if ((this._VATperc != value))
                {
                    this.SendPropertyChanging();
                    this._VATperc = value;
                    this.SendPropertyChanged("VATperc");
                }
            }
        }

        private int _LCID;
        [Column(Storage = "_LCID", DbType = "Int NOT NULL")]
        public int LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }

        private int _ApprFlag;
        /// <summary>
        /// The attribute sits on the Stat property, so the column name comes from the property name
        /// Stat. Storage only points the mapping at _ApprFlag, and that field's name plays no part
        /// in the column name.
        /// </summary>
        [Column(Storage = "_ApprFlag", DbType = "INT")]
        public int Stat
        {
            get
            {
                return this._ApprFlag;
            }
            set
            {
                if (this._ApprFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ApprFlag = value;
                    // The notification uses the property name Stat rather than the field name, so
                    // bindings on Stat refresh. A listener expecting another name for this value
                    // would hear nothing.
                    this.SendPropertyChanged("Stat");
                }
            }
        }

        private System.Nullable<int> _ApprResId;
        [Column(Storage = "_ApprResId", DbType = "Int")]
        public System.Nullable<int> ApprResId
        {
            get
            {
                return this._ApprResId;
            }
            set
            {
                if ((this._ApprResId != value))
                {
                    this.SendPropertyChanging();
                    this._ApprResId = value;
                    this.SendPropertyChanged("ApprResId");
                }
            }
        }

        private string _ApprIni;
        [Column(Storage = "_ApprIni", DbType = "nvarchar(5)")]
        public string ApprIni
        {
            get
            {
                return this._ApprIni;
            }
            set
            {
                if ((this._ApprIni != value))
                {
                    this.SendPropertyChanging();
                    this._ApprIni = value;
                    this.SendPropertyChanged("ApprIni");
                }
            }
        }

        private System.Nullable<System.DateTime> _ApprDate;
        [Column(Storage = "_ApprDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ApprDate
        {
            get
            {
                return this._ApprDate;
            }
            set
            {
                if ((this._ApprDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApprDate = value;
                    this.SendPropertyChanged("ApprDate");
                }
            }
        }

        private System.Nullable<System.DateTime> _PrintDate;
        [Column(Storage = "_PrintDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PrintDate
        {
            get
            {
                return this._PrintDate;
            }
            set
            {
                if ((this._PrintDate != value))
                {
                    this.SendPropertyChanging();
                    this._PrintDate = value;
                    this.SendPropertyChanged("PrintDate");
                }
            }
        }

        /// <summary>
        /// JournNo is a non-nullable int, so a value of 0 cannot be told apart from one that was
        /// never loaded by looking at this member alone.
        /// </summary>
        private int _JournNo;
        [Column(Storage = "_JournNo", DbType = "Int NOT NULL")]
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

        private System.Nullable<System.DateTime> _PostDate;
        [Column(Storage = "_PostDate", DbType = "DateTime")]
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

        private string _EAN;
        /// <summary>
        /// The column holds up to 13 characters. The value is stored as given, including any spaces
        /// or leading zeros, because the setter does no conversion.
        /// </summary>
        [Column(Storage = "_EAN", DbType = "nvarchar(13)")]
        public string EAN
        {
            get
            {
                return this._EAN;
            }
            set
            {
                if ((this._EAN != value))
                {
                    this.SendPropertyChanging();
                    this._EAN = value;
                    this.SendPropertyChanged("EAN");
                }
            }
        }

        private string _CustRefAccountNo;
        [Column(Storage = "_CustRefAccountNo", DbType = "nvarchar(50)")]
        public string CustRefAccountNo
        {
            get
            {
                return this._CustRefAccountNo;
            }
            set
            {
                if ((this._CustRefAccountNo != value))
                {
                    this.SendPropertyChanging();
                    this._CustRefAccountNo = value;
                    this.SendPropertyChanged("CustRefAccountNo");
                }
            }
        }

        private string _CompAddressLabel;
        [Column(Storage = "_CompAddressLabel", DbType = "nvarchar(255)")]
        public string CompAddressLabel
        {
            get
            {
                return this._CompAddressLabel;
            }
            set
            {
                if ((this._CompAddressLabel != value))
                {
                    this.SendPropertyChanging();
                    this._CompAddressLabel = value;
                    this.SendPropertyChanged("CompAddressLabel");
                }
            }
        }

        private string _CompPayText;
        /// <summary>
        /// This is the widest variable-length text here apart from InvTypeDescr's 1000 characters.
        /// It is still only a declared column size, not something the setter checks.
        /// </summary>
        [Column(Storage = "_CompPayText", DbType = "nvarchar(500)")]
        public string CompPayText
        {
            get
            {
                return this._CompPayText;
            }
            set
            {
                if ((this._CompPayText != value))
                {
                    this.SendPropertyChanging();
                    this._CompPayText = value;
                    this.SendPropertyChanged("CompPayText");
                }
            }
        }

        private System.Nullable<int> _MainInvId;
        /// <summary>
        /// A nullable Int, so null and any integer are both valid. Setting it from null to a
        /// number, or back, raises both events like any other change.
        /// </summary>
        [Column(Storage = "_MainInvId", DbType = "Int")]
        public System.Nullable<int> MainInvId
        {
            get
            {
                return this._MainInvId;
            }
            set
            {
                if ((this._MainInvId != value))
                {
                    this.SendPropertyChanging();
                    this._MainInvId = value;
                    this.SendPropertyChanged("MainInvId");
                }
            }
        }

        private int _IsJoinedInv;
        /// <summary>
        /// This is mapped as Int, while IsMainInv and IsSubInv below are Bit columns mapped to
        /// bool. It therefore holds an integer, not a true/false value, and comparisons on it must
        /// use numbers.
        /// </summary>
        [Column(Storage = "_IsJoinedInv", DbType = "Int NOT NULL")]
        public int IsJoinedInv
        {
            get
            {
                return this._IsJoinedInv;
            }
            set
            {
                if ((this._IsJoinedInv != value))
                {
                    this.SendPropertyChanging();
                    this._IsJoinedInv = value;
                    this.SendPropertyChanged("IsJoinedInv");
                }
            }
        }

        private bool _IsMainInv;
        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so the value starts as false. Setting it to
        /// false again raises nothing.
        /// </summary>
        [Column(Storage = "_IsMainInv", DbType = "Bit NOT NULL")]
        public bool IsMainInv
        {
            get
            {
                return this._IsMainInv;
            }
            set
            {
                if ((this._IsMainInv != value))
                {
                    this.SendPropertyChanging();
                    this._IsMainInv = value;
                    this.SendPropertyChanged("IsMainInv");
                }
            }
        }

        private bool _IsSubInv;
        [Column(Storage = "_IsSubInv", DbType = "Bit NOT NULL")]
        public bool IsSubInv
        {
            get
            {
                return this._IsSubInv;
            }
            set
            {
                if ((this._IsSubInv != value))
                {
                    this.SendPropertyChanging();
                    this._IsSubInv = value;
                    this.SendPropertyChanged("IsSubInv");
                }
            }
        }

        private System.Nullable<System.DateTime> _eTransferDate;
        /// <summary>
        /// Null when the column holds no date. As with the other nullable dates, a change between
        /// null and a date raises both events.
        /// </summary>
        [Column(Storage = "_eTransferDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> eTransferDate
        {
            get
            {
                return this._eTransferDate;
            }
            set
            {
                if ((this._eTransferDate != value))
                {
                    this.SendPropertyChanging();
                    this._eTransferDate = value;
                    this.SendPropertyChanged("eTransferDate");
                }
            }
        }

        private System.Nullable<int> _eTransferResId;
        [Column(Storage = "_eTransferResId", DbType = "Int")]
        public System.Nullable<int> eTransferResId
        {
            get
            {
                return this._eTransferResId;
            }
            set
            {
                if ((this._eTransferResId != value))
                {
                    this.SendPropertyChanging();
                    this._eTransferResId = value;
                    this.SendPropertyChanged("eTransferResId");
                }
            }
        }

        private System.Nullable<System.DateTime> _PaymentDateRefOnly;
        [Column(Storage = "_PaymentDateRefOnly", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PaymentDateRefOnly
        {
            get
            {
                return this._PaymentDateRefOnly;
            }
            set
            {
                if ((this._PaymentDateRefOnly != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentDateRefOnly = value;
                    this.SendPropertyChanged("PaymentDateRefOnly");
                }
            }
        }

        private bool _IsSelected;
        /// <summary>
        /// IsSelected is mapped to a Bit column like the other flags, so toggling it goes through
        /// the same change notifications and is reported to listeners like any other column edit.
        /// </summary>
        [Column(Storage = "_IsSelected", DbType = "Bit NOT NULL")]
        public bool IsSelected
        {
            get
            {
                return this._IsSelected;
            }
            set
            {
                if ((this._IsSelected != value))
                {
                    this.SendPropertyChanging();
                    this._IsSelected = value;
                    this.SendPropertyChanged("IsSelected");
                }
            }
        }

        private string _CustOrderNo;
        [Column(Storage = "_CustOrderNo", DbType = "nvarchar(100)")]
        public string CustOrderNo
        {
            get
            {
                return this._CustOrderNo;
            }
            set
            {
                if ((this._CustOrderNo != value))
                {
                    this.SendPropertyChanging();
                    this._CustOrderNo = value;
                    this.SendPropertyChanged("CustOrderNo");
                }
            }
        }

        private string _CustOrderNoTitle;
        [Column(Storage = "_CustOrderNoTitle", DbType = "nvarchar(100)")]
        public string CustOrderNoTitle
        {
            get
            {
                return this._CustOrderNoTitle;
            }
            set
            {
                if ((this._CustOrderNoTitle != value))
                {
                    this.SendPropertyChanging();
                    this._CustOrderNoTitle = value;
                    this.SendPropertyChanged("CustOrderNoTitle");
                }
            }
        }

        private System.Nullable<int> _ReportLayoutId;
        [Column(Storage = "_ReportLayoutId", DbType = "Int")]
        public System.Nullable<int> ReportLayoutId
        {
            get
            {
                return this._ReportLayoutId;
            }
            set
            {
                if ((this._ReportLayoutId != value))
                {
                    this.SendPropertyChanging();
                    this._ReportLayoutId = value;
                    this.SendPropertyChanged("ReportLayoutId");
                }
            }
        }

        private string _InvTypeDescr;
        /// <summary>
        /// The 1000-character limit is declared for the mapping only, and the setter accepts text
        /// of any length.
        /// </summary>
        [Column(Storage = "_InvTypeDescr", DbType = "NVarChar(1000)")]
        public string InvTypeDescr
        {
            get
            {
                return this._InvTypeDescr;
            }
            set
            {
                if ((this._InvTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._InvTypeDescr = value;
                    this.SendPropertyChanged("InvTypeDescr");
                }
            }
        }

        private string _CurrencyCode;
        /// <summary>
        /// NChar(10) is fixed-length, so SQL Server pads stored values with trailing spaces. A code
        /// saved as "ABC" is read back as "ABC" followed by seven spaces. Assigning plain "ABC"
        /// afterwards therefore counts as a change and raises both events.
        /// </summary>
        [Column(Storage = "_CurrencyCode", DbType = "NChar(10) NOT NULL", CanBeNull = false)]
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

        private System.Nullable<decimal> _AmtVat;
        /// <summary>
        /// Unlike the Money columns above, no DbType is given here, so the column type is inferred
        /// from decimal? rather than declared. The same holds for AmtNet and AmtTot below.
        /// </summary>
        [Column(Storage = "_AmtVat")]
        public System.Nullable<decimal> AmtVat
        {
            get
            {
                return this._AmtVat;
            }
            set
            {
                if ((this._AmtVat != value))
                {
                    this.SendPropertyChanging();
                    this._AmtVat = value;
                    this.SendPropertyChanged("AmtVat");
                }
            }
        }

        private System.Nullable<decimal> _AmtNet;
        [Column(Storage = "_AmtNet")]
        public System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                if ((this._AmtNet != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNet = value;
                    this.SendPropertyChanged("AmtNet");
                }
            }
        }

        private System.Nullable<decimal> _AmtTot;
        [Column(Storage = "_AmtTot")]
        public System.Nullable<decimal> AmtTot
        {
            get
            {
                return this._AmtTot;
            }
            set
            {
                if ((this._AmtTot != value))
                {
                    this.SendPropertyChanging();
                    this._AmtTot = value;
                    this.SendPropertyChanged("AmtTot");
                }
            }
        }

        private string _TaxName;
        [Column(Storage = "_TaxName", DbType = "NVarChar(128)")]
        public string TaxName
        {
            get
            {
                return this._TaxName;
            }
            set
            {
                if ((this._TaxName != value))
                {
                    this.SendPropertyChanging();
                    this._TaxName = value;
                    this.SendPropertyChanged("TaxName");
                }
            }
        }

        private System.Nullable<decimal> _TaxRate;
        /// <summary>
        /// Decimal(18,10) allows up to 10 digits after the point and 8 before it. A value of
        /// 0.2500000000 fits, while 123456789.5, with nine integer digits, does not.
        /// </summary>
        [Column(Storage = "_TaxRate", DbType = "Decimal(18,10)")]
        public System.Nullable<decimal> TaxRate
        {
            get
            {
                return this._TaxRate;
            }
            set
            {
                if ((this._TaxRate != value))
                {
                    this.SendPropertyChanging();
                    this._TaxRate = value;
                    this.SendPropertyChanged("TaxRate");
                }
            }
        }
        private string _ReportLayout;

        /// <summary>
        /// The fully qualified ColumnAttribute name is the same attribute as Column elsewhere in
        /// this class. With no DbType, the type is inferred from string, and CanBeNull = false
        /// declares the column non-nullable to the mapping only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportLayout", CanBeNull = false)]
        public string ReportLayout
        {
            get
            {
                return this._ReportLayout;
            }
            set
            {
                if ((this._ReportLayout != value))
                {
                    this.SendPropertyChanging();
                    this._ReportLayout = value;
                    this.SendPropertyChanged("ReportLayout");
                }
            }
        }

        private System.Nullable<int> _ReportWatermarkId;

        /// <summary>
        /// IsDbGenerated tells the mapping that the database supplies this value. It is left out of
        /// inserts and read back after them, so a value assigned here before an insert is not
        /// written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportWatermarkId", DbType = "Int", IsDbGenerated = true)]
        public System.Nullable<int> ReportWatermarkId
        {
            get
            {
                return this._ReportWatermarkId;
            }
            set
            {
                if ((this._ReportWatermarkId != value))
                {
                    this.SendPropertyChanging();
                    this._ReportWatermarkId = value;
                    this.SendPropertyChanged("ReportWatermarkId");
                }
            }
        }

        private string _WatermarkName;
        /// <summary>
        /// With no DbType, the column type is inferred from string, the same as for InvNum and
        /// ReportLayout.
        /// </summary>
        [Column(Storage = "_WatermarkName")]
        public string WatermarkName
        {
            get
            {
                return this._WatermarkName;
            }
            set
            {
                if ((this._WatermarkName != value))
                {
                    this.SendPropertyChanging();
                    this._WatermarkName = value;
                    this.SendPropertyChanged("WatermarkName");
                }
            }
        }



        #region INotifyPropertyChanging Members
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;     
     
        /// <summary>
        /// One static instance serves every object and every property, so raising PropertyChanging
        /// allocates nothing. The trade-off is that it does not name the property, so listeners
        /// learn which property changed only from PropertyChanged.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);     
     
        /// <summary>
        /// This is virtual so a derived class can add work before each change. Every setter calls
        /// it before overwriting its field, and only when the new value differs.
        /// </summary>
        protected virtual void SendPropertyChanging()      
        {      
            // The event is null when nobody has subscribed. This check keeps an assignment with no
            // listeners from throwing a NullReferenceException.
            if ((this.PropertyChanging != null))      
            {      
                this.PropertyChanging(this, emptyChangingEventArgs);      
            }      
        }      
        #endregion      
     
        #region INotifyPropertyChanged Members      
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;      
     
        /// <summary>
        /// Fresh event arguments are built on each call because each one carries the name passed by
        /// the setter, such as "CustId". The names are string literals, so renaming a property
        /// without updating its literal leaves listeners waiting on the old name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)      
        {      
            if ((this.PropertyChanged != null))      
            {      
                // The sender is this instance, so one handler attached to many objects can tell
                // which object changed as well as which property.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));      
            }      
        }      
        #endregion    
    }
}
