/*
 * Maps one row of the dbo.Ress table to a LINQ to SQL entity in which every column is a
 * field-backed property, and adds a validation hook for RessNavn through a separate metadata
 * class. Every setter follows the same pattern. It compares the new value with the stored one.
 * Only when they differ does it raise PropertyChanging, assign the field, and then raise
 * PropertyChanged with the property name. LINQ to SQL relies on the changing event to capture
 * original values before an edit, and bound clients rely on the changed event to refresh. The two
 * protected Send methods are the only places either event is raised.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// MetadataType points data-annotation validation at RessMetaData, so attributes declared there
    /// count as if they sat on the same-named properties of this class. Table binds the class to
    /// dbo.Ress for a DataContext. Neither attribute acts on its own: validation runs only when a
    /// caller asks a validator to check the entity, and the mapping is read only by LINQ to SQL.
    /// </summary>
    [MetadataType(typeof(RessMetaData))]
    [System.Data.Linq.Mapping.Table(Name="dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One static instance is shared by every setter, so raising PropertyChanging allocates
        /// nothing. It names no specific property, which is enough for LINQ to SQL because it only
        /// needs to know that the entity is about to change so it can copy the original values. A
        /// listener that must know which property is changing cannot learn it from this event and
        /// has to wait for PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Backing fields hold the column values. Every Column attribute names its field through
        /// Storage, so LINQ to SQL writes these fields directly when it loads a row, and
        /// materialization raises no change events. Code inside this class that writes a field
        /// directly, instead of going through its property, skips the events, so the edit is not
        /// tracked and is not submitted.
        /// </summary>
        private int _RessID;
        /// <summary>
        /// _RessNavn starts as null on a new instance, but its column is NOT NULL, so a name has to
        /// be assigned before the row can be inserted.
        /// </summary>
        private string _RessNavn;
        private short _RessTypeID;
        /// <summary>
        /// _RessAnsvar and the other int? fields start as null and map to nullable Int columns, so
        /// an unset value is written as NULL. The plain value-type fields _RessID and _RessTypeID
        /// start at zero instead.
        /// </summary>
        private int? _RessAnsvar;
        private int? _KonIDprimaer;
        private string _AdrL1;
        private string _AdrL2;
        private string _LandekodeID;
        private string _PostKodeID;
        private string _ByNavn;
        private string _Webadr;
        private string _Tel1;
        private string _Tel2;
        private string _TelMobil;
        private string _Fax;
        private int? _BranchekodeID;
        /// <summary>
        /// The bool fields default to false on a new instance. Each maps to a Bit NOT NULL column,
        /// so an insert without explicit assignment stores false for every one of them, never NULL.
        /// </summary>
        private bool _RessAktiv;
        private bool _RessUse;
        private int? _LinkKey;
        private string _LinkCd;
        private bool _DocUse;
        private bool _LevVis;
        private int? _RessFktID;
        private int? _mFldID;
        private string _RessFld;
        private string _RessCreate;
        private string _RessUpdate;
        private string _Comment;
        private string _Email;
        private int? _ParentResId;
        private int? _PorId;
        private string _PostTitle;
        private int? _ResDepId;
        private bool _UsePrimaryAdress;
        private bool _UserAccess;
        private int? _UserAcountType;
        private DateTime? _UserExpireDate;
        private string _UserLogin;
        private DateTime? _UserPWChangeDate;
        private string _ResInitials;
        private bool _PorMsgBoardAllowCreate;
        private string _PublicRegistrationNumber;
        private int? _TmpId;
        private string _TmpCd;
        private int? _CreateId;
        private DateTime? _CreateDate;
        private int? _UpdateId;
        private DateTime? _UpdateDate;
        private bool _UserFinance;
        private string _FTPUsername;
        private string _FTPPassword;
        private string _FTPDir;
        private int? _FTPClean;
        private int? _InterfaceLcid;
        private int? _ReportLCID;
        private string _PublicNum;
        /// <summary>
        /// _Picture holds a LINQ to SQL Binary wrapper rather than a raw byte array, and that type
        /// supports the value comparison used in the Picture setter.
        /// </summary>
        private Binary _Picture;
        private int? _AppMenuReleaseState;
        private string _DummyImageFile;
        private int? _AccessRoleId;
        private int? _AvailableStatus;
        private int? _Sex;
        private DateTime? _Birthday;
        private int? _ContactType;
        private string _Department;
        private int? _CountryStateId;
        private int? _CountryCountyId;
        private bool _AllowMail;
        private bool _AllowEmail;
        private bool _AllowBulkEmail;
        private bool _AllowPhone;
        private bool _AllowSms;
        private bool _AllowSendMarketing;
        private string _UDC1;
        private string _UDC2;
        private string _UDC3;
        private string _UDC4;
        private string _UDC5;
        private string _Optional1;
        private string _Optional2;
        private string _Optional3;
        private string _Optional4;
        private string _Optional5;
        private bool _IsLeadSource;
        private bool _IsPartner;
        private string _UserPW;

        #region Validation

        /// <summary>
        /// Validators and attributes cannot be applied to the generated portion of Ress
        /// but we can apply them to the metadata class instead which is
        /// associated with the Ress entity via the MetadataTypeAttribute on the entity.
        /// </summary>
        internal sealed class RessMetaData
        {
            /// <summary>
            /// The private constructor keeps anything from creating instances, because the class
            /// only carries attributes that are read through reflection.
            /// </summary>
            private RessMetaData()
            {
            }

            /// <summary>
            /// The attribute has the validator call the static IsRessNavnValid method on
            /// ValidateRessNavn with the RessNavn value. The property is typed object because only
            /// its name matters for matching it to Ress.RessNavn, and no instance ever holds data.
            /// To validate another column, add a property here with that column's exact name.
            /// </summary>
            [CustomValidation(typeof(ValidateRessNavn), "IsRessNavnValid")]
            public object RessNavn { get; set; }
        }

        #endregion

        /// <summary>
        /// Lists, combo boxes and debugger views that fall back to ToString show RessNavn. On a
        /// freshly constructed entity with no name assigned, this returns null.
        /// </summary>
        public override string ToString()
        {
            return RessNavn;
        }

        /// <summary>
        /// The constructor leaves every field at its language default. LINQ to SQL inserts every
        /// mapped column that is not database-generated, so a column default defined in the table
        /// does not replace these values on insert.
        /// </summary>
        public Ress()
        {
        }

        /// <summary>
        /// LINQ to SQL subscribes to this event on attached entities. The first time it fires, the
        /// DataContext copies the entity's current values as the originals. Without this interface,
        /// the context would have to copy every loaded entity up front. Handlers see the state
        /// before the assignment.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the field is updated and carries the property name, so listeners that read
        /// the property get the new value. Unlike PropertyChanging, LINQ to SQL change tracking
        /// does not depend on it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// RessID is the primary key and an identity column. IsDbGenerated keeps it out of INSERT
        /// statements, and AutoSync.OnInsert reads the generated value back into _RessID after
        /// SubmitChanges inserts the row, so a new entity keeps zero until then. UpdateCheck.Never,
        /// used on every column here, keeps the column out of the WHERE clause of UPDATE and DELETE
        /// statements. Only the key identifies the row, so changes made meanwhile by another
        /// session are not detected, and each submit overwrites the columns it changed.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessID
        {
            get { return _RessID; }
            set
            {
                // The guard suppresses events when nothing changes. For example, assigning 42 to a
                // RessID that already holds 42 raises neither event, so the context never captures
                // originals for this edit, and if nothing else changed no UPDATE is produced.
                if (_RessID != value)
                {
                    // PropertyChanging must come before the assignment. LINQ to SQL copies the
                    // original values when it fires. If the field were already updated, the copy
                    // would hold the new value, the comparison at submit would find no difference,
                    // and the edit would be dropped.
                    SendPropertyChanging();
                    _RessID = value;
                    // The string passed must match the property name exactly, because listeners
                    // match on it. A mismatch leaves bound controls showing the old value without
                    // any error.
                    SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// RessNavn maps to a required NVarChar(255) column. The setter neither rejects null nor
        /// limits length. Checks on the value happen only through the CustomValidation attribute on
        /// RessMetaData when a validator runs, and a null name otherwise fails only when the row is
        /// submitted.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string RessNavn
        {
            get { return _RessNavn; }
            set
            {
                // String inequality compares characters, not references. Assigning a different
                // instance with the same text, such as "Main" over "Main", raises no events, while
                // a change of case, such as "Main" to "main", counts as a change.
                if (_RessNavn != value)
                {
                    SendPropertyChanging();
                    _RessNavn = value;
                    SendPropertyChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// RessTypeID is a short mapped to SmallInt NOT NULL, so it holds values from -32768 to
        /// 32767. It defaults to 0 on a new entity, and 0 is what gets inserted if no type is
        /// assigned.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short RessTypeID
        {
            get { return _RessTypeID; }
            set
            {
                if (_RessTypeID != value)
                {
                    SendPropertyChanging();
                    _RessTypeID = value;
                    SendPropertyChanged("RessTypeID");
                }
            }
        }

        /// <summary>
        /// Each int? property maps to a nullable Int column, where a null property value
        /// corresponds to NULL in the column.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? RessAnsvar
        {
            get { return _RessAnsvar; }
            set
            {
                // Comparison on int? is lifted: null against null counts as equal, and null
                // against any value counts as different. Setting RessAnsvar from null to 7 raises
                // both events, while setting it to 7 again, or to null when it is already null,
                // raises neither.
                if (_RessAnsvar != value)
                {
                    SendPropertyChanging();
                    _RessAnsvar = value;
                    SendPropertyChanged("RessAnsvar");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_KonIDprimaer", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? KonIDprimaer
        {
            get { return _KonIDprimaer; }
            set
            {
                if (_KonIDprimaer != value)
                {
                    SendPropertyChanging();
                    _KonIDprimaer = value;
                    SendPropertyChanged("KonIDprimaer");
                }
            }
        }

        /// <summary>
        /// The address, phone and fax columns are independent nullable strings, each with its own
        /// length limit. The setters check neither format nor length and keep exactly the string
        /// assigned.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_AdrL1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string AdrL1
        {
            get { return _AdrL1; }
            set
            {
                if (_AdrL1 != value)
                {
                    SendPropertyChanging();
                    _AdrL1 = value;
                    SendPropertyChanged("AdrL1");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AdrL2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string AdrL2
        {
            get { return _AdrL2; }
            set
            {
                if (_AdrL2 != value)
                {
                    SendPropertyChanging();
                    _AdrL2 = value;
                    SendPropertyChanged("AdrL2");
                }
            }
        }

        /// <summary>
        /// LandekodeID maps to nvarchar(5), the shortest text column in the table, so a value
        /// longer than five characters does not fit the column even though the setter accepts it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_LandekodeID", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
        public string LandekodeID
        {
            get { return _LandekodeID; }
            set
            {
                if (_LandekodeID != value)
                {
                    SendPropertyChanging();
                    _LandekodeID = value;
                    SendPropertyChanged("LandekodeID");
                }
            }
        }

        /// <summary>
        /// PostKodeID is stored as text up to 50 characters rather than as a number, so leading
        /// zeros and letters are kept as assigned.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_PostKodeID", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string PostKodeID
        {
            get { return _PostKodeID; }
            set
            {
                if (_PostKodeID != value)
                {
                    SendPropertyChanging();
                    _PostKodeID = value;
                    SendPropertyChanged("PostKodeID");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_ByNavn", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
        public string ByNavn
        {
            get { return _ByNavn; }
            set
            {
                if (_ByNavn != value)
                {
                    SendPropertyChanging();
                    _ByNavn = value;
                    SendPropertyChanged("ByNavn");
                }
            }
        }

        /// <summary>
        /// Webadr maps to nvarchar(MAX), which has no practical length limit, unlike the
        /// 255-character columns beside it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_Webadr", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string Webadr
        {
            get { return _Webadr; }
            set
            {
                if (_Webadr != value)
                {
                    SendPropertyChanging();
                    _Webadr = value;
                    SendPropertyChanged("Webadr");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Tel1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Tel1
        {
            get { return _Tel1; }
            set
            {
                if (_Tel1 != value)
                {
                    SendPropertyChanging();
                    _Tel1 = value;
                    SendPropertyChanged("Tel1");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Tel2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Tel2
        {
            get { return _Tel2; }
            set
            {
                if (_Tel2 != value)
                {
                    SendPropertyChanging();
                    _Tel2 = value;
                    SendPropertyChanged("Tel2");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_TelMobil", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string TelMobil
        {
            get { return _TelMobil; }
            set
            {
                if (_TelMobil != value)
                {
                    SendPropertyChanging();
                    _TelMobil = value;
                    SendPropertyChanged("TelMobil");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Fax", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Fax
        {
            get { return _Fax; }
            set
            {
                if (_Fax != value)
                {
                    SendPropertyChanging();
                    _Fax = value;
                    SendPropertyChanged("Fax");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_BranchekodeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? BranchekodeID
        {
            get { return _BranchekodeID; }
            set
            {
                if (_BranchekodeID != value)
                {
                    SendPropertyChanging();
                    _BranchekodeID = value;
                    SendPropertyChanged("BranchekodeID");
                }
            }
        }

        /// <summary>
        /// The bool properties map to Bit NOT NULL columns, so false and true correspond directly
        /// to 0 and 1. Unlike the int? properties, they have no unset state.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessAktiv
        {
            get { return _RessAktiv; }
            set
            {
                // Setting RessAktiv to false on a new entity, whose field already defaults to
                // false, raises no events and so does not by itself mark the entity as changed.
                if (_RessAktiv != value)
                {
                    SendPropertyChanging();
                    _RessAktiv = value;
                    SendPropertyChanged("RessAktiv");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_RessUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessUse
        {
            get { return _RessUse; }
            set
            {
                if (_RessUse != value)
                {
                    SendPropertyChanging();
                    _RessUse = value;
                    SendPropertyChanged("RessUse");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_LinkKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? LinkKey
        {
            get { return _LinkKey; }
            set
            {
                if (_LinkKey != value)
                {
                    SendPropertyChanging();
                    _LinkKey = value;
                    SendPropertyChanged("LinkKey");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_LinkCd", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string LinkCd
        {
            get { return _LinkCd; }
            set
            {
                if (_LinkCd != value)
                {
                    SendPropertyChanging();
                    _LinkCd = value;
                    SendPropertyChanged("LinkCd");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_DocUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool DocUse
        {
            get { return _DocUse; }
            set
            {
                if (_DocUse != value)
                {
                    SendPropertyChanging();
                    _DocUse = value;
                    SendPropertyChanged("DocUse");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_LevVis", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool LevVis
        {
            get { return _LevVis; }
            set
            {
                if (_LevVis != value)
                {
                    SendPropertyChanging();
                    _LevVis = value;
                    SendPropertyChanged("LevVis");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_RessFktID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? RessFktID
        {
            get { return _RessFktID; }
            set
            {
                if (_RessFktID != value)
                {
                    SendPropertyChanging();
                    _RessFktID = value;
                    SendPropertyChanged("RessFktID");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_mFldID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? mFldID
        {
            get { return _mFldID; }
            set
            {
                if (_mFldID != value)
                {
                    SendPropertyChanging();
                    _mFldID = value;
                    SendPropertyChanged("mFldID");
                }
            }
        }

        /// <summary>
        /// RessFld is an nvarchar(MAX) column whose content the setter treats as an opaque string.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_RessFld", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string RessFld
        {
            get { return _RessFld; }
            set
            {
                if (_RessFld != value)
                {
                    SendPropertyChanging();
                    _RessFld = value;
                    SendPropertyChanged("RessFld");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_RessCreate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
        public string RessCreate
        {
            get { return _RessCreate; }
            set
            {
                if (_RessCreate != value)
                {
                    SendPropertyChanging();
                    _RessCreate = value;
                    SendPropertyChanged("RessCreate");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_RessUpdate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
        public string RessUpdate
        {
            get { return _RessUpdate; }
            set
            {
                if (_RessUpdate != value)
                {
                    SendPropertyChanging();
                    _RessUpdate = value;
                    SendPropertyChanged("RessUpdate");
                }
            }
        }

        /// <summary>
        /// Comment maps to the SQL Server Text type, a non-Unicode large-object type, unlike the
        /// NVarChar columns elsewhere in this class.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_Comment", DbType="Text", UpdateCheck=UpdateCheck.Never)]
        public string Comment
        {
            get { return _Comment; }
            set
            {
                if (_Comment != value)
                {
                    SendPropertyChanging();
                    _Comment = value;
                    SendPropertyChanged("Comment");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Email
        {
            get { return _Email; }
            set
            {
                if (_Email != value)
                {
                    SendPropertyChanging();
                    _Email = value;
                    SendPropertyChanged("Email");
                }
            }
        }

        /// <summary>
        /// ParentResId and the other Id columns are plain nullable ints. No association is mapped
        /// in this class, so nothing here loads the referenced row or checks that the key exists.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ParentResId
        {
            get { return _ParentResId; }
            set
            {
                if (_ParentResId != value)
                {
                    SendPropertyChanging();
                    _ParentResId = value;
                    SendPropertyChanged("ParentResId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_PorId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? PorId
        {
            get { return _PorId; }
            set
            {
                if (_PorId != value)
                {
                    SendPropertyChanging();
                    _PorId = value;
                    SendPropertyChanged("PorId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_PostTitle", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string PostTitle
        {
            get { return _PostTitle; }
            set
            {
                if (_PostTitle != value)
                {
                    SendPropertyChanging();
                    _PostTitle = value;
                    SendPropertyChanged("PostTitle");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_ResDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ResDepId
        {
            get { return _ResDepId; }
            set
            {
                if (_ResDepId != value)
                {
                    SendPropertyChanging();
                    _ResDepId = value;
                    SendPropertyChanged("ResDepId");
                }
            }
        }

        /// <summary>
        /// The setter only records the flag. Nothing in this class copies or clears the address
        /// columns when UsePrimaryAdress changes.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_UsePrimaryAdress", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool UsePrimaryAdress
        {
            get { return _UsePrimaryAdress; }
            set
            {
                if (_UsePrimaryAdress != value)
                {
                    SendPropertyChanging();
                    _UsePrimaryAdress = value;
                    SendPropertyChanged("UsePrimaryAdress");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UserAccess", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool UserAccess
        {
            get { return _UserAccess; }
            set
            {
                if (_UserAccess != value)
                {
                    SendPropertyChanging();
                    _UserAccess = value;
                    SendPropertyChanged("UserAccess");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? UserAcountType
        {
            get { return _UserAcountType; }
            set
            {
                if (_UserAcountType != value)
                {
                    SendPropertyChanging();
                    _UserAcountType = value;
                    SendPropertyChanged("UserAcountType");
                }
            }
        }

        /// <summary>
        /// DateTime? properties map to the SQL datetime type, whose range is narrower than that of
        /// .NET DateTime. A non-null value such as DateTime.MinValue falls outside it and fails on
        /// submit, while null is stored as NULL.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_UserExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? UserExpireDate
        {
            get { return _UserExpireDate; }
            set
            {
                // The comparison is lifted like int?. For two non-null values, DateTime equality
                // compares only ticks and ignores Kind, so replacing a local value with a UTC
                // value that has the same ticks raises no events.
                if (_UserExpireDate != value)
                {
                    SendPropertyChanging();
                    _UserExpireDate = value;
                    SendPropertyChanged("UserExpireDate");
                }
            }
        }

        /// <summary>
        /// Nothing in this class makes UserLogin unique or checks its format. It is a plain
        /// nvarchar(50) column like the others.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_UserLogin", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string UserLogin
        {
            get { return _UserLogin; }
            set
            {
                if (_UserLogin != value)
                {
                    SendPropertyChanging();
                    _UserLogin = value;
                    SendPropertyChanged("UserLogin");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UserPWChangeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? UserPWChangeDate
        {
            get { return _UserPWChangeDate; }
            set
            {
                if (_UserPWChangeDate != value)
                {
                    SendPropertyChanging();
                    _UserPWChangeDate = value;
                    SendPropertyChanged("UserPWChangeDate");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string ResInitials
        {
            get { return _ResInitials; }
            set
            {
                if (_ResInitials != value)
                {
                    SendPropertyChanging();
                    _ResInitials = value;
                    SendPropertyChanged("ResInitials");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_PorMsgBoardAllowCreate", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool PorMsgBoardAllowCreate
        {
            get { return _PorMsgBoardAllowCreate; }
            set
            {
                if (_PorMsgBoardAllowCreate != value)
                {
                    SendPropertyChanging();
                    _PorMsgBoardAllowCreate = value;
                    SendPropertyChanged("PorMsgBoardAllowCreate");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_PublicRegistrationNumber", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string PublicRegistrationNumber
        {
            get { return _PublicRegistrationNumber; }
            set
            {
                if (_PublicRegistrationNumber != value)
                {
                    SendPropertyChanging();
                    _PublicRegistrationNumber = value;
                    SendPropertyChanged("PublicRegistrationNumber");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_TmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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

        [System.Data.Linq.Mapping.Column(Storage="_TmpCd", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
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
        /// CreateId, CreateDate, UpdateId and UpdateDate are ordinary columns. Nothing in this
        /// class fills them on insert or update, so they hold whatever the caller assigns, or NULL.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_CreateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? CreateId
        {
            get { return _CreateId; }
            set
            {
                if (_CreateId != value)
                {
                    SendPropertyChanging();
                    _CreateId = value;
                    SendPropertyChanged("CreateId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_CreateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? CreateDate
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

        [System.Data.Linq.Mapping.Column(Storage="_UpdateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? UpdateId
        {
            get { return _UpdateId; }
            set
            {
                if (_UpdateId != value)
                {
                    SendPropertyChanging();
                    _UpdateId = value;
                    SendPropertyChanged("UpdateId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? UpdateDate
        {
            get { return _UpdateDate; }
            set
            {
                if (_UpdateDate != value)
                {
                    SendPropertyChanging();
                    _UpdateDate = value;
                    SendPropertyChanged("UpdateDate");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UserFinance", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool UserFinance
        {
            get { return _UserFinance; }
            set
            {
                if (_UserFinance != value)
                {
                    SendPropertyChanging();
                    _UserFinance = value;
                    SendPropertyChanged("UserFinance");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_FTPUsername", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string FTPUsername
        {
            get { return _FTPUsername; }
            set
            {
                if (_FTPUsername != value)
                {
                    SendPropertyChanging();
                    _FTPUsername = value;
                    SendPropertyChanged("FTPUsername");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_FTPPassword", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string FTPPassword
        {
            get { return _FTPPassword; }
            set
            {
                if (_FTPPassword != value)
                {
                    SendPropertyChanging();
                    _FTPPassword = value;
                    SendPropertyChanged("FTPPassword");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_FTPDir", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string FTPDir
        {
            get { return _FTPDir; }
            set
            {
                if (_FTPDir != value)
                {
                    SendPropertyChanging();
                    _FTPDir = value;
                    SendPropertyChanged("FTPDir");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_FTPClean", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? FTPClean
        {
            get { return _FTPClean; }
            set
            {
                if (_FTPClean != value)
                {
                    SendPropertyChanging();
                    _FTPClean = value;
                    SendPropertyChanged("FTPClean");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_InterfaceLcid", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? InterfaceLcid
        {
            get { return _InterfaceLcid; }
            set
            {
                if (_InterfaceLcid != value)
                {
                    SendPropertyChanging();
                    _InterfaceLcid = value;
                    SendPropertyChanged("InterfaceLcid");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_ReportLCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ReportLCID
        {
            get { return _ReportLCID; }
            set
            {
                if (_ReportLCID != value)
                {
                    SendPropertyChanging();
                    _ReportLCID = value;
                    SendPropertyChanged("ReportLCID");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_PublicNum", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string PublicNum
        {
            get { return _PublicNum; }
            set
            {
                if (_PublicNum != value)
                {
                    SendPropertyChanging();
                    _PublicNum = value;
                    SendPropertyChanged("PublicNum");
                }
            }
        }

        /// <summary>
        /// Picture maps to the Image large-object type and is the only column that states
        /// CanBeNull=true explicitly. A null Binary is stored as NULL.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_Picture", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
        public Binary Picture
        {
            get { return _Picture; }
            set
            {
                // Binary overloads inequality to compare the wrapped bytes. Assigning a new Binary
                // built from identical bytes raises no events, while any difference in length or
                // content counts as a change.
                if (_Picture != value)
                {
                    SendPropertyChanging();
                    _Picture = value;
                    SendPropertyChanged("Picture");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AppMenuReleaseState", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? AppMenuReleaseState
        {
            get { return _AppMenuReleaseState; }
            set
            {
                if (_AppMenuReleaseState != value)
                {
                    SendPropertyChanging();
                    _AppMenuReleaseState = value;
                    SendPropertyChanged("AppMenuReleaseState");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_DummyImageFile", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string DummyImageFile
        {
            get { return _DummyImageFile; }
            set
            {
                if (_DummyImageFile != value)
                {
                    SendPropertyChanging();
                    _DummyImageFile = value;
                    SendPropertyChanged("DummyImageFile");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AccessRoleId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? AccessRoleId
        {
            get { return _AccessRoleId; }
            set
            {
                if (_AccessRoleId != value)
                {
                    SendPropertyChanging();
                    _AccessRoleId = value;
                    SendPropertyChanged("AccessRoleId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AvailableStatus", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? AvailableStatus
        {
            get { return _AvailableStatus; }
            set
            {
                if (_AvailableStatus != value)
                {
                    SendPropertyChanging();
                    _AvailableStatus = value;
                    SendPropertyChanged("AvailableStatus");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Sex", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? Sex
        {
            get { return _Sex; }
            set
            {
                if (_Sex != value)
                {
                    SendPropertyChanging();
                    _Sex = value;
                    SendPropertyChanged("Sex");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Birthday", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? Birthday
        {
            get { return _Birthday; }
            set
            {
                if (_Birthday != value)
                {
                    SendPropertyChanging();
                    _Birthday = value;
                    SendPropertyChanged("Birthday");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_ContactType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ContactType
        {
            get { return _ContactType; }
            set
            {
                if (_ContactType != value)
                {
                    SendPropertyChanging();
                    _ContactType = value;
                    SendPropertyChanged("ContactType");
                }
            }
        }

        /// <summary>
        /// Department is free text and is set independently of ResDepId. Nothing here keeps the two
        /// consistent.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_Department", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string Department
        {
            get { return _Department; }
            set
            {
                if (_Department != value)
                {
                    SendPropertyChanging();
                    _Department = value;
                    SendPropertyChanged("Department");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_CountryStateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? CountryStateId
        {
            get { return _CountryStateId; }
            set
            {
                if (_CountryStateId != value)
                {
                    SendPropertyChanging();
                    _CountryStateId = value;
                    SendPropertyChanged("CountryStateId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_CountryCountyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? CountryCountyId
        {
            get { return _CountryCountyId; }
            set
            {
                if (_CountryCountyId != value)
                {
                    SendPropertyChanging();
                    _CountryCountyId = value;
                    SendPropertyChanged("CountryCountyId");
                }
            }
        }

        /// <summary>
        /// The Allow flags are six independent Bit NOT NULL columns. Nothing here ties them
        /// together, so changing AllowSendMarketing leaves AllowEmail and the rest untouched.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_AllowMail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowMail
        {
            get { return _AllowMail; }
            set
            {
                if (_AllowMail != value)
                {
                    SendPropertyChanging();
                    _AllowMail = value;
                    SendPropertyChanged("AllowMail");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AllowEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowEmail
        {
            get { return _AllowEmail; }
            set
            {
                if (_AllowEmail != value)
                {
                    SendPropertyChanging();
                    _AllowEmail = value;
                    SendPropertyChanged("AllowEmail");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AllowBulkEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowBulkEmail
        {
            get { return _AllowBulkEmail; }
            set
            {
                if (_AllowBulkEmail != value)
                {
                    SendPropertyChanging();
                    _AllowBulkEmail = value;
                    SendPropertyChanged("AllowBulkEmail");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AllowPhone", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowPhone
        {
            get { return _AllowPhone; }
            set
            {
                if (_AllowPhone != value)
                {
                    SendPropertyChanging();
                    _AllowPhone = value;
                    SendPropertyChanged("AllowPhone");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AllowSms", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowSms
        {
            get { return _AllowSms; }
            set
            {
                if (_AllowSms != value)
                {
                    SendPropertyChanging();
                    _AllowSms = value;
                    SendPropertyChanged("AllowSms");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_AllowSendMarketing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowSendMarketing
        {
            get { return _AllowSendMarketing; }
            set
            {
                if (_AllowSendMarketing != value)
                {
                    SendPropertyChanging();
                    _AllowSendMarketing = value;
                    SendPropertyChanged("AllowSendMarketing");
                }
            }
        }

        /// <summary>
        /// UDC1 to UDC5 are five parallel NVarChar(MAX) columns with identical setters. They differ
        /// only in the field they write and the name they report.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_UDC1", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC1
        {
            get { return _UDC1; }
            set
            {
                if (_UDC1 != value)
                {
                    SendPropertyChanging();
                    _UDC1 = value;
                    SendPropertyChanged("UDC1");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UDC2", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC2
        {
            get { return _UDC2; }
            set
            {
                if (_UDC2 != value)
                {
                    SendPropertyChanging();
                    _UDC2 = value;
                    SendPropertyChanged("UDC2");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UDC3", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC3
        {
            get { return _UDC3; }
            set
            {
                if (_UDC3 != value)
                {
                    SendPropertyChanging();
                    _UDC3 = value;
                    SendPropertyChanged("UDC3");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UDC4", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC4
        {
            get { return _UDC4; }
            set
            {
                if (_UDC4 != value)
                {
                    SendPropertyChanging();
                    _UDC4 = value;
                    SendPropertyChanged("UDC4");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UDC5", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC5
        {
            get { return _UDC5; }
            set
            {
                if (_UDC5 != value)
                {
                    SendPropertyChanging();
                    _UDC5 = value;
                    SendPropertyChanged("UDC5");
                }
            }
        }

        /// <summary>
        /// Optional1 to Optional5 follow the same pattern but map to NVarChar(50), a far shorter
        /// limit than the UDC columns.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_Optional1", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional1
        {
            get { return _Optional1; }
            set
            {
                if (_Optional1 != value)
                {
                    SendPropertyChanging();
                    _Optional1 = value;
                    SendPropertyChanged("Optional1");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Optional2", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional2
        {
            get { return _Optional2; }
            set
            {
                if (_Optional2 != value)
                {
                    SendPropertyChanging();
                    _Optional2 = value;
                    SendPropertyChanged("Optional2");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Optional3", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional3
        {
            get { return _Optional3; }
            set
            {
                if (_Optional3 != value)
                {
                    SendPropertyChanging();
                    _Optional3 = value;
                    SendPropertyChanged("Optional3");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Optional4", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional4
        {
            get { return _Optional4; }
            set
            {
                if (_Optional4 != value)
                {
                    SendPropertyChanging();
                    _Optional4 = value;
                    SendPropertyChanged("Optional4");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_Optional5", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional5
        {
            get { return _Optional5; }
            set
            {
                if (_Optional5 != value)
                {
                    SendPropertyChanging();
                    _Optional5 = value;
                    SendPropertyChanged("Optional5");
                }
            }
        }

        /// <summary>
        /// IsLeadSource and IsPartner are independent flags. Both can be true at once, and both
        /// insert as false unless assigned.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_IsLeadSource", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool IsLeadSource
        {
            get { return _IsLeadSource; }
            set
            {
                if (_IsLeadSource != value)
                {
                    SendPropertyChanging();
                    _IsLeadSource = value;
                    SendPropertyChanged("IsLeadSource");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_IsPartner", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool IsPartner
        {
            get { return _IsPartner; }
            set
            {
                if (_IsPartner != value)
                {
                    SendPropertyChanging();
                    _IsPartner = value;
                    SendPropertyChanged("IsPartner");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage="_UserPW", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UserPW
        {
            get { return _UserPW; }
            set
            {
                if (_UserPW != value)
                {
                    SendPropertyChanging();
                    _UserPW = value;
                    SendPropertyChanged("UserPW");
                }
            }
        }

        /// <summary>
        /// Every setter calls this before writing its field. It is virtual so a subclass can extend
        /// it, but an override that skips the base call stops LINQ to SQL from capturing original
        /// values, so later edits go undetected.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            PropertyChangingEventHandler handler = PropertyChanging;
            if (handler != null)
            {
                // The same shared static args go out on every call, whichever property is
                // changing.
                handler(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Every setter calls this after the field has been written, passing the literal property
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local here for the same reason as in
            // SendPropertyChanging.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // A new args object is created for each call because each one carries the name of
                // the changed property. When nothing is subscribed, no args object is allocated.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
