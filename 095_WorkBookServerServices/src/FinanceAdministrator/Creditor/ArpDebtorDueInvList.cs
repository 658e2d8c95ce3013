/*
 * Maps each row of the dbo.ArpDebtorDueInvList table to one object for LINQ to SQL. When rows are
 * read, values go straight into the private fields named by each column's Storage setting. Code
 * that later assigns through a public setter goes through one shared pattern: compare with the
 * current value, raise PropertyChanging, store the value, then raise PropertyChanged with the
 * property's name. The only shared state is the two events and one static event-args instance that
 * every changing notification reuses. No property computes anything; each getter just returns its
 * backing field.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The Table mapping ties this class to the dbo.ArpDebtorDueInvList object in the database.
    /// Implementing INotifyPropertyChanging and INotifyPropertyChanged lets a LINQ to SQL
    /// DataContext and any UI binding learn about edits made through the setters.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpDebtorDueInvList")]
    public class ArpDebtorDueInvList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Each backing field is named in a Storage setting below, so LINQ to SQL writes query
        /// results into these fields directly instead of through the setters. Loading a row
        /// therefore raises no change events. Renaming a field without updating its Storage string
        /// breaks that mapping.
        /// </summary>
        private int _CompId;
        private int _ArpAccId;
        private string _ArpAccNo;
        private string _ArpAccName;
        private int _JournNo;
        private int _ArpTransType;
        private System.DateTime _TransDate;
        private System.Nullable<int> _RefType;
        private System.Nullable<int> _RefId;
        private string _InvNo;
        private string _VouchNo;
        private System.DateTime _DueDate;
        private System.Nullable<decimal> _RemAmtDue;
        private System.Nullable<decimal> _RemAmtTotal;
        private System.Nullable<int> _LCID;
        private System.Nullable<int> _ArpAccGrpId;
        private System.Nullable<int> _JobID;
        private System.Nullable<int> _InvId;
        private string _JobName;
        private System.Nullable<int> _CustId;
        private string _CustName;
        private System.Nullable<short> _InvTypeId;
        private System.Nullable<System.DateTime> _InvDate;
        private string _InvTitle;
        private string _InvHeading;
        private System.Nullable<int> _InvCurrCd;
        private System.Nullable<decimal> _AmtNet;
        private System.Nullable<decimal> _AmtVat;
        private System.Nullable<decimal> _AmtTot;
        private System.Nullable<decimal> _AmtNetCurr;
        private System.Nullable<decimal> _AmtVatCurr;
        private System.Nullable<decimal> _AmtTotCurr;
        private string _DebtorAttention;
        private string _DebtorLabel;
        private System.Nullable<int> _ArpAccountLCID;
        /// <summary>
        /// Holds the primary key value, which the Id mapping reads from the column called EnumVal
        /// rather than from a column named Id.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Filled from the EnumDescr column, per the mapping on RefTypeDescr.
        /// </summary>
        private string _RefTypeDescr;

        private string _InvoiceNumber;

        /// <summary>
        /// Leaves every field at its default: value-typed ints and DateTimes at zero or
        /// DateTime.MinValue, nullables and strings at null. No events fire here, because the
        /// fields are not assigned through the setters.
        /// </summary>
        public ArpDebtorDueInvList()
        {
        }

        /// <summary>
        /// NOT NULL and a non-nullable int mean the row always supplies a value, so the property
        /// has no null state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // The equality guard means an assignment of the same value raises nothing. For
                // example, setting CompId from 5 to 5 is silent, while setting it from 5 to 7
                // raises PropertyChanging and then PropertyChanged("CompId").
                if ((this._CompId != value))
                {
                    // Raised before the field changes, so a listener such as a change tracker can
                    // still read the old value.
                    this.SendPropertyChanging();
                    this._CompId = value;
                    // Raised after the store, with the property name, so bound listeners re-read
                    // the new value.
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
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

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that the column may not hold null. The nvarchar(50)
        /// limit is enforced by the database, not by this setter, which accepts any string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                // For strings, != compares contents rather than references, so assigning an equal
                // but separate string raises no events.
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransType", DbType="Int NOT NULL")]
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
        /// Unlike InvDate, this column is a full DateTime and keeps the time of day.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime NOT NULL")]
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
        /// Nullable&lt;int&gt; lets a database NULL appear here as null instead of being forced to
        /// 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int")]
        public System.Nullable<int> RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                // Lifted != on nullables treats null as a distinct value. Going from null to null
                // is silent, and going from null to 3 or from 3 to null raises both events.
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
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
        /// The DbType is NOT NULL, so the database rejects null when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="nvarchar(50) NOT NULL")]
        public string InvNo
        {
            get
            {
                return this._InvNo;
            }
            set
            {
                if ((this._InvNo != value))
                {
                    this.SendPropertyChanging();
                    this._InvNo = value;
                    this.SendPropertyChanged("InvNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// A non-nullable DateTime. An unassigned value stays at DateTime.MinValue, since the
        /// constructor sets nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime NOT NULL")]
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
        /// Decimal(18,2) keeps two decimal places, so 12.34 fits exactly but the third digit of
        /// 12.345 cannot be kept. The C# decimal type itself holds more digits than the column
        /// does.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtDue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> RemAmtDue
        {
            get
            {
                return this._RemAmtDue;
            }
            set
            {
                if ((this._RemAmtDue != value))
                {
                    this.SendPropertyChanging();
                    this._RemAmtDue = value;
                    this.SendPropertyChanged("RemAmtDue");
                }
            }
        }

        /// <summary>
        /// Same Decimal(18,2) precision as RemAmtDue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtTotal", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> RemAmtTotal
        {
            get
            {
                return this._RemAmtTotal;
            }
            set
            {
                if ((this._RemAmtTotal != value))
                {
                    this.SendPropertyChanging();
                    this._RemAmtTotal = value;
                    this.SendPropertyChanged("RemAmtTotal");
                }
            }
        }

        /// <summary>
        /// A nullable int column, so a missing database value reads back as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
        public System.Nullable<int> LCID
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", DbType="Int")]
        public System.Nullable<int> ArpAccGrpId
        {
            get
            {
                return this._ArpAccGrpId;
            }
            set
            {
                if ((this._ArpAccGrpId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccGrpId = value;
                    this.SendPropertyChanged("ArpAccGrpId");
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
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int")]
        public System.Nullable<int> InvId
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

        /// <summary>
        /// JobName and later string columns carry no CanBeNull setting, so null is allowed here and
        /// maps to database NULL.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
        public System.Nullable<int> CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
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
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Mapped to SmallInt, so the CLR type is short, with a range of -32768 to 32767, rather
        /// than int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTypeId", DbType="SmallInt")]
        public System.Nullable<short> InvTypeId
        {
            get
            {
                return this._InvTypeId;
            }
            set
            {
                if ((this._InvTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._InvTypeId = value;
                    this.SendPropertyChanged("InvTypeId");
                }
            }
        }

        /// <summary>
        /// The column type is Date, which stores no time part. Any time of day on the assigned
        /// DateTime is not kept by the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="Date")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTitle", DbType="nvarchar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvHeading", DbType="nvarchar(250)")]
        public string InvHeading
        {
            get
            {
                return this._InvHeading;
            }
            set
            {
                if ((this._InvHeading != value))
                {
                    this.SendPropertyChanging();
                    this._InvHeading = value;
                    this.SendPropertyChanged("InvHeading");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvCurrCd", DbType="Int")]
        public System.Nullable<int> InvCurrCd
        {
            get
            {
                return this._InvCurrCd;
            }
            set
            {
                if ((this._InvCurrCd != value))
                {
                    this.SendPropertyChanging();
                    this._InvCurrCd = value;
                    this.SendPropertyChanged("InvCurrCd");
                }
            }
        }

        /// <summary>
        /// Decimal(22,6) keeps six decimal places, more than the two kept by RemAmtDue and
        /// RemAmtTotal, so 100.123456 fits exactly here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(22,6)")]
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

        /// <summary>
        /// Same Decimal(22,6) precision as AmtNet.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(22,6)")]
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

        /// <summary>
        /// Same Decimal(22,6) precision as AmtNet and AmtVat. The setter does not derive or check
        /// this value against those two fields; each is stored on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTot", DbType="Decimal(22,6)")]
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

        /// <summary>
        /// The SQL Server money type keeps four decimal places, unlike the six kept by the
        /// Decimal(22,6) amounts above. Both map to the CLR decimal type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Money")]
        public System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._AmtNetCurr;
            }
            set
            {
                if ((this._AmtNetCurr != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNetCurr = value;
                    this.SendPropertyChanged("AmtNetCurr");
                }
            }
        }

        /// <summary>
        /// Same money precision as AmtNetCurr.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Money")]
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

        /// <summary>
        /// Same money precision as the other Curr amounts. The setter does not compute or validate
        /// it against them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Money")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAttention", DbType="nvarchar(150)")]
        public string DebtorAttention
        {
            get
            {
                return this._DebtorAttention;
            }
            set
            {
                if ((this._DebtorAttention != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorAttention = value;
                    this.SendPropertyChanged("DebtorAttention");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorLabel", DbType="nvarchar(250)")]
        public string DebtorLabel
        {
            get
            {
                return this._DebtorLabel;
            }
            set
            {
                if ((this._DebtorLabel != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorLabel = value;
                    this.SendPropertyChanged("DebtorLabel");
                }
            }
        }

        /// <summary>
        /// Stored separately from LCID, and no setter keeps the two in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccountLCID", DbType="Int")]
        public System.Nullable<int> ArpAccountLCID
        {
            get
            {
                return this._ArpAccountLCID;
            }
            set
            {
                if ((this._ArpAccountLCID != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccountLCID = value;
                    this.SendPropertyChanged("ArpAccountLCID");
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes this the identity LINQ to SQL uses to tell one row from another. The
        /// column name in the database is EnumVal, so queries and raw SQL must use that name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="EnumVal", Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Maps to the EnumDescr column, which is declared NOT NULL with CanBeNull=false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="EnumDescr", Storage="_RefTypeDescr", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
        public string RefTypeDescr
        {
            get
            {
                return this._RefTypeDescr;
            }
            set
            {
                if ((this._RefTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RefTypeDescr = value;
                    this.SendPropertyChanged("RefTypeDescr");
                }
            }
        }

        /// <summary>
        /// A nullable NVarChar(255) column, wider than the nvarchar(50) InvNo column. No code here
        /// ties the two together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(255)")]
        public string InvoiceNumber
        {
            get
            {
                return this._InvoiceNumber;
            }
            set
            {
                if ((this._InvoiceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumber = value;
                    this.SendPropertyChanged("InvoiceNumber");
                }
            }
        }

        /// <summary>
        /// Subscribers are called before any setter changes its field. Setters raise it only when
        /// the new value differs from the stored one.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Subscribers are called after the field holds the new value, with the changed property's
        /// name in the event args.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes no property name, so every call reuses the one static args object. This avoids a
        /// new allocation on each change notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // With no subscribers the event is null and the call is skipped, so setters work
                // the same whether or not anything listens.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Virtual, like SendPropertyChanging, so a derived class can override how notifications
        /// are raised.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is built on each call because the property name
                // differs from one setter to the next.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Static and shared by every instance. It is passed to each PropertyChanging call and
        /// never varies.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
