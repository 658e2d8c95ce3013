/*
 * Maps each row of the dbo.InvAdmList table to one InvAdmList object through LINQ to SQL mapping
 * attributes, so a DataContext can load rows into instances and track later edits to them. Each
 * column has a private backing field, named by the Storage setting, and a public property over it.
 * A setter acts only when the new value differs: it calls SendPropertyChanging, writes the field,
 * then calls SendPropertyChanged with the property's name, and these two methods raise the class's
 * two notification events. InvId and RespResId together form the declared primary key, and
 * ToString presents an instance by its RespName.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;


namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The TableAttribute ties the class to dbo.InvAdmList. Because the class implements both
    /// notification interfaces, a DataContext can learn of each edit from the events instead of
    /// comparing every column against a stored copy.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.InvAdmList")]
    public class InvAdmList : INotifyPropertyChanging, INotifyPropertyChanged
    {
    /// <summary>
    /// Falls back to an empty string when RespName is null, so list controls and string formatting
    /// never receive null. An instance whose RespName is "North" prints as North, and a freshly
    /// constructed instance prints as an empty string.
    /// </summary>
    public override string ToString()
    {
        return RespName ?? string.Empty;
    }

        /// <summary>
        /// One PropertyChangingEventArgs with an empty property name is created for the whole type
        /// and passed to every PropertyChanging raise of every instance, so no allocation happens
        /// per change. Its PropertyName cannot be changed after construction, which is why sharing
        /// it works. A listener learns only that some property of the sender is about to change,
        /// not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each field below is the Storage target of the matching column attribute. LINQ to SQL
        /// writes these fields directly when it loads a row, bypassing the setters, so loading
        /// raises no events. Until a row is loaded or a setter runs, the fields hold CLR defaults:
        /// 0, null, false or DateTime.MinValue.
        /// </summary>
        private int _CustId;
        
        private string _CustName;
        
        private int _JobID;
        
        private string _JobName;
        
        private int _JobStatusID;
        
        /// <summary>
        /// A non-nullable DateTime, so a new instance holds DateTime.MinValue here rather than an
        /// empty value.
        /// </summary>
        private System.DateTime _JobCloseDate;
        
        /// <summary>
        /// Nullable even though its property is one of the two primary-key columns, so an
        /// instance's key pair can be (null, InvId).
        /// </summary>
        private System.Nullable<int> _RespResId;
        
        private string _RespName;
        
        private string _RespIni;
        
        /// <summary>
        /// Non-nullable key field: a new instance reports InvId 0 until a row is loaded or the
        /// setter runs.
        /// </summary>
        private int _InvId;
        
        private string _InvNum;
        
        /// <summary>
        /// Declared as short to match the SmallInt column, so an int value must be cast before it
        /// is assigned.
        /// </summary>
        private short _InvType;
        
        private string _InvTypeDescr;
        
        private int _InvCalc;
        
        private System.DateTime _InvDate;
        
        private System.Nullable<System.DateTime> _DueDate;
        
        private string _InvTitle;
        
        private string _InvHeadline;
        
        private System.Nullable<int> _ArpAccId;
        
        private string _ArpAccNo;
        
        private string _ArpAccName;
        
        private int _CompId;
        
        private string _CompName;
        
        private string _CompIni;
        
        private System.Nullable<int> _JobDepId;
        
        private string _JobDepName;
        
        private string _CurrencyCode;
        
        /// <summary>
        /// The amounts are nullable, so null means the column held NULL and is distinct from 0. The
        /// first three map to Decimal(18,2), and the three Curr fields map to Money.
        /// </summary>
        private System.Nullable<decimal> _AmtNet;
        
        private System.Nullable<decimal> _AmtVat;
        
        private System.Nullable<decimal> _AmtTot;
        
        private System.Nullable<decimal> _AmtNetCurr;
        
        private System.Nullable<decimal> _AmtVatCurr;
        
        private System.Nullable<decimal> _AmtTotCurr;
        
        private System.Nullable<decimal> _VATperc;
        
        private System.Nullable<int> _TaxCodeId;
        
        private string _TaxName;
        
        private System.Nullable<decimal> _TaxRate;
        
        private int _LCID;
        
        private System.Nullable<int> _ApprResId;
        
        private string _ApprIni;
        
        private System.Nullable<System.DateTime> _ApprDate;
        
        private System.Nullable<System.DateTime> _PrintDate;
        
        private int _JournNo;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private string _EAN;
        
        private string _CustRefAccountNo;
        
        private string _CompAddressLabel;
        
        private string _CompPayText;
        
        private System.Nullable<int> _MainInvId;
        
        /// <summary>
        /// Stored as int because its column is Int NOT NULL, so any integer can appear here, not
        /// only 0 or 1. IsMainInv below is a bool because its column is Bit.
        /// </summary>
        private int _IsJoinedInv;
        
        private bool _IsMainInv;
        
        private System.Nullable<System.DateTime> _eTransferDate;
        
        private System.Nullable<int> _eTransferResId;
        
        private System.Nullable<System.DateTime> _PaymentDateRefOnly;
        
        private string _CustOrderNo;
        
        private string _CustOrderNoTitle;
        
        private System.Nullable<int> _ReportLayoutId;
        
        private string _PriceListName;
        
        private int _Stat;
        
        private System.Nullable<int> _ReportWatermarkId;
        

        /// <summary>
        /// Leaves every field at its default; nothing is initialised here. String columns declared
        /// NOT NULL, such as CustName, JobName, CompName and JobDepName, therefore start as null
        /// until they are loaded or assigned.
        /// </summary>
        public InvAdmList()
        {
        }
        
        /// <summary>
        /// Every property below follows this pattern. The getter returns the backing field. The
        /// setter does nothing when the value is equal; otherwise it raises PropertyChanging before
        /// the write and PropertyChanged with the literal property name after it. The
        /// before-then-after order lets a PropertyChanging listener, such as a DataContext doing
        /// change tracking, record the entity's state before the field is overwritten. Setting
        /// CustId to 7 when it is already 7 raises neither event.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // The equality guard keeps listeners from marking the entity as changed when the
                // assigned value matches the current one.
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    // The name string has to match the property name exactly, because listeners
                    // that react by name, such as data bindings, look up the property by this
                    // text.
                    this.SendPropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares to LINQ to SQL that the column is non-nullable, but the setter
        /// itself accepts null without checking. It also does not check the 250-character length
        /// declared in DbType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String != compares contents ordinally. Assigning a different string instance
                // with the same text raises nothing, while "Abc" replacing "abc" counts as a
                // change.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Plain int for an Int NOT NULL column, so there is no null state; 0 is the value before
        /// loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// NVarChar(255) is only the declared column type; the setter passes longer strings through
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Same non-nullable int pattern as JobID. The setter does not restrict which integer
        /// values are accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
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
        /// DateTime equality compares ticks only, not Kind. Assigning the same instant with a
        /// different DateTimeKind therefore raises no events and leaves the stored Kind as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCloseDate", DbType="DateTime NOT NULL")]
        public System.DateTime JobCloseDate
        {
            get
            {
                return this._JobCloseDate;
            }
            set
            {
                if ((this._JobCloseDate != value))
                {
                    this.SendPropertyChanging();
                    this._JobCloseDate = value;
                    this.SendPropertyChanged("JobCloseDate");
                }
            }
        }
        
        /// <summary>
        /// IsPrimaryKey here and on InvId makes LINQ to SQL build each entity's identity from both
        /// values. Two rows with the same InvId but different RespResId become distinct objects,
        /// and loading the same pair again within one DataContext yields the instance already
        /// tracked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespResId", DbType="Int", IsPrimaryKey=true)]
        public System.Nullable<int> RespResId
        {
            get
            {
                return this._RespResId;
            }
            set
            {
                // The comparison is lifted over Nullable<int>: null against null is equal, and
                // null against 5 is not. Going from 5 to null therefore raises both events, while
                // null to null raises none.
                if ((this._RespResId != value))
                {
                    this.SendPropertyChanging();
                    this._RespResId = value;
                    this.SendPropertyChanged("RespResId");
                }
            }
        }
        
        /// <summary>
        /// Also the text that ToString returns. It can be null here because the column allows NULL,
        /// and ToString turns null into an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespName", DbType="NVarChar(255)")]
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
        
        /// <summary>
        /// A nullable NVarChar(50) column. The setter accepts null and any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespIni", DbType="NVarChar(50)")]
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
        
        /// <summary>
        /// The second key column. Unlike RespResId it cannot hold null, so an unset instance
        /// contributes 0 to the key pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        /// <summary>
        /// A nullable string column, separate from the integer key InvId. Nothing in this class
        /// ties the two values together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNum", DbType="NVarChar(255)")]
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
        
        /// <summary>
        /// Raised change events report "InvType" even though the value is a short. Listeners that
        /// read the value back through the getter receive a short, not an int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvType", DbType="SmallInt NOT NULL")]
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
        
        /// <summary>
        /// A nullable NVarChar(1000), independent of InvType. The setter does not keep the two
        /// consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTypeDescr", DbType="NVarChar(1000)")]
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
        
        /// <summary>
        /// A non-nullable int with the same pattern as the other Int NOT NULL columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvCalc", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// The column type is Date, which stores only the day, so a time of day assigned here is
        /// not kept by that column. The in-memory field keeps the full DateTime, including its time
        /// part, until the row is read again.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="Date NOT NULL")]
        public System.DateTime InvDate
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
        
        /// <summary>
        /// Maps to DateTime rather than Date, so a time of day is kept in the column, and null
        /// stands for a missing value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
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
        
        /// <summary>
        /// A nullable nvarchar(100). This property and InvHeadline below are independent strings,
        /// with no rule linking them.
        /// </summary>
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
        
        /// <summary>
        /// Declared as nvarchar(250), and the setter passes any length through.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvHeadline", DbType="nvarchar(250)")]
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
        
        /// <summary>
        /// A nullable int paired by name with ArpAccNo and ArpAccName below. Each of the three
        /// setters changes only its own field, so they can disagree.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int")]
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
        
        /// <summary>
        /// A nullable nvarchar(50) string. It is compared by text, so re-assigning equal text
        /// raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50)")]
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
        
        /// <summary>
        /// A nullable nvarchar(255) column with the same string pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255)")]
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
        
        /// <summary>
        /// A non-nullable int, so a new instance reports 0 until loaded or set.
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
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Declared non-nullable through CanBeNull=false like CustName, yet the setter accepts null
        /// and the constructor leaves it null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// NVarChar(6) is the declared width, and the setter does not shorten longer strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompIni", DbType="NVarChar(6)")]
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
        
        /// <summary>
        /// Nullable, while JobDepName below is declared non-nullable. Listeners see each one change
        /// on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDepId", DbType="Int")]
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
        
        /// <summary>
        /// CanBeNull=false is combined with a lowercase nvarchar type name. The setter has no null
        /// or length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDepName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// A nullable NVarChar(10). Nothing here links it to the Curr amount columns below.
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
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) allows two fraction digits. Decimal equality ignores scale, so changing
        /// 10.5m to 10.50m counts as no change and raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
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
        /// Same Decimal(18,2) mapping as AmtNet. The setter does not recompute AmtTot from AmtNet
        /// and AmtVat.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(18,2)")]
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
        /// Stored as assigned. Nothing in this class checks that it equals AmtNet plus AmtVat.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTot", DbType="Decimal(18,2)")]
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
        /// SQL Server's Money type keeps four fraction digits, unlike the two of the Decimal(18,2)
        /// amounts above. The setter applies no rounding to either.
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
        /// A Money column like AmtNetCurr, and nullable, so null and 0 remain distinct values.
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
        /// The same Money mapping. This property and AmtTot are separate fields with no rule
        /// between them.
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
        
        /// <summary>
        /// Mapped to Money, so it carries up to four fraction digits. Nothing here relates it to
        /// TaxRate or to the amount columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATperc", DbType="Money")]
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
        
        /// <summary>
        /// A nullable int listed alongside TaxName and TaxRate. Each setter changes only its own
        /// field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
        public System.Nullable<int> TaxCodeId
        {
            get
            {
                return this._TaxCodeId;
            }
            set
            {
                if ((this._TaxCodeId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// A nullable NVarChar(128) string using the same setter pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", DbType="NVarChar(128)")]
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
        
        /// <summary>
        /// Decimal(18,10) leaves 8 integer digits and 10 fraction digits, so values up to
        /// 99999999.9999999999 fit the column. The setter itself does not check this range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Decimal(18,10)")]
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
        
        /// <summary>
        /// A non-nullable int. A new instance reports 0 until loaded or set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// A nullable int, grouped by name with ApprIni and ApprDate below. The three can be
        /// changed independently of each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprResId", DbType="Int")]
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
        
        /// <summary>
        /// A nullable NVarChar(50) string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprIni", DbType="NVarChar(50)")]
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
        
        /// <summary>
        /// A nullable DateTime, so both the date and the time are kept. Equality ignores
        /// DateTimeKind, as it does for JobCloseDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprDate", DbType="DateTime")]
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
        
        /// <summary>
        /// A nullable DateTime. Null and a set value are told apart by the lifted comparison in the
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintDate", DbType="DateTime")]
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
        /// A non-nullable int. A new instance reports 0 until loaded or set.
        /// </summary>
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
        
        /// <summary>
        /// A Date column like InvDate, so any time of day is not stored, but unlike InvDate this
        /// one can be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="Date")]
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
        /// nvarchar(13) is the declared width. The setter does not check the length or the content
        /// of the string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="nvarchar(13)")]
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
        
        /// <summary>
        /// A nullable nvarchar(50) string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustRefAccountNo", DbType="nvarchar(50)")]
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
        
        /// <summary>
        /// A nullable nvarchar(255) string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompAddressLabel", DbType="nvarchar(255)")]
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
        
        /// <summary>
        /// The nvarchar(500) width is the largest of the company text columns here. As with every
        /// string property, no length check is made.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompPayText", DbType="nvarchar(500)")]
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
        
        /// <summary>
        /// Nothing in this class keeps MainInvId, IsMainInv and IsJoinedInv consistent with each
        /// other. For example, setting IsMainInv to true does not clear MainInvId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainInvId", DbType="Int")]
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
        
        /// <summary>
        /// An int instead of a bool, so the setter compares whole numbers. Changing 1 to 2 raises
        /// both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsJoinedInv", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// The Bit column maps to bool, so a new instance reads false until loaded or set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMainInv", DbType="Bit NOT NULL")]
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
        
        /// <summary>
        /// The lowercase leading letter is part of the property name, and the string passed to
        /// SendPropertyChanged matches it exactly, so listeners see "eTransferDate".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_eTransferDate", DbType="DateTime")]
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
        
        /// <summary>
        /// A nullable int. Nothing in this class links it to eTransferDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_eTransferResId", DbType="Int")]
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
        
        /// <summary>
        /// A nullable DateTime, mapped and raised like the other writable properties despite the
        /// RefOnly in its name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDateRefOnly", DbType="DateTime")]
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
        
        /// <summary>
        /// A nullable nvarchar(100) string. CustOrderNoTitle below is an independent field of the
        /// same width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNo", DbType="nvarchar(100)")]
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
        
        /// <summary>
        /// A nullable nvarchar(100), set and compared on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNoTitle", DbType="nvarchar(100)")]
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
        
        /// <summary>
        /// A nullable int. Null and 0 are different values for the setter's comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLayoutId", DbType="Int")]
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
        
        /// <summary>
        /// A nullable NVarChar(255) string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListName", DbType="NVarChar(255)")]
        public string PriceListName
        {
            get
            {
                return this._PriceListName;
            }
            set
            {
                if ((this._PriceListName != value))
                {
                    this.SendPropertyChanging();
                    this._PriceListName = value;
                    this.SendPropertyChanged("PriceListName");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int. A new instance holds 0, and any integer is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this.SendPropertyChanging();
                    this._Stat = value;
                    this.SendPropertyChanged("Stat");
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as every property above: when nothing is attached to either
        /// event, assigning a new value just writes the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportWatermarkId", DbType="Int")]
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
        
        /// <summary>
        /// Raised by every setter just before its field changes, always with the shared empty-name
        /// argument object and the entity as sender.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after the field has been written, so a handler that reads the property through
        /// the sender already sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler check avoids invoking a null delegate, which would throw a
        /// NullReferenceException when nothing is subscribed. Because the method is protected
        /// virtual, a derived class can replace what happens before every write in every setter at
        /// once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates a new PropertyChangedEventArgs on each raise, unlike the changing side, but
        /// only when at least one handler is attached. With no subscribers, a setter's work reduces
        /// to the comparison and the field write.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
