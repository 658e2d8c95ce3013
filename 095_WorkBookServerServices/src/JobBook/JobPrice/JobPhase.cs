/*
 * Maps one row of the dbo.Job table to an object that LINQ to SQL can load, insert and update,
 * with a private field and a public property for each mapped column. Each setter follows the same
 * sequence. It compares the incoming value with the stored one. Only if they differ does it raise
 * PropertyChanging, write the field, and then raise PropertyChanged with the property's name. A
 * DataContext listens to PropertyChanging to record original values before the first edit, so the
 * order of those steps is what makes later updates detectable. Update conflicts are found through
 * the TStamp row version, not by comparing the other columns.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    /// <summary>
    /// Binds the class to dbo.Job. LINQ to SQL reads the Column attributes below to build its
    /// SELECT, INSERT and UPDATE statements, so a property added without a Column attribute would
    /// be neither loaded nor saved.
    /// </summary>
    [Table(Name = "dbo.Job")]
    public class JobPhase : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared argument object is passed with every PropertyChanging event, so a setter
        /// allocates nothing before it raises that event. Its property name is empty, which tells
        /// handlers that the object is about to change but not which member. Handlers that need the
        /// name must use PropertyChanged instead.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Holds the primary key. It is 0 on a new instance and the mapping does not mark it as
        /// database-generated, so whatever value it holds when the object is inserted is the key
        /// that is sent.
        /// </summary>
        private int _JobID;
        /// <summary>
        /// Starts as null on a new instance, but its column is NOT NULL, so JobNavn must be
        /// assigned before an insert is submitted.
        /// </summary>
        private string _JobNavn;
        private int _ProjektID;
        private int _JobStatusID;
        /// <summary>
        /// Typed short to match the SmallInt column. The same applies to _TimeRegAllow.
        /// </summary>
        private short _JobTypeID;
        private string _Statusnote;
        private string _NextStepnote;
        /// <summary>
        /// This field and the other DateTime? fields hold null when the database value is NULL.
        /// Code that reads them must check HasValue before reading Value, or reading Value throws
        /// InvalidOperationException.
        /// </summary>
        private DateTime? _NextStepDato;
        private DateTime? _LeveringsDato;
        /// <summary>
        /// A plain DateTime because its column is NOT NULL, so it cannot represent a missing date.
        /// A new instance starts at DateTime.MinValue until it is assigned. The same applies to
        /// _CreateDate.
        /// </summary>
        private DateTime _AfslutningsDato;
        private int _JobAnsvarID;
        private int _SelID;
        private int _TeamID;
        private bool _Public;
        private string _JobRefKey;
        private DateTime _CreateDate;
        private bool _DebitFlg;
        /// <summary>
        /// A four-byte float matching the SQL Real column. It holds about seven significant digits,
        /// so a value such as 0.123456789 is stored as roughly 0.1234568.
        /// </summary>
        private float _CompletePhase;
        private bool _JobTaskActive;
        private bool _JobTaskUseAllDays;
        private int _JobRessAnsvarID;
        private short _TimeRegAllow;
        private string _JobBeskrivelse;
        private string _JobFolderDalratra;
        private bool _JobFolderArkiveret;
        private int? _ProstatusID;
        private int? _ProductID;
        private DateTime? _JobStart;
        private int? _RessDepID;
        private int? _KonID;
        /// <summary>
        /// A non-nullable int. It cannot express "no value": an unassigned instance carries 0, and
        /// an insert writes that 0 into the NOT NULL column.
        /// </summary>
        private int _ActPriceID;
        private int? _ClientProductID;
        private bool _AdminOnly;
        private int? _FinKey;
        private int _JournNo;
        private string _CustOrderNo;
        private string _CustAccountNo;
        /// <summary>
        /// _Code01 through _Code05 are five parallel text columns of up to 100 characters each.
        /// Each has its own property with the same equality guard, and a change to one raises
        /// events only for that one.
        /// </summary>
        private string _Code01;
        private string _Code02;
        private string _Code03;
        private string _Code04;
        private string _Code05;
        /// <summary>
        /// _DimCd1 through _DimCd5 are five parallel nvarchar(50) columns. Text longer than 50
        /// characters is accepted by the property but rejected by SQL Server when changes are
        /// submitted.
        /// </summary>
        private string _DimCd1;
        private string _DimCd2;
        private string _DimCd3;
        private string _DimCd4;
        private string _DimCd5;
        private bool _TemplateJob;
        private DateTime? _PostDate;
        private bool _SuppTxtRequested;
        private int? _JobFldPri;
        private int? _JobFldPriTemplateId;
        private int? _JobFldSec;
        private int? _JobFldSecTemplateId;
        /// <summary>
        /// Backed by a fixed-length nchar(10) column, so values read from the database come back
        /// padded to ten characters. See the note on the tFldID property.
        /// </summary>
        private string _tFldID;
        private int? _CompDepId;
        private int _ExpAccMtd;
        private int? _ExpDefaultAccId;
        private int? _CreateEmpId;
        private int? _TmpId;
        private string _TmpCd;
        /// <summary>
        /// Holds the row version bytes. It is null on a new instance until an insert or a load
        /// fills it.
        /// </summary>
        private Binary _TStamp;
        private int? _DebId;
        private int? _ChkListId;
        private int? _PostMethodTime;
        private int? _PostMethodMat;
        private int? _PostMethodExt;
        private int? _HelpdeskStatusID;
        private bool _IsMediaJob;
        private bool _FlexTimeRegDisabled;
        /// <summary>
        /// _Dim1 through _Dim10 are ten nullable int columns. Null here means NULL in the database,
        /// which is distinct from 0.
        /// </summary>
        private int? _Dim1;
        private int? _Dim2;
        private int? _Dim3;
        private int? _Dim4;
        private int? _Dim5;
        private int? _Dim6;
        private int? _Dim7;
        private int? _Dim8;
        private int? _Dim9;
        private int? _Dim10;
        private int? _CountryId;
        private int? _DivisionId;
        private int? _RegionId;
        private int? _PlatformId;
        private int? _QualityLevelId;
        private int? _ExternalNum;
        private string _ExternalCd;
        private int? _PostSpecId;
        private DateTime? _TmpDate;
        private bool _VouchRegAllowed;
        private bool _MaterialRegAllowed;
        private int? _CustGrpId;
        private int? _CustSegmentId;
        private bool _RetainerJob;
        private string _ImportCd;
        private int? _BonusType;
        private int? _BonusResourceShareType;
        /// <summary>
        /// The only decimal field. Its column keeps four decimal places, so the stored value can be
        /// more precise than what the database saves.
        /// </summary>
        private decimal? _BonusAdminFeeMinimumAmount;
        private int? _BonusExpenceDeductMethodExtExp;
        private int? _BonusExpenceDeductMethodMat;
        private int? _BonusExpenceDeductMethodTime;
        private DateTime? _BonusCalcTS;
        private int? _JobAccessType;
        private int? _SalesManagerEmpId;
        private int? _ProductionManagerEmpId;

        /// <summary>
        /// Raised before any column value is replaced. When LINQ to SQL tracks this object it
        /// subscribes here so it can copy the original values before the first change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a column value has been replaced. The event arguments carry the exact
        /// property name, so data-binding listeners can refresh just that member.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Leaves every field at its default: numbers are 0, bools are false, and strings,
        /// nullables and TStamp are null. The two non-nullable DateTime fields are
        /// DateTime.MinValue, which is below the earliest value SQL Server's datetime type accepts.
        /// CreateDate and AfslutningsDato must therefore be set before an insert can succeed.
        /// </summary>
        public JobPhase()
        {
        }

        /// <summary>
        /// JobID is the key LINQ to SQL uses to identify this object. Once the object is tracked,
        /// LINQ to SQL refuses a changed key when changes are submitted, so assign it only before
        /// the first insert. UpdateCheck.Never, used on every column here, keeps that column out of
        /// the WHERE clause of updates.
        /// </summary>
        [Column(Storage = "_JobID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int JobID
        {
            // The getter simply returns the field and raises nothing. When LINQ to SQL loads a
            // row, it writes straight into the field named by Storage and bypasses the setter, so
            // loading raises no change events.
            get { return _JobID; }
            set
            {
                // The equality guard means assigning the current value is a no-op. For example,
                // setting JobID from 42 to 42 raises no events and does not mark the object as
                // modified.
                if (_JobID != value)
                {
                    // This call must come before the field is written. The change tracker records
                    // original values when it receives this event, so if the assignment ran first
                    // it would record the new value as the original and see nothing to update.
                    SendPropertyChanging();
                    // Only the field is written here, with no validation or range check, so any
                    // int is accepted. Column limits are enforced by the database when changes are
                    // submitted.
                    _JobID = value;
                    // The string passed here must match the property name exactly, because binding
                    // code matches on it. A misspelled name would leave listeners on the real
                    // property without notice.
                    SendPropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// The column is NOT NULL and marked CanBeNull = false, so the database rejects a null
        /// JobNavn on submit. SQL Server also rejects text longer than 255 characters.
        /// </summary>
        [Column(Storage = "_JobNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string JobNavn
        {
            get { return _JobNavn; }
            set
            {
                // The string != operator compares content, not references. A new string instance
                // with the same characters raises nothing. A case-only change such as "Job" to
                // "JOB" is a difference, so it raises both events.
                if (_JobNavn != value)
                {
                    SendPropertyChanging();
                    _JobNavn = value;
                    SendPropertyChanged("JobNavn");
                }
            }
        }

        [Column(Storage = "_ProjektID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ProjektID
        {
            get { return _ProjektID; }
            set
            {
                if (_ProjektID != value)
                {
                    SendPropertyChanging();
                    _ProjektID = value;
                    SendPropertyChanged("ProjektID");
                }
            }
        }

        [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int JobStatusID
        {
            get { return _JobStatusID; }
            set
            {
                if (_JobStatusID != value)
                {
                    SendPropertyChanging();
                    _JobStatusID = value;
                    SendPropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// SmallInt maps to short, which holds -32768 to 32767. Callers narrowing an int into this
        /// property must keep it within that range.
        /// </summary>
        [Column(Storage = "_JobTypeID", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public short JobTypeID
        {
            get { return _JobTypeID; }
            set
            {
                if (_JobTypeID != value)
                {
                    SendPropertyChanging();
                    _JobTypeID = value;
                    SendPropertyChanged("JobTypeID");
                }
            }
        }

        /// <summary>
        /// A nullable nvarchar(2000) column, so null and the empty string are stored as different
        /// values. Setting one over the other passes the guard and raises both events.
        /// </summary>
        [Column(Storage = "_Statusnote", DbType = "nvarchar(2000)", UpdateCheck = UpdateCheck.Never)]
        public string Statusnote
        {
            get { return _Statusnote; }
            set
            {
                if (_Statusnote != value)
                {
                    SendPropertyChanging();
                    _Statusnote = value;
                    SendPropertyChanged("Statusnote");
                }
            }
        }

        [Column(Storage = "_NextStepnote", DbType = "nvarchar(2000)", UpdateCheck = UpdateCheck.Never)]
        public string NextStepnote
        {
            get { return _NextStepnote; }
            set
            {
                if (_NextStepnote != value)
                {
                    SendPropertyChanging();
                    _NextStepnote = value;
                    SendPropertyChanged("NextStepnote");
                }
            }
        }

        /// <summary>
        /// For DateTime?, the lifted != operator treats two nulls as equal and treats null against
        /// any date as different. Clearing a set date, or setting a cleared one, therefore raises
        /// both events, while assigning null over null raises none.
        /// </summary>
        [Column(Storage = "_NextStepDato", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public DateTime? NextStepDato
        {
            get { return _NextStepDato; }
            set
            {
                if (_NextStepDato != value)
                {
                    SendPropertyChanging();
                    _NextStepDato = value;
                    SendPropertyChanged("NextStepDato");
                }
            }
        }

        [Column(Storage = "_LeveringsDato", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public DateTime? LeveringsDato
        {
            get { return _LeveringsDato; }
            set
            {
                if (_LeveringsDato != value)
                {
                    SendPropertyChanging();
                    _LeveringsDato = value;
                    SendPropertyChanged("LeveringsDato");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a Local value with a
        /// Utc value of the same ticks passes no guard, raises no events and is not saved.
        /// </summary>
        [Column(Storage = "_AfslutningsDato", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime AfslutningsDato
        {
            get { return _AfslutningsDato; }
            set
            {
                if (_AfslutningsDato != value)
                {
                    SendPropertyChanging();
                    _AfslutningsDato = value;
                    SendPropertyChanged("AfslutningsDato");
                }
            }
        }

        [Column(Storage = "_JobAnsvarID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int JobAnsvarID
        {
            get { return _JobAnsvarID; }
            set
            {
                if (_JobAnsvarID != value)
                {
                    SendPropertyChanging();
                    _JobAnsvarID = value;
                    SendPropertyChanged("JobAnsvarID");
                }
            }
        }

        [Column(Storage = "_SelID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int SelID
        {
            get { return _SelID; }
            set
            {
                if (_SelID != value)
                {
                    SendPropertyChanging();
                    _SelID = value;
                    SendPropertyChanged("SelID");
                }
            }
        }

        [Column(Storage = "_TeamID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int TeamID
        {
            get { return _TeamID; }
            set
            {
                if (_TeamID != value)
                {
                    SendPropertyChanging();
                    _TeamID = value;
                    SendPropertyChanged("TeamID");
                }
            }
        }

        /// <summary>
        /// Name = "[Public]" supplies the column name already wrapped in brackets, so the generated
        /// SQL quotes it as an identifier. PUBLIC is a reserved word in T-SQL.
        /// </summary>
        [Column(Name = "[Public]", Storage = "_Public", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Public
        {
            get { return _Public; }
            set
            {
                if (_Public != value)
                {
                    SendPropertyChanging();
                    _Public = value;
                    SendPropertyChanged("Public");
                }
            }
        }

        [Column(Storage = "_JobRefKey", DbType = "nvarchar(200)", UpdateCheck = UpdateCheck.Never)]
        public string JobRefKey
        {
            get { return _JobRefKey; }
            set
            {
                if (_JobRefKey != value)
                {
                    SendPropertyChanging();
                    _JobRefKey = value;
                    SendPropertyChanged("JobRefKey");
                }
            }
        }

        /// <summary>
        /// A non-nullable DateTime on a NOT NULL column. A new instance holds DateTime.MinValue,
        /// which the datetime column does not accept, so it must be assigned before insert.
        /// </summary>
        [Column(Storage = "_CreateDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set
            {
                if (_CreateDate != value)
                {
                    SendPropertyChanging();
                    _CreateDate = value;
                    SendPropertyChanged("CreateDate");
                }
            }
        }

        [Column(Storage = "_DebitFlg", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool DebitFlg
        {
            get { return _DebitFlg; }
            set
            {
                if (_DebitFlg != value)
                {
                    SendPropertyChanging();
                    _DebitFlg = value;
                    SendPropertyChanged("DebitFlg");
                }
            }
        }

        /// <summary>
        /// The SQL Real column matches C# float. Because the conversion loses no precision, a value
        /// read from the database compares equal to the same value assigned back.
        /// </summary>
        [Column(Storage = "_CompletePhase", DbType = "Real NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public float CompletePhase
        {
            get { return _CompletePhase; }
            set
            {
                // The float != operator returns true for NaN against NaN. Assigning NaN when the
                // field already holds NaN therefore passes this guard and raises both events each
                // time.
                if (_CompletePhase != value)
                {
                    SendPropertyChanging();
                    _CompletePhase = value;
                    SendPropertyChanged("CompletePhase");
                }
            }
        }

        [Column(Storage = "_JobTaskActive", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool JobTaskActive
        {
            get { return _JobTaskActive; }
            set
            {
                if (_JobTaskActive != value)
                {
                    SendPropertyChanging();
                    _JobTaskActive = value;
                    SendPropertyChanged("JobTaskActive");
                }
            }
        }

        [Column(Storage = "_JobTaskUseAllDays", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool JobTaskUseAllDays
        {
            get { return _JobTaskUseAllDays; }
            set
            {
                if (_JobTaskUseAllDays != value)
                {
                    SendPropertyChanging();
                    _JobTaskUseAllDays = value;
                    SendPropertyChanged("JobTaskUseAllDays");
                }
            }
        }

        [Column(Storage = "_JobRessAnsvarID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int JobRessAnsvarID
        {
            get { return _JobRessAnsvarID; }
            set
            {
                if (_JobRessAnsvarID != value)
                {
                    SendPropertyChanging();
                    _JobRessAnsvarID = value;
                    SendPropertyChanged("JobRessAnsvarID");
                }
            }
        }

        /// <summary>
        /// Also a SmallInt mapped to short. Its default on a new instance is 0, which is what an
        /// insert writes unless the property is assigned.
        /// </summary>
        [Column(Storage = "_TimeRegAllow", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public short TimeRegAllow
        {
            get { return _TimeRegAllow; }
            set
            {
                if (_TimeRegAllow != value)
                {
                    SendPropertyChanging();
                    _TimeRegAllow = value;
                    SendPropertyChanged("TimeRegAllow");
                }
            }
        }

        /// <summary>
        /// NText is a large-object type. The field is a plain string rather than a deferred Link,
        /// so the full text is loaded with the row whenever a JobPhase is queried.
        /// </summary>
        [Column(Storage = "_JobBeskrivelse", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string JobBeskrivelse
        {
            get { return _JobBeskrivelse; }
            set
            {
                if (_JobBeskrivelse != value)
                {
                    SendPropertyChanging();
                    _JobBeskrivelse = value;
                    SendPropertyChanged("JobBeskrivelse");
                }
            }
        }

        [Column(Storage = "_JobFolderDalratra", DbType = "nvarchar(200)", UpdateCheck = UpdateCheck.Never)]
        public string JobFolderDalratra
        {
            get { return _JobFolderDalratra; }
            set
            {
                if (_JobFolderDalratra != value)
                {
                    SendPropertyChanging();
                    _JobFolderDalratra = value;
                    SendPropertyChanged("JobFolderDalratra");
                }
            }
        }

        [Column(Storage = "_JobFolderArkiveret", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool JobFolderArkiveret
        {
            get { return _JobFolderArkiveret; }
            set
            {
                if (_JobFolderArkiveret != value)
                {
                    SendPropertyChanging();
                    _JobFolderArkiveret = value;
                    SendPropertyChanged("JobFolderArkiveret");
                }
            }
        }

        /// <summary>
        /// A nullable Int column mapped to int?, so the property can express "no value" in a way
        /// the non-nullable int properties cannot. The guard treats null to 5 and 5 to null as
        /// changes.
        /// </summary>
        [Column(Storage = "_ProstatusID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ProstatusID
        {
            get { return _ProstatusID; }
            set
            {
                if (_ProstatusID != value)
                {
                    SendPropertyChanging();
                    _ProstatusID = value;
                    SendPropertyChanged("ProstatusID");
                }
            }
        }

        [Column(Storage = "_ProductID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ProductID
        {
            get { return _ProductID; }
            set
            {
                if (_ProductID != value)
                {
                    SendPropertyChanging();
                    _ProductID = value;
                    SendPropertyChanged("ProductID");
                }
            }
        }

        [Column(Storage = "_JobStart", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public DateTime? JobStart
        {
            get { return _JobStart; }
            set
            {
                if (_JobStart != value)
                {
                    SendPropertyChanging();
                    _JobStart = value;
                    SendPropertyChanged("JobStart");
                }
            }
        }

        [Column(Storage = "_RessDepID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? RessDepID
        {
            get { return _RessDepID; }
            set
            {
                if (_RessDepID != value)
                {
                    SendPropertyChanging();
                    _RessDepID = value;
                    SendPropertyChanged("RessDepID");
                }
            }
        }

        [Column(Storage = "_KonID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? KonID
        {
            get { return _KonID; }
            set
            {
                if (_KonID != value)
                {
                    SendPropertyChanging();
                    _KonID = value;
                    SendPropertyChanged("KonID");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL mapped to a plain int. An unassigned new instance sends 0 on insert rather
        /// than leaving the column empty.
        /// </summary>
        [Column(Storage = "_ActPriceID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ActPriceID
        {
            get { return _ActPriceID; }
            set
            {
                if (_ActPriceID != value)
                {
                    SendPropertyChanging();
                    _ActPriceID = value;
                    SendPropertyChanged("ActPriceID");
                }
            }
        }

        [Column(Storage = "_ClientProductID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ClientProductID
        {
            get { return _ClientProductID; }
            set
            {
                if (_ClientProductID != value)
                {
                    SendPropertyChanging();
                    _ClientProductID = value;
                    SendPropertyChanged("ClientProductID");
                }
            }
        }

        [Column(Storage = "_AdminOnly", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool AdminOnly
        {
            get { return _AdminOnly; }
            set
            {
                if (_AdminOnly != value)
                {
                    SendPropertyChanging();
                    _AdminOnly = value;
                    SendPropertyChanged("AdminOnly");
                }
            }
        }

        [Column(Storage = "_FinKey", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? FinKey
        {
            get { return _FinKey; }
            set
            {
                if (_FinKey != value)
                {
                    SendPropertyChanging();
                    _FinKey = value;
                    SendPropertyChanged("FinKey");
                }
            }
        }

        [Column(Storage = "_JournNo", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int JournNo
        {
            get { return _JournNo; }
            set
            {
                if (_JournNo != value)
                {
                    SendPropertyChanging();
                    _JournNo = value;
                    SendPropertyChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters by its column. For example, a 51-character value is held by the
        /// object without complaint and fails only when the DataContext submits.
        /// </summary>
        [Column(Storage = "_CustOrderNo", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
        public string CustOrderNo
        {
            get { return _CustOrderNo; }
            set
            {
                if (_CustOrderNo != value)
                {
                    SendPropertyChanging();
                    _CustOrderNo = value;
                    SendPropertyChanged("CustOrderNo");
                }
            }
        }

        [Column(Storage = "_CustAccountNo", DbType = "nvarchar(100)", UpdateCheck = UpdateCheck.Never)]
        public string CustAccountNo
        {
            get { return _CustAccountNo; }
            set
            {
                if (_CustAccountNo != value)
                {
                    SendPropertyChanging();
                    _CustAccountNo = value;
                    SendPropertyChanged("CustAccountNo");
                }
            }
        }

        /// <summary>
        /// Code01 to Code05 share one pattern: each is a nullable nvarchar(100) column with its own
        /// field, guard and event name.
        /// </summary>
        [Column(Storage = "_Code01", DbType = "nvarchar(100)", UpdateCheck = UpdateCheck.Never)]
        public string Code01
        {
            get { return _Code01; }
            set
            {
                if (_Code01 != value)
                {
                    SendPropertyChanging();
                    _Code01 = value;
                    SendPropertyChanged("Code01");
                }
            }
        }

        [Column(Storage = "_Code02", DbType = "nvarchar(100)", UpdateCheck = UpdateCheck.Never)]
        public string Code02
        {
            get { return _Code02; }
            set
            {
                if (_Code02 != value)
                {
                    SendPropertyChanging();
                    _Code02 = value;
                    SendPropertyChanged("Code02");
                }
            }
        }

        [Column(Storage = "_Code03", DbType = "nvarchar(100)", UpdateCheck = UpdateCheck.Never)]
        public string Code03
        {
            get { return _Code03; }
            set
            {
                if (_Code03 != value)
                {
                    SendPropertyChanging();
                    _Code03 = value;
                    SendPropertyChanged("Code03");
                }
            }
        }

        [Column(Storage = "_Code04", DbType = "nvarchar(100)", UpdateCheck = UpdateCheck.Never)]
        public string Code04
        {
            get { return _Code04; }
            set
            {
                if (_Code04 != value)
                {
                    SendPropertyChanging();
                    _Code04 = value;
                    SendPropertyChanged("Code04");
                }
            }
        }

        [Column(Storage = "_Code05", DbType = "nvarchar(100)", UpdateCheck = UpdateCheck.Never)]
        public string Code05
        {
            get { return _Code05; }
            set
            {
                if (_Code05 != value)
                {
                    SendPropertyChanging();
                    _Code05 = value;
                    SendPropertyChanged("Code05");
                }
            }
        }

        [Column(Storage = "_DimCd1", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
        public string DimCd1
        {
            get { return _DimCd1; }
            set
            {
                if (_DimCd1 != value)
                {
                    SendPropertyChanging();
                    _DimCd1 = value;
                    SendPropertyChanged("DimCd1");
                }
            }
        }

        [Column(Storage = "_DimCd2", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
        public string DimCd2
        {
            get { return _DimCd2; }
            set
            {
                if (_DimCd2 != value)
                {
                    SendPropertyChanging();
                    _DimCd2 = value;
                    SendPropertyChanged("DimCd2");
                }
            }
        }

        [Column(Storage = "_DimCd3", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
        public string DimCd3
        {
            get { return _DimCd3; }
            set
            {
                if (_DimCd3 != value)
                {
                    SendPropertyChanging();
                    _DimCd3 = value;
                    SendPropertyChanged("DimCd3");
                }
            }
        }

        [Column(Storage = "_DimCd4", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
        public string DimCd4
        {
            get { return _DimCd4; }
            set
            {
                if (_DimCd4 != value)
                {
                    SendPropertyChanging();
                    _DimCd4 = value;
                    SendPropertyChanged("DimCd4");
                }
            }
        }

        [Column(Storage = "_DimCd5", DbType = "nvarchar(50)", UpdateCheck = UpdateCheck.Never)]
        public string DimCd5
        {
            get { return _DimCd5; }
            set
            {
                if (_DimCd5 != value)
                {
                    SendPropertyChanging();
                    _DimCd5 = value;
                    SendPropertyChanged("DimCd5");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to bool. A new instance holds false, which is what an insert writes
        /// for TemplateJob unless it is set.
        /// </summary>
        [Column(Storage = "_TemplateJob", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool TemplateJob
        {
            get { return _TemplateJob; }
            set
            {
                if (_TemplateJob != value)
                {
                    SendPropertyChanging();
                    _TemplateJob = value;
                    SendPropertyChanged("TemplateJob");
                }
            }
        }

        [Column(Storage = "_PostDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public DateTime? PostDate
        {
            get { return _PostDate; }
            set
            {
                if (_PostDate != value)
                {
                    SendPropertyChanging();
                    _PostDate = value;
                    SendPropertyChanged("PostDate");
                }
            }
        }

        [Column(Storage = "_SuppTxtRequested", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool SuppTxtRequested
        {
            get { return _SuppTxtRequested; }
            set
            {
                if (_SuppTxtRequested != value)
                {
                    SendPropertyChanging();
                    _SuppTxtRequested = value;
                    SendPropertyChanged("SuppTxtRequested");
                }
            }
        }

        [Column(Storage = "_JobFldPri", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JobFldPri
        {
            get { return _JobFldPri; }
            set
            {
                if (_JobFldPri != value)
                {
                    SendPropertyChanging();
                    _JobFldPri = value;
                    SendPropertyChanged("JobFldPri");
                }
            }
        }

        [Column(Storage = "_JobFldPriTemplateId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JobFldPriTemplateId
        {
            get { return _JobFldPriTemplateId; }
            set
            {
                if (_JobFldPriTemplateId != value)
                {
                    SendPropertyChanging();
                    _JobFldPriTemplateId = value;
                    SendPropertyChanged("JobFldPriTemplateId");
                }
            }
        }

        [Column(Storage = "_JobFldSec", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JobFldSec
        {
            get { return _JobFldSec; }
            set
            {
                if (_JobFldSec != value)
                {
                    SendPropertyChanging();
                    _JobFldSec = value;
                    SendPropertyChanged("JobFldSec");
                }
            }
        }

        [Column(Storage = "_JobFldSecTemplateId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JobFldSecTemplateId
        {
            get { return _JobFldSecTemplateId; }
            set
            {
                if (_JobFldSecTemplateId != value)
                {
                    SendPropertyChanging();
                    _JobFldSecTemplateId = value;
                    SendPropertyChanged("JobFldSecTemplateId");
                }
            }
        }

        /// <summary>
        /// nchar(10) is fixed length, so SQL Server pads shorter values with spaces. "AB" is saved
        /// and later reloaded as "AB" followed by eight spaces. Assigning "AB" to that reloaded
        /// object differs under string comparison and raises both events.
        /// </summary>
        [Column(Storage = "_tFldID", DbType = "nchar(10)", UpdateCheck = UpdateCheck.Never)]
        public string tFldID
        {
            get { return _tFldID; }
            set
            {
                // The comparison is ordinal and includes trailing spaces. Callers wanting to avoid
                // spurious changes on this column must pass the padded form.
                if (_tFldID != value)
                {
                    SendPropertyChanging();
                    _tFldID = value;
                    SendPropertyChanged("tFldID");
                }
            }
        }

        [Column(Storage = "_CompDepId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? CompDepId
        {
            get { return _CompDepId; }
            set
            {
                if (_CompDepId != value)
                {
                    SendPropertyChanging();
                    _CompDepId = value;
                    SendPropertyChanged("CompDepId");
                }
            }
        }

        [Column(Storage = "_ExpAccMtd", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ExpAccMtd
        {
            get { return _ExpAccMtd; }
            set
            {
                if (_ExpAccMtd != value)
                {
                    SendPropertyChanging();
                    _ExpAccMtd = value;
                    SendPropertyChanged("ExpAccMtd");
                }
            }
        }

        [Column(Storage = "_ExpDefaultAccId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ExpDefaultAccId
        {
            get { return _ExpDefaultAccId; }
            set
            {
                if (_ExpDefaultAccId != value)
                {
                    SendPropertyChanging();
                    _ExpDefaultAccId = value;
                    SendPropertyChanged("ExpDefaultAccId");
                }
            }
        }

        [Column(Storage = "_CreateEmpId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? CreateEmpId
        {
            get { return _CreateEmpId; }
            set
            {
                if (_CreateEmpId != value)
                {
                    SendPropertyChanging();
                    _CreateEmpId = value;
                    SendPropertyChanged("CreateEmpId");
                }
            }
        }

        [Column(Storage = "_TmpId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? TmpId
        {
            get { return _TmpId; }
            set
            {
                if (_TmpId != value)
                {
                    SendPropertyChanging();
                    _TmpId = value;
                    SendPropertyChanged("TmpId");
                }
            }
        }

        [Column(Storage = "_TmpCd", DbType = "nvarchar(200)", UpdateCheck = UpdateCheck.Never)]
        public string TmpCd
        {
            get { return _TmpCd; }
            set
            {
                if (_TmpCd != value)
                {
                    SendPropertyChanging();
                    _TmpCd = value;
                    SendPropertyChanged("TmpCd");
                }
            }
        }

        /// <summary>
        /// Maps a rowversion column. IsDbGenerated means inserts never send it and the server
        /// assigns it. IsVersion makes LINQ to SQL add it to the WHERE clause of updates and
        /// deletes, so a row changed since it was read raises ChangeConflictException instead of
        /// being overwritten. AutoSync.Always reads the new value back after each insert and
        /// update, so the next submit compares against the current version.
        /// </summary>
        [Column(Storage = "_TStamp", AutoSync = AutoSync.Always, DbType = "rowversion", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public Binary TStamp
        {
            get { return _TStamp; }
            set
            {
                // System.Data.Linq.Binary defines its own equality operators that compare the
                // bytes. Reading back an unchanged version into a new Binary instance therefore
                // raises no events.
                if (_TStamp != value)
                {
                    SendPropertyChanging();
                    _TStamp = value;
                    SendPropertyChanged("TStamp");
                }
            }
        }

        [Column(Storage = "_DebId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? DebId
        {
            get { return _DebId; }
            set
            {
                if (_DebId != value)
                {
                    SendPropertyChanging();
                    _DebId = value;
                    SendPropertyChanged("DebId");
                }
            }
        }

        [Column(Storage = "_ChkListId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ChkListId
        {
            get { return _ChkListId; }
            set
            {
                if (_ChkListId != value)
                {
                    SendPropertyChanging();
                    _ChkListId = value;
                    SendPropertyChanged("ChkListId");
                }
            }
        }

        [Column(Storage = "_PostMethodTime", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? PostMethodTime
        {
            get { return _PostMethodTime; }
            set
            {
                if (_PostMethodTime != value)
                {
                    SendPropertyChanging();
                    _PostMethodTime = value;
                    SendPropertyChanged("PostMethodTime");
                }
            }
        }

        [Column(Storage = "_PostMethodMat", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? PostMethodMat
        {
            get { return _PostMethodMat; }
            set
            {
                if (_PostMethodMat != value)
                {
                    SendPropertyChanging();
                    _PostMethodMat = value;
                    SendPropertyChanged("PostMethodMat");
                }
            }
        }

        [Column(Storage = "_PostMethodExt", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? PostMethodExt
        {
            get { return _PostMethodExt; }
            set
            {
                if (_PostMethodExt != value)
                {
                    SendPropertyChanging();
                    _PostMethodExt = value;
                    SendPropertyChanged("PostMethodExt");
                }
            }
        }

        [Column(Storage = "_HelpdeskStatusID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? HelpdeskStatusID
        {
            get { return _HelpdeskStatusID; }
            set
            {
                if (_HelpdeskStatusID != value)
                {
                    SendPropertyChanging();
                    _HelpdeskStatusID = value;
                    SendPropertyChanged("HelpdeskStatusID");
                }
            }
        }

        [Column(Storage = "_IsMediaJob", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsMediaJob
        {
            get { return _IsMediaJob; }
            set
            {
                if (_IsMediaJob != value)
                {
                    SendPropertyChanging();
                    _IsMediaJob = value;
                    SendPropertyChanged("IsMediaJob");
                }
            }
        }

        [Column(Storage = "_FlexTimeRegDisabled", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool FlexTimeRegDisabled
        {
            get { return _FlexTimeRegDisabled; }
            set
            {
                if (_FlexTimeRegDisabled != value)
                {
                    SendPropertyChanging();
                    _FlexTimeRegDisabled = value;
                    SendPropertyChanged("FlexTimeRegDisabled");
                }
            }
        }

        /// <summary>
        /// Dim1 to Dim10 repeat one pattern over nullable Int columns. A change to one dimension
        /// raises events naming only that dimension.
        /// </summary>
        [Column(Storage = "_Dim1", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim1
        {
            get { return _Dim1; }
            set
            {
                if (_Dim1 != value)
                {
                    SendPropertyChanging();
                    _Dim1 = value;
                    SendPropertyChanged("Dim1");
                }
            }
        }

        [Column(Storage = "_Dim2", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim2
        {
            get { return _Dim2; }
            set
            {
                if (_Dim2 != value)
                {
                    SendPropertyChanging();
                    _Dim2 = value;
                    SendPropertyChanged("Dim2");
                }
            }
        }

        [Column(Storage = "_Dim3", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim3
        {
            get { return _Dim3; }
            set
            {
                if (_Dim3 != value)
                {
                    SendPropertyChanging();
                    _Dim3 = value;
                    SendPropertyChanged("Dim3");
                }
            }
        }

        [Column(Storage = "_Dim4", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim4
        {
            get { return _Dim4; }
            set
            {
                if (_Dim4 != value)
                {
                    SendPropertyChanging();
                    _Dim4 = value;
                    SendPropertyChanged("Dim4");
                }
            }
        }

        [Column(Storage = "_Dim5", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim5
        {
            get { return _Dim5; }
            set
            {
                if (_Dim5 != value)
                {
                    SendPropertyChanging();
                    _Dim5 = value;
                    SendPropertyChanged("Dim5");
                }
            }
        }

        [Column(Storage = "_Dim6", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim6
        {
            get { return _Dim6; }
            set
            {
                if (_Dim6 != value)
                {
                    SendPropertyChanging();
                    _Dim6 = value;
                    SendPropertyChanged("Dim6");
                }
            }
        }

        [Column(Storage = "_Dim7", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim7
        {
            get { return _Dim7; }
            set
            {
                if (_Dim7 != value)
                {
                    SendPropertyChanging();
                    _Dim7 = value;
                    SendPropertyChanged("Dim7");
                }
            }
        }

        [Column(Storage = "_Dim8", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim8
        {
            get { return _Dim8; }
            set
            {
                if (_Dim8 != value)
                {
                    SendPropertyChanging();
                    _Dim8 = value;
                    SendPropertyChanged("Dim8");
                }
            }
        }

        [Column(Storage = "_Dim9", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim9
        {
            get { return _Dim9; }
            set
            {
                if (_Dim9 != value)
                {
                    SendPropertyChanging();
                    _Dim9 = value;
                    SendPropertyChanged("Dim9");
                }
            }
        }

        [Column(Storage = "_Dim10", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? Dim10
        {
            get { return _Dim10; }
            set
            {
                if (_Dim10 != value)
                {
                    SendPropertyChanging();
                    _Dim10 = value;
                    SendPropertyChanged("Dim10");
                }
            }
        }

        [Column(Storage = "_CountryId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? CountryId
        {
            get { return _CountryId; }
            set
            {
                if (_CountryId != value)
                {
                    SendPropertyChanging();
                    _CountryId = value;
                    SendPropertyChanged("CountryId");
                }
            }
        }

        [Column(Storage = "_DivisionId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? DivisionId
        {
            get { return _DivisionId; }
            set
            {
                if (_DivisionId != value)
                {
                    SendPropertyChanging();
                    _DivisionId = value;
                    SendPropertyChanged("DivisionId");
                }
            }
        }

        [Column(Storage = "_RegionId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? RegionId
        {
            get { return _RegionId; }
            set
            {
                if (_RegionId != value)
                {
                    SendPropertyChanging();
                    _RegionId = value;
                    SendPropertyChanged("RegionId");
                }
            }
        }

        [Column(Storage = "_PlatformId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? PlatformId
        {
            get { return _PlatformId; }
            set
            {
                if (_PlatformId != value)
                {
                    SendPropertyChanging();
                    _PlatformId = value;
                    SendPropertyChanged("PlatformId");
                }
            }
        }

        [Column(Storage = "_QualityLevelId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? QualityLevelId
        {
            get { return _QualityLevelId; }
            set
            {
                if (_QualityLevelId != value)
                {
                    SendPropertyChanging();
                    _QualityLevelId = value;
                    SendPropertyChanged("QualityLevelId");
                }
            }
        }

        [Column(Storage = "_ExternalNum", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ExternalNum
        {
            get { return _ExternalNum; }
            set
            {
                if (_ExternalNum != value)
                {
                    SendPropertyChanging();
                    _ExternalNum = value;
                    SendPropertyChanged("ExternalNum");
                }
            }
        }

        /// <summary>
        /// An NVarChar(200) column. Text longer than 200 characters is rejected by SQL Server at
        /// submit, not by this setter.
        /// </summary>
        [Column(Storage = "_ExternalCd", DbType = "NVarChar(200)", UpdateCheck = UpdateCheck.Never)]
        public string ExternalCd
        {
            get { return _ExternalCd; }
            set
            {
                if (_ExternalCd != value)
                {
                    SendPropertyChanging();
                    _ExternalCd = value;
                    SendPropertyChanged("ExternalCd");
                }
            }
        }

        [Column(Storage = "_PostSpecId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? PostSpecId
        {
            get { return _PostSpecId; }
            set
            {
                if (_PostSpecId != value)
                {
                    SendPropertyChanging();
                    _PostSpecId = value;
                    SendPropertyChanged("PostSpecId");
                }
            }
        }

        [Column(Storage = "_TmpDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public DateTime? TmpDate
        {
            get { return _TmpDate; }
            set
            {
                if (_TmpDate != value)
                {
                    SendPropertyChanging();
                    _TmpDate = value;
                    SendPropertyChanged("TmpDate");
                }
            }
        }

        [Column(Storage = "_VouchRegAllowed", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool VouchRegAllowed
        {
            get { return _VouchRegAllowed; }
            set
            {
                if (_VouchRegAllowed != value)
                {
                    SendPropertyChanging();
                    _VouchRegAllowed = value;
                    SendPropertyChanged("VouchRegAllowed");
                }
            }
        }

        [Column(Storage = "_MaterialRegAllowed", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool MaterialRegAllowed
        {
            get { return _MaterialRegAllowed; }
            set
            {
                if (_MaterialRegAllowed != value)
                {
                    SendPropertyChanging();
                    _MaterialRegAllowed = value;
                    SendPropertyChanged("MaterialRegAllowed");
                }
            }
        }

        [Column(Storage = "_CustGrpId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? CustGrpId
        {
            get { return _CustGrpId; }
            set
            {
                if (_CustGrpId != value)
                {
                    SendPropertyChanging();
                    _CustGrpId = value;
                    SendPropertyChanged("CustGrpId");
                }
            }
        }

        [Column(Storage = "_CustSegmentId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? CustSegmentId
        {
            get { return _CustSegmentId; }
            set
            {
                if (_CustSegmentId != value)
                {
                    SendPropertyChanging();
                    _CustSegmentId = value;
                    SendPropertyChanged("CustSegmentId");
                }
            }
        }

        [Column(Storage = "_RetainerJob", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool RetainerJob
        {
            get { return _RetainerJob; }
            set
            {
                if (_RetainerJob != value)
                {
                    SendPropertyChanging();
                    _RetainerJob = value;
                    SendPropertyChanged("RetainerJob");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters by its NVarChar(50) column. Null is allowed.
        /// </summary>
        [Column(Storage = "_ImportCd", DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
        public string ImportCd
        {
            get { return _ImportCd; }
            set
            {
                if (_ImportCd != value)
                {
                    SendPropertyChanging();
                    _ImportCd = value;
                    SendPropertyChanged("ImportCd");
                }
            }
        }

        [Column(Storage = "_BonusType", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BonusType
        {
            get { return _BonusType; }
            set
            {
                if (_BonusType != value)
                {
                    SendPropertyChanging();
                    _BonusType = value;
                    SendPropertyChanged("BonusType");
                }
            }
        }

        [Column(Storage = "_BonusResourceShareType", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BonusResourceShareType
        {
            get { return _BonusResourceShareType; }
            set
            {
                if (_BonusResourceShareType != value)
                {
                    SendPropertyChanging();
                    _BonusResourceShareType = value;
                    SendPropertyChanged("BonusResourceShareType");
                }
            }
        }

        /// <summary>
        /// Decimal(18,4) keeps four decimal places and up to fourteen integer digits. SQL Server
        /// rounds extra places when storing, so 1.23456 is saved as 1.2346. The object keeps
        /// 1.23456 until it is reloaded, because this column has no AutoSync.
        /// </summary>
        [Column(Storage = "_BonusAdminFeeMinimumAmount", DbType = "Decimal(18,4)", UpdateCheck = UpdateCheck.Never)]
        public decimal? BonusAdminFeeMinimumAmount
        {
            get { return _BonusAdminFeeMinimumAmount; }
            set
            {
                // decimal equality ignores trailing zeros. Setting 5.0m over 5.00m is not a
                // change, raises nothing and leaves the stored scale as it was.
                if (_BonusAdminFeeMinimumAmount != value)
                {
                    SendPropertyChanging();
                    _BonusAdminFeeMinimumAmount = value;
                    SendPropertyChanged("BonusAdminFeeMinimumAmount");
                }
            }
        }

        [Column(Storage = "_BonusExpenceDeductMethodExtExp", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BonusExpenceDeductMethodExtExp
        {
            get { return _BonusExpenceDeductMethodExtExp; }
            set
            {
                if (_BonusExpenceDeductMethodExtExp != value)
                {
                    SendPropertyChanging();
                    _BonusExpenceDeductMethodExtExp = value;
                    SendPropertyChanged("BonusExpenceDeductMethodExtExp");
                }
            }
        }

        [Column(Storage = "_BonusExpenceDeductMethodMat", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BonusExpenceDeductMethodMat
        {
            get { return _BonusExpenceDeductMethodMat; }
            set
            {
                if (_BonusExpenceDeductMethodMat != value)
                {
                    SendPropertyChanging();
                    _BonusExpenceDeductMethodMat = value;
                    SendPropertyChanged("BonusExpenceDeductMethodMat");
                }
            }
        }

        [Column(Storage = "_BonusExpenceDeductMethodTime", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BonusExpenceDeductMethodTime
        {
            get { return _BonusExpenceDeductMethodTime; }
            set
            {
                if (_BonusExpenceDeductMethodTime != value)
                {
                    SendPropertyChanging();
                    _BonusExpenceDeductMethodTime = value;
                    SendPropertyChanged("BonusExpenceDeductMethodTime");
                }
            }
        }

        /// <summary>
        /// A nullable DateTime column, so null means no value. It follows the same lifted
        /// comparison described for NextStepDato.
        /// </summary>
        [Column(Storage = "_BonusCalcTS", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public DateTime? BonusCalcTS
        {
            get { return _BonusCalcTS; }
            set
            {
                if (_BonusCalcTS != value)
                {
                    SendPropertyChanging();
                    _BonusCalcTS = value;
                    SendPropertyChanged("BonusCalcTS");
                }
            }
        }

        [Column(Storage = "_JobAccessType", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JobAccessType
        {
            get { return _JobAccessType; }
            set
            {
                if (_JobAccessType != value)
                {
                    SendPropertyChanging();
                    _JobAccessType = value;
                    SendPropertyChanged("JobAccessType");
                }
            }
        }

        [Column(Storage = "_SalesManagerEmpId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? SalesManagerEmpId
        {
            get { return _SalesManagerEmpId; }
            set
            {
                if (_SalesManagerEmpId != value)
                {
                    SendPropertyChanging();
                    _SalesManagerEmpId = value;
                    SendPropertyChanged("SalesManagerEmpId");
                }
            }
        }

        [Column(Storage = "_ProductionManagerEmpId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ProductionManagerEmpId
        {
            get { return _ProductionManagerEmpId; }
            set
            {
                if (_ProductionManagerEmpId != value)
                {
                    SendPropertyChanging();
                    _ProductionManagerEmpId = value;
                    SendPropertyChanged("ProductionManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments. It is virtual so a
        /// subclass can act before a change. An override that skips the base call would stop LINQ
        /// to SQL's change tracker from recording original values, and later updates would be
        /// missed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The null check skips the event when nothing has subscribed, such as when no
            // DataContext or binding is attached to this object.
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raises PropertyChanged with a fresh argument object naming the changed member. Unlike
        /// the changing event, listeners here learn exactly which property changed. It is virtual
        /// for the same reason as SendPropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            // With no subscribers, no argument object is created at all.
            if (PropertyChanged != null)
            {
                // Handlers run synchronously on the setter's thread after the field already holds
                // the new value. A handler that reads the property sees the new value, and an
                // exception it throws propagates out of the setter.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
