/*
 * Maps rows of the dbo.Ress table to a LINQ to SQL entity: private fields hold the column values
 * and public properties expose them. LINQ to SQL fills the field named by each Column attribute's
 * Storage directly when it reads rows, while code that edits the entity goes through the property
 * setters. Every setter compares the new value with the stored one and, only on a real change,
 * raises PropertyChanging, writes the field, then raises PropertyChanged with the property name. A
 * tracking DataContext listens to these events to copy original values before the first edit and
 * to compare against them when SubmitChanges builds its updates.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// The Table attribute binds the class to dbo.Ress, so a Table&lt;ParentRessInfo&gt; taken from
    /// a DataContext queries, inserts and deletes rows there. Implementing INotifyPropertyChanging
    /// lets the change tracker defer copying an entity until PropertyChanging first fires. Without
    /// that interface it would have to keep a copy of every loaded entity up front.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public class ParentRessInfo : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One static args object with an empty property name is reused for every PropertyChanging
        /// notification across all instances, so a set allocates nothing for this event. In
        /// exchange, handlers learn that some property of the sender is about to change but not
        /// which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Backing field of the identity primary key. It stays 0 on an instance built with new
        /// until an insert is submitted and the database-assigned value is read back into it.
        /// </summary>
        private int _RessID;
        /// <summary>
        /// LINQ to SQL writes these backing fields directly through the Storage names when it
        /// materializes a row, bypassing the setters, so loading an entity raises no change events.
        /// </summary>
        private string _RessNavn;
        private short _RessTypeID;
        /// <summary>
        /// Nullable&lt;int&gt; fields map to nullable Int columns. A null here is written as SQL
        /// NULL, and each one starts as null on a new instance.
        /// </summary>
        private System.Nullable<int> _RessAnsvar;
        private System.Nullable<int> _KonIDprimaer;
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
        private System.Nullable<int> _BranchekodeID;
        /// <summary>
        /// Bool fields map to Bit NOT NULL columns and start as false, so an insert writes false
        /// for any flag the caller never set.
        /// </summary>
        private bool _RessAktiv;
        private bool _RessUse;
        private System.Nullable<int> _LinkKey;
        private string _LinkCd;
        private bool _DocUse;
        private bool _LevVis;
        private System.Nullable<int> _RessFktID;
        private System.Nullable<int> _mFldID;
        private string _RessFld;
        private string _RessCreate;
        private string _RessUpdate;
        private string _Comment;
        private string _Email;
        private System.Nullable<int> _ParentResId;
        private System.Nullable<int> _PorId;
        private string _PostTitle;
        private System.Nullable<int> _ResDepId;
        private bool _UsePrimaryAdress;
        private bool _UserAccess;
        private System.Nullable<int> _UserAcountType;
        /// <summary>
        /// Nullable DateTime fields map to SQL DateTime columns, whose range is narrower than
        /// System.DateTime's. A value such as DateTime.MinValue fits in the field but cannot be
        /// stored in the column.
        /// </summary>
        private System.Nullable<System.DateTime> _UserExpireDate;
        private string _UserLogin;
        private System.Nullable<System.DateTime> _UserPWChangeDate;
        private string _ResInitials;
        private bool _PorMsgBoardAllowCreate;
        private string _PublicRegistrationNumber;
        private System.Nullable<int> _TmpId;
        private string _TmpCd;
        private System.Nullable<int> _CreateId;
        private System.Nullable<System.DateTime> _CreateDate;
        private System.Nullable<int> _UpdateId;
        private System.Nullable<System.DateTime> _UpdateDate;
        private bool _UserFinance;
        private string _FTPUsername;
        private string _FTPPassword;
        private string _FTPDir;
        private System.Nullable<int> _FTPClean;
        private System.Nullable<int> _InterfaceLcid;
        private System.Nullable<int> _ReportLCID;
        private string _PublicNum;
        /// <summary>
        /// Binary wraps the bytes of the Image column. Null means the row holds no picture, and a
        /// new instance starts that way.
        /// </summary>
        private System.Data.Linq.Binary _Picture;
        private System.Nullable<int> _AppMenuReleaseState;
        private string _DummyImageFile;
        private System.Nullable<int> _AccessRoleId;
        private System.Nullable<int> _AvailableStatus;
        private System.Nullable<int> _Sex;
        private System.Nullable<System.DateTime> _Birthday;
        private System.Nullable<int> _ContactType;
        private string _Department;
        private System.Nullable<int> _CountryStateId;
        private System.Nullable<int> _CountryCountyId;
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
        /// <summary>
        /// The constructor assigns nothing, so every field keeps its language default (0, null or
        /// false) until a caller or a query fills it.
        /// </summary>
        public ParentRessInfo()
        {
        }
        /// <summary>
        /// RessID is the key LINQ to SQL uses for identity tracking: within one DataContext, two
        /// queries returning the same RessID yield the same object. IsDbGenerated leaves this
        /// column out of inserts, and AutoSync.OnInsert copies the new identity back afterwards.
        /// UpdateCheck.Never, set on every column of this class, keeps all columns out of the
        /// optimistic concurrency check, so the WHERE clause of an update or delete matches on this
        /// key alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // The equality guard makes reassigning the current value a no-op. Setting 42 when
                // RessID already holds 42 raises neither event and leaves the entity unmarked.
                if ((this._RessID != value))
                {
                    // PropertyChanging must fire before the field is written so a tracking
                    // DataContext can still copy the unchanged original values. Reversing these
                    // two steps would hand it the new value as the original.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    // PropertyChanged fires after the write and carries the exact property name,
                    // so a listener can reread only this property instead of the whole entity.
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        /// <summary>
        /// The RessNavn column is NOT NULL, but the setter accepts null, so a value has to be
        /// assigned before an insert or update reaches the database. Strings are compared with the
        /// string != operator, which is ordinal and case-sensitive, so changing "abc" to "ABC"
        /// counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }
        /// <summary>
        /// The short type matches the SmallInt column, so the property itself keeps values in
        /// SmallInt's range of -32768 to 32767. No out-of-range number can reach the column from
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short RessTypeID
        {
            get
            {
                return this._RessTypeID;
            }
            set
            {
                if ((this._RessTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._RessTypeID = value;
                    this.SendPropertyChanged("RessTypeID");
                }
            }
        }
        /// <summary>
        /// Comparisons of Nullable&lt;int&gt; are lifted. Going from 5 to null, or from null to 5,
        /// counts as a change and raises both events, while null to null counts as equal and raises
        /// nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> RessAnsvar
        {
            get
            {
                return this._RessAnsvar;
            }
            set
            {
                if ((this._RessAnsvar != value))
                {
                    this.SendPropertyChanging();
                    this._RessAnsvar = value;
                    this.SendPropertyChanged("RessAnsvar");
                }
            }
        }
        /// <summary>
        /// KonIDprimaer follows the same nullable Int pattern. The setter stores any int without
        /// checking it against other tables or rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonIDprimaer", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> KonIDprimaer
        {
            get
            {
                return this._KonIDprimaer;
            }
            set
            {
                if ((this._KonIDprimaer != value))
                {
                    this.SendPropertyChanging();
                    this._KonIDprimaer = value;
                    this.SendPropertyChanged("KonIDprimaer");
                }
            }
        }
        /// <summary>
        /// The setter does not check the NVarChar(255) limit. A longer string is held in memory
        /// without complaint and meets the limit only when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string AdrL1
        {
            get
            {
                return this._AdrL1;
            }
            set
            {
                if ((this._AdrL1 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrL1 = value;
                    this.SendPropertyChanged("AdrL1");
                }
            }
        }
        /// <summary>
        /// String != compares characters, not references. Assigning a different string instance
        /// with the same content as AdrL2 raises nothing and leaves the entity unmodified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrL2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string AdrL2
        {
            get
            {
                return this._AdrL2;
            }
            set
            {
                if ((this._AdrL2 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrL2 = value;
                    this.SendPropertyChanged("AdrL2");
                }
            }
        }
        /// <summary>
        /// At nvarchar(5), LandekodeID maps to the narrowest string column on the entity. The
        /// setter accepts a sixth character and beyond, which the column cannot hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LandekodeID", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
        public string LandekodeID
        {
            get
            {
                return this._LandekodeID;
            }
            set
            {
                if ((this._LandekodeID != value))
                {
                    this.SendPropertyChanging();
                    this._LandekodeID = value;
                    this.SendPropertyChanged("LandekodeID");
                }
            }
        }
        /// <summary>
        /// PostKodeID is kept as text of up to 50 characters. The setter neither trims nor
        /// validates, so surrounding spaces become part of the stored value and of the !=
        /// comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostKodeID", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string PostKodeID
        {
            get
            {
                return this._PostKodeID;
            }
            set
            {
                if ((this._PostKodeID != value))
                {
                    this.SendPropertyChanging();
                    this._PostKodeID = value;
                    this.SendPropertyChanged("PostKodeID");
                }
            }
        }
        /// <summary>
        /// ByNavn allows up to 200 characters. Like every string property here, it passes null
        /// straight through to a nullable column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByNavn", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
        public string ByNavn
        {
            get
            {
                return this._ByNavn;
            }
            set
            {
                if ((this._ByNavn != value))
                {
                    this.SendPropertyChanging();
                    this._ByNavn = value;
                    this.SendPropertyChanged("ByNavn");
                }
            }
        }
        /// <summary>
        /// The nvarchar(MAX) column has no fixed length below the type's storage maximum, so unlike
        /// the sized columns nearby, Webadr does not meet a small length limit when written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Webadr", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string Webadr
        {
            get
            {
                return this._Webadr;
            }
            set
            {
                if ((this._Webadr != value))
                {
                    this.SendPropertyChanging();
                    this._Webadr = value;
                    this.SendPropertyChanged("Webadr");
                }
            }
        }
        /// <summary>
        /// Tel1, Tel2, TelMobil and Fax share the same NVarChar(255) mapping and setter pattern.
        /// Each raises its own name in PropertyChanged, so a listener can tell them apart even
        /// though the shared PropertyChanging args cannot.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Tel1
        {
            get
            {
                return this._Tel1;
            }
            set
            {
                if ((this._Tel1 != value))
                {
                    this.SendPropertyChanging();
                    this._Tel1 = value;
                    this.SendPropertyChanged("Tel1");
                }
            }
        }
        /// <summary>
        /// Tel2 is independent of Tel1. Changing one never raises events for the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Tel2
        {
            get
            {
                return this._Tel2;
            }
            set
            {
                if ((this._Tel2 != value))
                {
                    this.SendPropertyChanging();
                    this._Tel2 = value;
                    this.SendPropertyChanged("Tel2");
                }
            }
        }
        /// <summary>
        /// TelMobil uses the same guard: a null assigned over null raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string TelMobil
        {
            get
            {
                return this._TelMobil;
            }
            set
            {
                if ((this._TelMobil != value))
                {
                    this.SendPropertyChanging();
                    this._TelMobil = value;
                    this.SendPropertyChanged("TelMobil");
                }
            }
        }
        /// <summary>
        /// Fax is stored as free text and is not checked for format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                if ((this._Fax != value))
                {
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
                }
            }
        }
        /// <summary>
        /// BranchekodeID is a plain nullable int with no association attribute, so this class
        /// exposes no related object for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchekodeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> BranchekodeID
        {
            get
            {
                return this._BranchekodeID;
            }
            set
            {
                if ((this._BranchekodeID != value))
                {
                    this.SendPropertyChanging();
                    this._BranchekodeID = value;
                    this.SendPropertyChanged("BranchekodeID");
                }
            }
        }
        /// <summary>
        /// For bool properties the guard means assigning true over true does nothing. Assigning
        /// false over true raises PropertyChanging, stores false, then raises PropertyChanged with
        /// "RessAktiv".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessAktiv
        {
            get
            {
                return this._RessAktiv;
            }
            set
            {
                if ((this._RessAktiv != value))
                {
                    this.SendPropertyChanging();
                    this._RessAktiv = value;
                    this.SendPropertyChanged("RessAktiv");
                }
            }
        }
        /// <summary>
        /// RessUse is NOT NULL in the database, and the bool type cannot hold null, so the column
        /// always receives a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessUse
        {
            get
            {
                return this._RessUse;
            }
            set
            {
                if ((this._RessUse != value))
                {
                    this.SendPropertyChanging();
                    this._RessUse = value;
                    this.SendPropertyChanged("RessUse");
                }
            }
        }
        /// <summary>
        /// LinkKey and LinkCd are separate columns. Setting one never touches the other, and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> LinkKey
        {
            get
            {
                return this._LinkKey;
            }
            set
            {
                if ((this._LinkKey != value))
                {
                    this.SendPropertyChanging();
                    this._LinkKey = value;
                    this.SendPropertyChanged("LinkKey");
                }
            }
        }
        /// <summary>
        /// LinkCd holds up to 50 characters. Any length check happens only when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkCd", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string LinkCd
        {
            get
            {
                return this._LinkCd;
            }
            set
            {
                if ((this._LinkCd != value))
                {
                    this.SendPropertyChanging();
                    this._LinkCd = value;
                    this.SendPropertyChanged("LinkCd");
                }
            }
        }
        /// <summary>
        /// DocUse starts false on a new entity. A query overwrites it through its backing field
        /// without raising events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool DocUse
        {
            get
            {
                return this._DocUse;
            }
            set
            {
                if ((this._DocUse != value))
                {
                    this.SendPropertyChanging();
                    this._DocUse = value;
                    this.SendPropertyChanged("DocUse");
                }
            }
        }
        /// <summary>
        /// LevVis follows the bool pattern. Repeated assignments of the same value are free and do
        /// not mark the entity changed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevVis", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool LevVis
        {
            get
            {
                return this._LevVis;
            }
            set
            {
                if ((this._LevVis != value))
                {
                    this.SendPropertyChanging();
                    this._LevVis = value;
                    this.SendPropertyChanged("LevVis");
                }
            }
        }
        /// <summary>
        /// RessFktID is nullable, so clearing it to null is a real change when it held a number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFktID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> RessFktID
        {
            get
            {
                return this._RessFktID;
            }
            set
            {
                if ((this._RessFktID != value))
                {
                    this.SendPropertyChanging();
                    this._RessFktID = value;
                    this.SendPropertyChanged("RessFktID");
                }
            }
        }
        /// <summary>
        /// The property name starts with a lowercase m, and PropertyChanged passes exactly
        /// "mFldID". A listener that matches names must use the same case.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mFldID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> mFldID
        {
            get
            {
                return this._mFldID;
            }
            set
            {
                if ((this._mFldID != value))
                {
                    this.SendPropertyChanging();
                    this._mFldID = value;
                    this.SendPropertyChanged("mFldID");
                }
            }
        }
        /// <summary>
        /// RessFld maps to nvarchar(MAX), so long text fits. The whole string is still compared
        /// character by character on each set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessFld", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string RessFld
        {
            get
            {
                return this._RessFld;
            }
            set
            {
                if ((this._RessFld != value))
                {
                    this.SendPropertyChanging();
                    this._RessFld = value;
                    this.SendPropertyChanged("RessFld");
                }
            }
        }
        /// <summary>
        /// RessCreate and RessUpdate are plain text columns, separate from the CreateId/CreateDate
        /// and UpdateId/UpdateDate pairs further down. Nothing in this class fills any of them
        /// automatically.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessCreate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
        public string RessCreate
        {
            get
            {
                return this._RessCreate;
            }
            set
            {
                if ((this._RessCreate != value))
                {
                    this.SendPropertyChanging();
                    this._RessCreate = value;
                    this.SendPropertyChanged("RessCreate");
                }
            }
        }
        /// <summary>
        /// RessUpdate holds up to 200 characters and changes only when a caller assigns a different
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessUpdate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
        public string RessUpdate
        {
            get
            {
                return this._RessUpdate;
            }
            set
            {
                if ((this._RessUpdate != value))
                {
                    this.SendPropertyChanging();
                    this._RessUpdate = value;
                    this.SendPropertyChanged("RessUpdate");
                }
            }
        }
        /// <summary>
        /// Comment uses the non-Unicode Text type, unlike the NVarChar columns around it, so
        /// characters outside the column's code page may not survive a round trip. SQL Server
        /// cannot compare Text values with =, and LINQ to SQL rejects such a column in an update
        /// check, so UpdateCheck.Never is required here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="Text", UpdateCheck=UpdateCheck.Never)]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }
        /// <summary>
        /// Email is stored as given, up to 255 characters. The setter does no format or case
        /// normalization, so differently cased addresses count as different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        /// <summary>
        /// ParentResId is a nullable int with no association attribute, so the class offers no
        /// navigation property to the row it names. A null is written as SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._ParentResId;
            }
            set
            {
                if ((this._ParentResId != value))
                {
                    this.SendPropertyChanging();
                    this._ParentResId = value;
                    this.SendPropertyChanged("ParentResId");
                }
            }
        }
        /// <summary>
        /// PorId follows the nullable Int pattern and accepts any int, including 0 and negatives.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> PorId
        {
            get
            {
                return this._PorId;
            }
            set
            {
                if ((this._PorId != value))
                {
                    this.SendPropertyChanging();
                    this._PorId = value;
                    this.SendPropertyChanged("PorId");
                }
            }
        }
        /// <summary>
        /// PostTitle is nvarchar(MAX). Setting it to a string equal in content to the stored one
        /// raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string PostTitle
        {
            get
            {
                return this._PostTitle;
            }
            set
            {
                if ((this._PostTitle != value))
                {
                    this.SendPropertyChanging();
                    this._PostTitle = value;
                    this.SendPropertyChanged("PostTitle");
                }
            }
        }
        /// <summary>
        /// ResDepId is a plain nullable int, unchecked against any other table by this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ResDepId
        {
            get
            {
                return this._ResDepId;
            }
            set
            {
                if ((this._ResDepId != value))
                {
                    this.SendPropertyChanging();
                    this._ResDepId = value;
                    this.SendPropertyChanged("ResDepId");
                }
            }
        }
        /// <summary>
        /// The property name is used as it stands in PropertyChanged, so listeners must match
        /// "UsePrimaryAdress" exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePrimaryAdress", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool UsePrimaryAdress
        {
            get
            {
                return this._UsePrimaryAdress;
            }
            set
            {
                if ((this._UsePrimaryAdress != value))
                {
                    this.SendPropertyChanging();
                    this._UsePrimaryAdress = value;
                    this.SendPropertyChanged("UsePrimaryAdress");
                }
            }
        }
        /// <summary>
        /// UserAccess is a Bit NOT NULL flag that starts false on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccess", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool UserAccess
        {
            get
            {
                return this._UserAccess;
            }
            set
            {
                if ((this._UserAccess != value))
                {
                    this.SendPropertyChanging();
                    this._UserAccess = value;
                    this.SendPropertyChanged("UserAccess");
                }
            }
        }
        /// <summary>
        /// UserAcountType is a nullable int. The class places no limit on which numbers it may
        /// hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._UserAcountType;
            }
            set
            {
                if ((this._UserAcountType != value))
                {
                    this.SendPropertyChanging();
                    this._UserAcountType = value;
                    this.SendPropertyChanged("UserAcountType");
                }
            }
        }
        /// <summary>
        /// Comparisons of DateTime? are lifted as well and compare only Ticks. Two values for the
        /// same clock time with different Kind are therefore equal and raise no events, so a
        /// Kind-only change is never marked as modified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> UserExpireDate
        {
            get
            {
                return this._UserExpireDate;
            }
            set
            {
                if ((this._UserExpireDate != value))
                {
                    this.SendPropertyChanging();
                    this._UserExpireDate = value;
                    this.SendPropertyChanged("UserExpireDate");
                }
            }
        }
        /// <summary>
        /// UserLogin holds up to 50 characters. The ordinal comparison means a change in letter
        /// case alone counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string UserLogin
        {
            get
            {
                return this._UserLogin;
            }
            set
            {
                if ((this._UserLogin != value))
                {
                    this.SendPropertyChanging();
                    this._UserLogin = value;
                    this.SendPropertyChanged("UserLogin");
                }
            }
        }
        /// <summary>
        /// UserPWChangeDate is independent of UserPW. Setting one does not update the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWChangeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> UserPWChangeDate
        {
            get
            {
                return this._UserPWChangeDate;
            }
            set
            {
                if ((this._UserPWChangeDate != value))
                {
                    this.SendPropertyChanging();
                    this._UserPWChangeDate = value;
                    this.SendPropertyChanged("UserPWChangeDate");
                }
            }
        }
        /// <summary>
        /// ResInitials allows 50 characters and is not trimmed or upper-cased by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string ResInitials
        {
            get
            {
                return this._ResInitials;
            }
            set
            {
                if ((this._ResInitials != value))
                {
                    this.SendPropertyChanging();
                    this._ResInitials = value;
                    this.SendPropertyChanged("ResInitials");
                }
            }
        }
        /// <summary>
        /// PorMsgBoardAllowCreate is a NOT NULL flag. Its initial false is what an insert writes
        /// unless a caller sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorMsgBoardAllowCreate", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool PorMsgBoardAllowCreate
        {
            get
            {
                return this._PorMsgBoardAllowCreate;
            }
            set
            {
                if ((this._PorMsgBoardAllowCreate != value))
                {
                    this.SendPropertyChanging();
                    this._PorMsgBoardAllowCreate = value;
                    this.SendPropertyChanged("PorMsgBoardAllowCreate");
                }
            }
        }
        /// <summary>
        /// PublicRegistrationNumber is kept as text of up to 250 characters, so any formatting
        /// characters are stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegistrationNumber", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string PublicRegistrationNumber
        {
            get
            {
                return this._PublicRegistrationNumber;
            }
            set
            {
                if ((this._PublicRegistrationNumber != value))
                {
                    this.SendPropertyChanging();
                    this._PublicRegistrationNumber = value;
                    this.SendPropertyChanged("PublicRegistrationNumber");
                }
            }
        }
        /// <summary>
        /// TmpId and TmpCd are ordinary mapped columns. They are persisted like every other
        /// property whenever the entity is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                }
            }
        }
        /// <summary>
        /// TmpCd is nvarchar(200), and the same string comparison rules apply.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
        public string TmpCd
        {
            get
            {
                return this._TmpCd;
            }
            set
            {
                if ((this._TmpCd != value))
                {
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                }
            }
        }
        /// <summary>
        /// CreateId, CreateDate, UpdateId and UpdateDate are never set by this class. Whatever a
        /// caller assigns, or null if nothing is assigned, is what gets written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> CreateId
        {
            get
            {
                return this._CreateId;
            }
            set
            {
                if ((this._CreateId != value))
                {
                    this.SendPropertyChanging();
                    this._CreateId = value;
                    this.SendPropertyChanged("CreateId");
                }
            }
        }
        /// <summary>
        /// CreateDate is a nullable DateTime and is subject to the narrower SQL DateTime range
        /// noted on its field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if ((this._CreateDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }
        /// <summary>
        /// UpdateId follows the nullable Int pattern. Assigning the same id again does not mark the
        /// entity modified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> UpdateId
        {
            get
            {
                return this._UpdateId;
            }
            set
            {
                if ((this._UpdateId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateId = value;
                    this.SendPropertyChanged("UpdateId");
                }
            }
        }
        /// <summary>
        /// Because of the equality guard, assigning the same UpdateDate twice leaves the entity
        /// unmodified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        /// <summary>
        /// UserFinance is a NOT NULL flag with the usual bool guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFinance", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool UserFinance
        {
            get
            {
                return this._UserFinance;
            }
            set
            {
                if ((this._UserFinance != value))
                {
                    this.SendPropertyChanging();
                    this._UserFinance = value;
                    this.SendPropertyChanged("UserFinance");
                }
            }
        }
        /// <summary>
        /// The three FTP string columns are each nvarchar(50). The setters pass any length through
        /// to the write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUsername", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string FTPUsername
        {
            get
            {
                return this._FTPUsername;
            }
            set
            {
                if ((this._FTPUsername != value))
                {
                    this.SendPropertyChanging();
                    this._FTPUsername = value;
                    this.SendPropertyChanged("FTPUsername");
                }
            }
        }
        /// <summary>
        /// FTPPassword is stored and compared exactly as given. The setter applies no
        /// transformation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPPassword", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string FTPPassword
        {
            get
            {
                return this._FTPPassword;
            }
            set
            {
                if ((this._FTPPassword != value))
                {
                    this.SendPropertyChanging();
                    this._FTPPassword = value;
                    this.SendPropertyChanged("FTPPassword");
                }
            }
        }
        /// <summary>
        /// FTPDir is limited to 50 characters by its column and is not normalized by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPDir", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string FTPDir
        {
            get
            {
                return this._FTPDir;
            }
            set
            {
                if ((this._FTPDir != value))
                {
                    this.SendPropertyChanging();
                    this._FTPDir = value;
                    this.SendPropertyChanged("FTPDir");
                }
            }
        }
        /// <summary>
        /// FTPClean is a nullable int whose range this class does not limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPClean", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> FTPClean
        {
            get
            {
                return this._FTPClean;
            }
            set
            {
                if ((this._FTPClean != value))
                {
                    this.SendPropertyChanging();
                    this._FTPClean = value;
                    this.SendPropertyChanged("FTPClean");
                }
            }
        }
        /// <summary>
        /// InterfaceLcid and ReportLCID are separate nullable ints. Changing one raises events only
        /// under its own name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterfaceLcid", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> InterfaceLcid
        {
            get
            {
                return this._InterfaceLcid;
            }
            set
            {
                if ((this._InterfaceLcid != value))
                {
                    this.SendPropertyChanging();
                    this._InterfaceLcid = value;
                    this.SendPropertyChanged("InterfaceLcid");
                }
            }
        }
        /// <summary>
        /// ReportLCID's property name is passed to PropertyChanged in this exact casing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ReportLCID
        {
            get
            {
                return this._ReportLCID;
            }
            set
            {
                if ((this._ReportLCID != value))
                {
                    this.SendPropertyChanging();
                    this._ReportLCID = value;
                    this.SendPropertyChanged("ReportLCID");
                }
            }
        }
        /// <summary>
        /// PublicNum is text of up to 50 characters, so any leading zeros or separators stay as
        /// given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicNum", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string PublicNum
        {
            get
            {
                return this._PublicNum;
            }
            set
            {
                if ((this._PublicNum != value))
                {
                    this.SendPropertyChanging();
                    this._PublicNum = value;
                    this.SendPropertyChanged("PublicNum");
                }
            }
        }
        /// <summary>
        /// CanBeNull=true is spelled out for this reference-typed column. Image, like Text, cannot
        /// be compared in SQL, so UpdateCheck.Never is required here too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary Picture
        {
            get
            {
                return this._Picture;
            }
            set
            {
                // Binary overloads != to compare contents, so assigning a new Binary over
                // identical bytes raises nothing. Replacing a null picture with any Binary, or the
                // reverse, is a change.
                if ((this._Picture != value))
                {
                    this.SendPropertyChanging();
                    this._Picture = value;
                    this.SendPropertyChanged("Picture");
                }
            }
        }
        /// <summary>
        /// AppMenuReleaseState is a nullable int. No set of allowed values is enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppMenuReleaseState", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> AppMenuReleaseState
        {
            get
            {
                return this._AppMenuReleaseState;
            }
            set
            {
                if ((this._AppMenuReleaseState != value))
                {
                    this.SendPropertyChanging();
                    this._AppMenuReleaseState = value;
                    this.SendPropertyChanged("AppMenuReleaseState");
                }
            }
        }
        /// <summary>
        /// DummyImageFile holds up to 255 characters as a plain string, separate from the Picture
        /// bytes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyImageFile", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        public string DummyImageFile
        {
            get
            {
                return this._DummyImageFile;
            }
            set
            {
                if ((this._DummyImageFile != value))
                {
                    this.SendPropertyChanging();
                    this._DummyImageFile = value;
                    this.SendPropertyChanged("DummyImageFile");
                }
            }
        }
        /// <summary>
        /// AccessRoleId is a nullable int with no association, so no related object is loaded
        /// through it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> AccessRoleId
        {
            get
            {
                return this._AccessRoleId;
            }
            set
            {
                if ((this._AccessRoleId != value))
                {
                    this.SendPropertyChanging();
                    this._AccessRoleId = value;
                    this.SendPropertyChanged("AccessRoleId");
                }
            }
        }
        /// <summary>
        /// AvailableStatus follows the nullable Int pattern. Null and 0 are different values and
        /// compare as unequal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableStatus", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> AvailableStatus
        {
            get
            {
                return this._AvailableStatus;
            }
            set
            {
                if ((this._AvailableStatus != value))
                {
                    this.SendPropertyChanging();
                    this._AvailableStatus = value;
                    this.SendPropertyChanged("AvailableStatus");
                }
            }
        }
        /// <summary>
        /// Sex is stored as a nullable int. The class checks no range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Sex
        {
            get
            {
                return this._Sex;
            }
            set
            {
                if ((this._Sex != value))
                {
                    this.SendPropertyChanging();
                    this._Sex = value;
                    this.SendPropertyChanged("Sex");
                }
            }
        }
        /// <summary>
        /// Birthday is a nullable DateTime. Its time-of-day part is stored as well, and any
        /// difference there counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> Birthday
        {
            get
            {
                return this._Birthday;
            }
            set
            {
                if ((this._Birthday != value))
                {
                    this.SendPropertyChanging();
                    this._Birthday = value;
                    this.SendPropertyChanged("Birthday");
                }
            }
        }
        /// <summary>
        /// ContactType is a nullable int that this class does not restrict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ContactType
        {
            get
            {
                return this._ContactType;
            }
            set
            {
                if ((this._ContactType != value))
                {
                    this.SendPropertyChanging();
                    this._ContactType = value;
                    this.SendPropertyChanged("ContactType");
                }
            }
        }
        /// <summary>
        /// Department is NVarChar(MAX), so long values fit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string Department
        {
            get
            {
                return this._Department;
            }
            set
            {
                if ((this._Department != value))
                {
                    this.SendPropertyChanging();
                    this._Department = value;
                    this.SendPropertyChanged("Department");
                }
            }
        }
        /// <summary>
        /// CountryStateId and CountryCountyId are independent nullable ints. Nothing here keeps
        /// them consistent with each other or with LandekodeID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._CountryStateId;
            }
            set
            {
                if ((this._CountryStateId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
                }
            }
        }
        /// <summary>
        /// CountryCountyId raises events only when its value really changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> CountryCountyId
        {
            get
            {
                return this._CountryCountyId;
            }
            set
            {
                if ((this._CountryCountyId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCountyId = value;
                    this.SendPropertyChanged("CountryCountyId");
                }
            }
        }
        /// <summary>
        /// AllowMail through AllowSendMarketing are six independent NOT NULL flags. Each starts
        /// false on a new instance, and setting one never changes another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowMail
        {
            get
            {
                return this._AllowMail;
            }
            set
            {
                if ((this._AllowMail != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMail = value;
                    this.SendPropertyChanged("AllowMail");
                }
            }
        }
        /// <summary>
        /// AllowEmail and AllowBulkEmail are separate columns. Setting one leaves the other as it
        /// was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowEmail
        {
            get
            {
                return this._AllowEmail;
            }
            set
            {
                if ((this._AllowEmail != value))
                {
                    this.SendPropertyChanging();
                    this._AllowEmail = value;
                    this.SendPropertyChanged("AllowEmail");
                }
            }
        }
        /// <summary>
        /// AllowBulkEmail follows the bool guard, so repeating the current value raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowBulkEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowBulkEmail
        {
            get
            {
                return this._AllowBulkEmail;
            }
            set
            {
                if ((this._AllowBulkEmail != value))
                {
                    this.SendPropertyChanging();
                    this._AllowBulkEmail = value;
                    this.SendPropertyChanged("AllowBulkEmail");
                }
            }
        }
        /// <summary>
        /// AllowPhone is written as false on insert unless set beforehand.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowPhone", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowPhone
        {
            get
            {
                return this._AllowPhone;
            }
            set
            {
                if ((this._AllowPhone != value))
                {
                    this.SendPropertyChanging();
                    this._AllowPhone = value;
                    this.SendPropertyChanged("AllowPhone");
                }
            }
        }
        /// <summary>
        /// AllowSms uses the same guard and event order as every other setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSms", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowSms
        {
            get
            {
                return this._AllowSms;
            }
            set
            {
                if ((this._AllowSms != value))
                {
                    this.SendPropertyChanging();
                    this._AllowSms = value;
                    this.SendPropertyChanged("AllowSms");
                }
            }
        }
        /// <summary>
        /// AllowSendMarketing is the last of the contact flags and behaves the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSendMarketing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool AllowSendMarketing
        {
            get
            {
                return this._AllowSendMarketing;
            }
            set
            {
                if ((this._AllowSendMarketing != value))
                {
                    this.SendPropertyChanging();
                    this._AllowSendMarketing = value;
                    this.SendPropertyChanged("AllowSendMarketing");
                }
            }
        }
        /// <summary>
        /// UDC1 to UDC5 are five NVarChar(MAX) text columns, each with its own setter and event
        /// name. Values are stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC1", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC1
        {
            get
            {
                return this._UDC1;
            }
            set
            {
                if ((this._UDC1 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC1 = value;
                    this.SendPropertyChanged("UDC1");
                }
            }
        }
        /// <summary>
        /// UDC2 is unrelated to UDC1. Each compares and notifies only for itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC2", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC2
        {
            get
            {
                return this._UDC2;
            }
            set
            {
                if ((this._UDC2 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC2 = value;
                    this.SendPropertyChanged("UDC2");
                }
            }
        }
        /// <summary>
        /// UDC3 accepts null, which is written as SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC3", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC3
        {
            get
            {
                return this._UDC3;
            }
            set
            {
                if ((this._UDC3 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC3 = value;
                    this.SendPropertyChanged("UDC3");
                }
            }
        }
        /// <summary>
        /// UDC4 follows the same string pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC4", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC4
        {
            get
            {
                return this._UDC4;
            }
            set
            {
                if ((this._UDC4 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC4 = value;
                    this.SendPropertyChanged("UDC4");
                }
            }
        }
        /// <summary>
        /// UDC5 is the last of the five and behaves like the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC5", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UDC5
        {
            get
            {
                return this._UDC5;
            }
            set
            {
                if ((this._UDC5 != value))
                {
                    this.SendPropertyChanging();
                    this._UDC5 = value;
                    this.SendPropertyChanged("UDC5");
                }
            }
        }
        /// <summary>
        /// Optional1 to Optional5 are five NVarChar(50) columns. Unlike the UDC columns they have a
        /// 50-character limit, which the setters do not check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional1", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional1
        {
            get
            {
                return this._Optional1;
            }
            set
            {
                if ((this._Optional1 != value))
                {
                    this.SendPropertyChanging();
                    this._Optional1 = value;
                    this.SendPropertyChanged("Optional1");
                }
            }
        }
        /// <summary>
        /// Optional2 raises events only under its own name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional2", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional2
        {
            get
            {
                return this._Optional2;
            }
            set
            {
                if ((this._Optional2 != value))
                {
                    this.SendPropertyChanging();
                    this._Optional2 = value;
                    this.SendPropertyChanged("Optional2");
                }
            }
        }
        /// <summary>
        /// Optional3 follows the same string guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional3", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional3
        {
            get
            {
                return this._Optional3;
            }
            set
            {
                if ((this._Optional3 != value))
                {
                    this.SendPropertyChanging();
                    this._Optional3 = value;
                    this.SendPropertyChanged("Optional3");
                }
            }
        }
        /// <summary>
        /// Optional4 accepts null, which is written as SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional4", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional4
        {
            get
            {
                return this._Optional4;
            }
            set
            {
                if ((this._Optional4 != value))
                {
                    this.SendPropertyChanging();
                    this._Optional4 = value;
                    this.SendPropertyChanged("Optional4");
                }
            }
        }
        /// <summary>
        /// Optional5 is the last of the five sized optional columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Optional5", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Optional5
        {
            get
            {
                return this._Optional5;
            }
            set
            {
                if ((this._Optional5 != value))
                {
                    this.SendPropertyChanging();
                    this._Optional5 = value;
                    this.SendPropertyChanged("Optional5");
                }
            }
        }
        /// <summary>
        /// IsLeadSource and IsPartner are independent NOT NULL flags that start false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLeadSource", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool IsLeadSource
        {
            get
            {
                return this._IsLeadSource;
            }
            set
            {
                if ((this._IsLeadSource != value))
                {
                    this.SendPropertyChanging();
                    this._IsLeadSource = value;
                    this.SendPropertyChanged("IsLeadSource");
                }
            }
        }
        /// <summary>
        /// IsPartner changes only through its setter or when a query loads the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPartner", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool IsPartner
        {
            get
            {
                return this._IsPartner;
            }
            set
            {
                if ((this._IsPartner != value))
                {
                    this.SendPropertyChanging();
                    this._IsPartner = value;
                    this.SendPropertyChanged("IsPartner");
                }
            }
        }
        /// <summary>
        /// UserPW is NVarChar(MAX) and is stored exactly as assigned. The setter applies no
        /// transformation, and it is independent of UserPWChangeDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        public string UserPW
        {
            get
            {
                return this._UserPW;
            }
            set
            {
                if ((this._UserPW != value))
                {
                    this.SendPropertyChanging();
                    this._UserPW = value;
                    this.SendPropertyChanged("UserPW");
                }
            }
        }
        /// <summary>
        /// Raised by every setter before its write, always with the shared args. A tracking
        /// DataContext subscribes here to learn when to copy original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised after each successful write, with the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected virtual, so a derived class can add work around the notification. An override
        /// that skips the base call would leave a tracking DataContext without its snapshot of the
        /// original values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers, for example on an entity created with new and not yet attached,
            // the event is null and the call is skipped.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Unlike SendPropertyChanging, this takes the property name because each notification must
        /// tell listeners which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is created for each call because it carries the
                // specific name, unlike the one shared changing args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
