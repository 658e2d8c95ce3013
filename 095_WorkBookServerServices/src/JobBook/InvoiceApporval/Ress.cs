/*
 * Maps rows of the dbo.Ress table to a LINQ to SQL entity, with each property reading and writing
 * the private field named in its Column attribute. Every setter first compares the incoming value
 * with the stored one. Only when they differ does it raise PropertyChanging, store the value, and
 * then raise PropertyChanged, so a DataContext tracking the object hears of each edit before and
 * after it lands. Every column declares UpdateCheck.Never, but TStamp is marked as the rowversion,
 * so it alone carries the optimistic concurrency check on updates and deletes. RessMetadata is a
 * companion type that MetadataType links to Ress, so data annotations declared there apply to the
 * same-named properties here.
 */
namespace WorkBook.Server.Services.JobBook.InvoiceApporval
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// LINQ to SQL reads this attribute to bind the class to dbo.Ress. Every query and every
    /// SubmitChanges builds its SQL against that name, so the string has to match the table's real
    /// schema-qualified name.
    /// </summary>
    [Table(Name="dbo.Ress")]
    [MetadataType(typeof(RessMetadata))]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Each backing field is named in a Storage setting, so LINQ to SQL writes it directly when
        /// materializing a row, bypassing the setter. Loading from the database therefore raises no
        /// change events. This one stays 0 on a new instance until an insert assigns the identity.
        /// </summary>
        private int _RessID;

        /// <summary>
        /// Backs a column mapped NOT NULL with CanBeNull=false, yet a new instance starts with null
        /// here. It must be given a string before SubmitChanges inserts or updates the row.
        /// </summary>
        private string _RessNavn;

        /// <summary>
        /// short matches the SmallInt column, so values are confined to -32768 through 32767 by the
        /// CLR type itself.
        /// </summary>
        private short _RessTypeID;

        /// <summary>
        /// Nullable int fields such as this one let a database NULL come back as null rather than
        /// 0, keeping "no value" distinct from zero.
        /// </summary>
        private int? _RessAnsvar;

        private int? _KonIDprimaer;

        /// <summary>
        /// String fields start null; null and the empty string are different values both in the
        /// setter's comparison and in the database.
        /// </summary>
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
        /// bool fields back Bit NOT NULL columns; the CLR default false is what a new instance
        /// submits unless a setter runs.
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

        /// <summary>
        /// DateTime? fields back SQL Server datetime columns, whose range and precision are
        /// narrower than System.DateTime's.
        /// </summary>
        private DateTime? _UserExpireDate;

        private string _UserLogin;

        /// <summary>
        /// Holds the text stored in the UserPW column; whether that text is hashed is recorded
        /// separately in _UserPWIsHashed, and the two setters are independent, so code changing one
        /// must set the other itself.
        /// </summary>
        private string _UserPW;

        private DateTime? _UserPWExpireDate;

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

        /// <summary>
        /// Holds the rowversion last read from the server. The database replaces it on every write,
        /// and LINQ to SQL compares it on submit to detect that someone else changed the row.
        /// </summary>
        private Binary _TStamp;

        private bool _UserFinance;

        private string _FTPUsername;

        private string _FTPPassword;

        private string _FTPDir;

        private int? _FTPClean;

        private int? _InterfaceLcid;

        private int? _ReportLCID;

        private string _PublicNum;

        /// <summary>
        /// Holds the whole binary column value in memory; it is loaded together with every other
        /// column of the row.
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

        private bool _UserPWIsHashed;

        /// <summary>
        /// Last of the column fields; every field above has exactly one property below that names
        /// it in Storage.
        /// </summary>
        private DateTime? _LastLoginDate;

        #region Private Fields

        /// <summary>
        /// The singleton empty PropertyChangingEventArgs
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Delegate chain behind the PropertyChanging event, null while nothing is subscribed. The
        /// explicit accessors below replace it atomically, and SendPropertyChanging reads it to
        /// invoke listeners, because the event name itself cannot be invoked from here.
        /// </summary>
        private PropertyChangingEventHandler PropertyChangingEvent;

        /// <summary>
        /// Delegate chain behind PropertyChanged, managed the same way as PropertyChangingEvent and
        /// read by SendPropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;
        #endregion

        
        #region Change Tracking Events

        #region INotifyPropertyChanging Members

        /// <summary>
        /// Subscription goes through explicit add and remove accessors so that changes to
        /// PropertyChangingEvent use compare-and-swap instead of a lock. Threads adding and
        /// removing handlers at the same time cannot overwrite each other's changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            // Lock-free add: read the current chain, build a new combined delegate from it, and
            // publish that delegate only if the field still holds the chain that was read;
            // otherwise start again from the newer chain.
            add
            {
                // Initial snapshot of the chain. Each retry replaces h with the value
                // CompareExchange found in the field, so the loop never rereads the field
                // directly.
                PropertyChangingEventHandler h = this.PropertyChangingEvent;
                PropertyChangingEventHandler h2;
                do
                {
                    // h2 records which chain the new delegate is built from; CompareExchange will
                    // only swap if the field still equals this reference.
                    h2 = h;
                    // Delegate.Combine returns a new delegate and leaves h2 unchanged, because
                    // delegates are immutable. Combining with a null chain yields value itself,
                    // and combining a null value yields h2.
                    PropertyChangingEventHandler value2 = (PropertyChangingEventHandler)System.Delegate.Combine(h2, value);
                    // CompareExchange returns what the field held just before the attempt. If
                    // thread A read chain X while thread B swapped X for Y, A's exchange fails and
                    // returns Y, so A loops and combines onto Y, keeping B's handler.
                    h = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, value2, h2);
                }
                while ((object)h != (object)h2);
            }
            // Lock-free remove, the mirror of add: it retries until the chain it shrank is still
            // the one in the field when the swap happens.
            remove
            {
                // Snapshot taken once; later passes use the value returned by the failed
                // CompareExchange.
                PropertyChangingEventHandler h = this.PropertyChangingEvent;
                PropertyChangingEventHandler h2;
                do
                {
                    // Same role as in add: the reference that must still be in the field for the
                    // swap to succeed.
                    h2 = h;
                    // Delegate.Remove drops the last occurrence of value from the chain. A handler
                    // that was never added leaves the chain unchanged, and removing the only
                    // handler yields null, which the raise methods treat as no listeners.
                    PropertyChangingEventHandler value2 = (PropertyChangingEventHandler)System.Delegate.Remove(h2, value);
                    // Publishes the shorter chain only if no other thread changed the field since
                    // h2 was taken; otherwise the loop repeats with the fresher chain.
                    h = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, value2, h2);
                }
                while ((object)h != (object)h2);
            }
        }

        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Same lock-free subscription scheme as PropertyChanging, applied to PropertyChangedEvent
        /// so concurrent subscribers cannot lose each other's handlers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Combine-and-swap loop identical in shape to the PropertyChanging add accessor.
            add
            {
                // Starting snapshot; retries reuse the value returned by CompareExchange.
                PropertyChangedEventHandler h = this.PropertyChangedEvent;
                PropertyChangedEventHandler h2;
                do
                {
                    // Reference the swap is conditional on; if the field moved on, the comparison
                    // at the loop's end fails and the work is redone.
                    h2 = h;
                    // Builds a new chain with value appended; neither h2 nor the field is modified
                    // by this call.
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)System.Delegate.Combine(h2, value);
                    // Succeeds only when the field still equals h2, and the returned prior value
                    // decides whether the loop runs again.
                    h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, value2, h2);
                }
                while ((object)h != (object)h2);
            }
            // Remove loop for PropertyChanged, retrying until the reduced chain is swapped in
            // against an unchanged field.
            remove
            {
                // First read of the chain; later passes continue from what CompareExchange
                // reports.
                PropertyChangedEventHandler h = this.PropertyChangedEvent;
                PropertyChangedEventHandler h2;
                do
                {
                    // The chain the removal is computed against, and the value the field must
                    // still hold for the swap.
                    h2 = h;
                    // Removing an absent handler returns the same chain, so the swap then rewrites
                    // the field with an identical reference and the loop ends.
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)System.Delegate.Remove(h2, value);
                    // Returns the field's previous value; a mismatch with h2 means another
                    // subscription change slipped in, so the loop tries again.
                    h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, value2, h2);
                }
                while ((object)h != (object)h2);
            }
        }

        #endregion

        /// <summary>
        /// Raised by each setter before the field is overwritten, so listeners still see the old
        /// value. Instead of naming the property, it passes the shared emptyChangingEventArgs,
        /// whose name is String.Empty, which means no allocation happens per call. Virtual, so a
        /// subclass can intercept or extend the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers, nothing is raised and the setter just continues to the
            // assignment.
            if ((this.PropertyChangingEvent != null))
            {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Raised by each setter after the field is stored. It names the property and allocates a
        /// new PropertyChangedEventArgs for every call. The names come from string literals in the
        /// setters, so renaming a property requires updating its literal too.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Same null test as SendPropertyChanging: with no handlers attached, the change is
            // stored silently.
            if ((this.PropertyChangedEvent != null))
            {
                this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        
        /// <summary>
        /// Leaves every field at its CLR default: 0 for RessID and RessTypeID, false for each bool,
        /// and null for strings, nullables and Binary values. RessNavn therefore has to be assigned
        /// before the new object is inserted.
        /// </summary>
        public Ress()
        {
        }
        
        /// <summary>
        /// The IDENTITY DbType plus IsDbGenerated mean the database assigns the key: LINQ to SQL
        /// leaves it out of the INSERT and, through AutoSync.OnInsert, copies the generated value
        /// back into _RessID afterwards. As primary key, it identifies the row in UPDATE and DELETE
        /// statements and in the DataContext's identity cache.
        /// </summary>
        [Column(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            // LINQ to SQL treats the primary key as the object's identity and does not accept a
            // changed key on an entity it is already tracking.
            set
            {
                // Equality guard shared by every setter: assigning the value already held raises
                // no events, so the entity is not reported as modified. For example, setting
                // RessID to 5 when it already holds 5 does nothing.
                if ((this._RessID != value))
                {
                    // Changing must fire before the assignment and Changed after it. A tracker
                    // that snapshots original values on PropertyChanging would otherwise record
                    // the new value as the original and see no update to submit.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// The one string column here mapped NOT NULL with CanBeNull=false. The setter enforces
        /// neither that nor the 255-character limit; both are left to the database when changes are
        /// submitted.
        /// </summary>
        [Column(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                // string != compares contents, so assigning an equal string held in a different
                // instance raises nothing. A move from null to the empty string does count as a
                // change.
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// SmallInt NOT NULL maps to short, so callers with int values need an explicit cast, which
        /// is where out-of-range numbers would surface.
        /// </summary>
        [Column(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int column; reading a NULL gives null, and writing null stores NULL.
        /// </summary>
        [Column(Storage="_RessAnsvar", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? RessAnsvar
        {
            get
            {
                return this._RessAnsvar;
            }
            set
            {
                // For int? the != is lifted: null to null is no change, null to 0 is a change, and
                // 3 to 3 is no change.
                if ((this._RessAnsvar != value))
                {
                    this.SendPropertyChanging();
                    this._RessAnsvar = value;
                    this.SendPropertyChanged("RessAnsvar");
                }
            }
        }
        
        /// <summary>
        /// Another nullable Int column; 0 and null are distinct values here and are stored
        /// differently.
        /// </summary>
        [Column(Storage="_KonIDprimaer", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? KonIDprimaer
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
        /// Nullable NVarChar(255) column; a null assignment writes NULL, and the length cap is not
        /// checked by the setter.
        /// </summary>
        [Column(Storage="_AdrL1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        /// Same shape as AdrL1: nullable, capped at 255 characters by the column rather than by
        /// this code.
        /// </summary>
        [Column(Storage="_AdrL2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        /// The narrowest string column in the class, five characters; longer text passes the setter
        /// and only meets the limit in the database.
        /// </summary>
        [Column(Storage="_LandekodeID", DbType="nvarchar(5)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable string limited to 50 characters by its column type.
        /// </summary>
        [Column(Storage="_PostKodeID", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable string limited to 200 characters by its column type.
        /// </summary>
        [Column(Storage="_ByNavn", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
        /// nvarchar(MAX) has no practical length cap, so any string this property accepts fits the
        /// column.
        /// </summary>
        [Column(Storage="_Webadr", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable string of at most 255 characters, stored exactly as given; no format is imposed
        /// by the setter.
        /// </summary>
        [Column(Storage="_Tel1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        /// Same mapping as Tel1: nullable NVarChar(255).
        /// </summary>
        [Column(Storage="_Tel2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable NVarChar(255), mapped like the other telephone-style columns.
        /// </summary>
        [Column(Storage="_TelMobil", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable NVarChar(255); null and empty string remain distinct through the setter and the
        /// database.
        /// </summary>
        [Column(Storage="_Fax", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int column holding a plain number; nothing here links it to another table.
        /// </summary>
        [Column(Storage="_BranchekodeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? BranchekodeID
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
        /// Bit NOT NULL maps to a non-nullable bool, so the column can never hold NULL through this
        /// entity; a new object submits false unless set.
        /// </summary>
        [Column(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessAktiv
        {
            get
            {
                return this._RessAktiv;
            }
            set
            {
                // For bool, the guard means toggling to the current value (true to true) raises no
                // events and leaves the row unmodified.
                if ((this._RessAktiv != value))
                {
                    this.SendPropertyChanging();
                    this._RessAktiv = value;
                    this.SendPropertyChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bit; false on a new instance.
        /// </summary>
        [Column(Storage="_RessUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int with no association declared on it in this class.
        /// </summary>
        [Column(Storage="_LinkKey", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? LinkKey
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
        /// Nullable string of up to 50 characters.
        /// </summary>
        [Column(Storage="_LinkCd", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit, defaulting to false on new rows created through this class.
        /// </summary>
        [Column(Storage="_DocUse", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit; false unless assigned.
        /// </summary>
        [Column(Storage="_LevVis", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int column; the property itself has no relationship mapping.
        /// </summary>
        [Column(Storage="_RessFktID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? RessFktID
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
        /// The property keeps the column's lower-case leading letter, so code and change
        /// notifications both use the exact name mFldID.
        /// </summary>
        [Column(Storage="_mFldID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? mFldID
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
        /// nvarchar(MAX) string; no length limit applies.
        /// </summary>
        [Column(Storage="_RessFld", DbType="nvarchar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Despite a creation-sounding name, this column is an nvarchar(200) string, not a date,
        /// and is stored as whatever text is assigned.
        /// </summary>
        [Column(Storage="_RessCreate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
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
        /// nvarchar(200) string mapped like RessCreate.
        /// </summary>
        [Column(Storage="_RessUpdate", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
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
        /// NVarChar(MAX) text column; the property name Comment is also the literal raised in
        /// PropertyChanged.
        /// </summary>
        [Column(Storage="_Comment", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable string up to 255 characters; no format validation happens in the setter.
        /// </summary>
        [Column(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int; this class declares no association, so setting it does not load or attach
        /// any parent object.
        /// </summary>
        [Column(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ParentResId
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
        /// Nullable Int column without an association in this mapping.
        /// </summary>
        [Column(Storage="_PorId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? PorId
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
        /// Unbounded NVarChar(MAX) text.
        /// </summary>
        [Column(Storage="_PostTitle", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int, stored as given.
        /// </summary>
        [Column(Storage="_ResDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ResDepId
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
        /// Bit NOT NULL; the property keeps the column's exact spelling, which both the Storage
        /// field and the PropertyChanged literal repeat.
        /// </summary>
        [Column(Storage="_UsePrimaryAdress", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit; a new instance starts at false.
        /// </summary>
        [Column(Storage="_UserAccess", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int; the spelling matches the column, the backing field and the notification
        /// literal.
        /// </summary>
        [Column(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? UserAcountType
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
        /// SQL Server datetime cannot hold values as early as DateTime.MinValue and rounds to
        /// roughly thirds of a millisecond. A value read back can therefore differ in ticks from
        /// the one assigned, which the setter's comparison then treats as a different value.
        /// </summary>
        [Column(Storage="_UserExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? UserExpireDate
        {
            get
            {
                return this._UserExpireDate;
            }
            set
            {
                // For DateTime? the lifted != compares full tick values, so two times that differ
                // by less than the column can store still count as a change.
                if ((this._UserExpireDate != value))
                {
                    this.SendPropertyChanging();
                    this._UserExpireDate = value;
                    this.SendPropertyChanged("UserExpireDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable string of at most 50 characters.
        /// </summary>
        [Column(Storage="_UserLogin", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// NVarChar(MAX) text; whether the stored value is hashed is tracked only by
        /// UserPWIsHashed, which this setter does not touch.
        /// </summary>
        [Column(Storage="_UserPW", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable datetime column; null stores NULL.
        /// </summary>
        [Column(Storage="_UserPWExpireDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? UserPWExpireDate
        {
            get
            {
                return this._UserPWExpireDate;
            }
            set
            {
                if ((this._UserPWExpireDate != value))
                {
                    this.SendPropertyChanging();
                    this._UserPWExpireDate = value;
                    this.SendPropertyChanged("UserPWExpireDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable datetime; the setter does not relate it to UserPWExpireDate or to UserPW.
        /// </summary>
        [Column(Storage="_UserPWChangeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? UserPWChangeDate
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
        /// Nullable string limited to 50 characters.
        /// </summary>
        [Column(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit, false on a new instance.
        /// </summary>
        [Column(Storage="_PorMsgBoardAllowCreate", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable string up to 250 characters, one of the few lengths in this class that is not
        /// 50, 200 or 255.
        /// </summary>
        [Column(Storage="_PublicRegistrationNumber", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int, stored as given.
        /// </summary>
        [Column(Storage="_TmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? TmpId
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
        /// Nullable nvarchar(200) text.
        /// </summary>
        [Column(Storage="_TmpCd", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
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
        /// This class never assigns CreateId or CreateDate itself; they change only through their
        /// setters or when a row is loaded.
        /// </summary>
        [Column(Storage="_CreateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? CreateId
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
        /// Nullable datetime with the same range and rounding limits as the other DateTime?
        /// columns.
        /// </summary>
        [Column(Storage="_CreateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? CreateDate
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
        /// Like CreateId, filled only by callers or by loading; nothing here sets it on update.
        /// </summary>
        [Column(Storage="_UpdateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? UpdateId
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
        /// Nullable datetime; SubmitChanges does not touch it on its own, since only TStamp is
        /// database-generated among the non-key columns.
        /// </summary>
        [Column(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? UpdateDate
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
        /// IsVersion makes LINQ to SQL put this rowversion in the WHERE clause of updates and
        /// deletes; a mismatch there raises a change conflict. IsDbGenerated keeps it out of INSERT
        /// and UPDATE values, and AutoSync.Always re-reads it after each write, so the entity holds
        /// the server's current stamp.
        /// </summary>
        [Column(Storage="_TStamp", AutoSync=AutoSync.Always, DbType="rowversion", CanBeNull=true, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public Binary TStamp
        {
            get
            {
                return this._TStamp;
            }
            // A stamp assigned by hand replaces the value the next update or delete is checked
            // against.
            set
            {
                // The comparison uses Binary's own inequality operator; a null stamp, as on a new
                // instance, differs from any non-null one.
                if ((this._TStamp != value))
                {
                    this.SendPropertyChanging();
                    this._TStamp = value;
                    this.SendPropertyChanged("TStamp");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bit; false unless set.
        /// </summary>
        [Column(Storage="_UserFinance", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable nvarchar(50) string.
        /// </summary>
        [Column(Storage="_FTPUsername", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable nvarchar(50) string; the value is kept exactly as given, with no transformation
        /// in the setter.
        /// </summary>
        [Column(Storage="_FTPPassword", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable nvarchar(50) text.
        /// </summary>
        [Column(Storage="_FTPDir", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int; any meaning of its values lies outside this class.
        /// </summary>
        [Column(Storage="_FTPClean", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? FTPClean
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
        /// Nullable Int column; the setter accepts any integer or null.
        /// </summary>
        [Column(Storage="_InterfaceLcid", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? InterfaceLcid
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
        /// Nullable Int mapped like InterfaceLcid; the two properties are independent.
        /// </summary>
        [Column(Storage="_ReportLCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ReportLCID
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
        /// Nullable string of up to 50 characters.
        /// </summary>
        [Column(Storage="_PublicNum", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Image is SQL Server's older large-binary type; CanBeNull lets the column be NULL. The
        /// property is a plain Binary, so the whole value arrives with every query that loads this
        /// entity.
        /// </summary>
        [Column(Storage="_Picture", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
        public Binary Picture
        {
            get
            {
                return this._Picture;
            }
            set
            {
                // Binary's inequality operator decides whether a new picture counts as a change;
                // assigning null to a null picture raises nothing.
                if ((this._Picture != value))
                {
                    this.SendPropertyChanging();
                    this._Picture = value;
                    this.SendPropertyChanged("Picture");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int, stored as given.
        /// </summary>
        [Column(Storage="_AppMenuReleaseState", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? AppMenuReleaseState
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
        /// Nullable string up to 255 characters.
        /// </summary>
        [Column(Storage="_DummyImageFile", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int with no association in this mapping.
        /// </summary>
        [Column(Storage="_AccessRoleId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? AccessRoleId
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
        /// Nullable Int; the setter imposes no range.
        /// </summary>
        [Column(Storage="_AvailableStatus", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? AvailableStatus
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
        /// Nullable Int column; null and every integer are accepted.
        /// </summary>
        [Column(Storage="_Sex", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? Sex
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
        /// Nullable datetime, subject to the same range and rounding rules as the other datetime
        /// columns.
        /// </summary>
        [Column(Storage="_Birthday", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? Birthday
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
        /// Nullable Int, stored as given.
        /// </summary>
        [Column(Storage="_ContactType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ContactType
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
        /// NVarChar(MAX) text, unlike the Int-typed identifier columns nearby.
        /// </summary>
        [Column(Storage="_Department", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Nullable Int column.
        /// </summary>
        [Column(Storage="_CountryStateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? CountryStateId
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
        /// Nullable Int column, independent of CountryStateId in this code.
        /// </summary>
        [Column(Storage="_CountryCountyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? CountryCountyId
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
        /// First of six Bit NOT NULL flags that follow the same pattern; each is false on a new
        /// instance unless set.
        /// </summary>
        [Column(Storage="_AllowMail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit; unaffected by the other Allow flags.
        /// </summary>
        [Column(Storage="_AllowEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit; no setter here couples it to AllowEmail.
        /// </summary>
        [Column(Storage="_AllowBulkEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit, false by default.
        /// </summary>
        [Column(Storage="_AllowPhone", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit, false by default.
        /// </summary>
        [Column(Storage="_AllowSms", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Last of the Allow flags; like the others, a plain bit with no cross-checks.
        /// </summary>
        [Column(Storage="_AllowSendMarketing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// First of five NVarChar(MAX) text columns UDC1 to UDC5, each mapped identically and
        /// without a length limit.
        /// </summary>
        [Column(Storage="_UDC1", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Same mapping as UDC1.
        /// </summary>
        [Column(Storage="_UDC2", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Same mapping as UDC1.
        /// </summary>
        [Column(Storage="_UDC3", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Same mapping as UDC1.
        /// </summary>
        [Column(Storage="_UDC4", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// Last of the UDC columns; unbounded nullable text.
        /// </summary>
        [Column(Storage="_UDC5", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
        /// First of five nullable NVarChar(50) columns, Optional1 to Optional5, far shorter than
        /// the UDC columns.
        /// </summary>
        [Column(Storage="_Optional1", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Same 50-character mapping as Optional1.
        /// </summary>
        [Column(Storage="_Optional2", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Same 50-character mapping as Optional1.
        /// </summary>
        [Column(Storage="_Optional3", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Same 50-character mapping as Optional1.
        /// </summary>
        [Column(Storage="_Optional4", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Last of the Optional columns; 50 characters at most.
        /// </summary>
        [Column(Storage="_Optional5", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit, false on new rows.
        /// </summary>
        [Column(Storage="_IsLeadSource", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Non-nullable bit, false on new rows.
        /// </summary>
        [Column(Storage="_IsPartner", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Bit NOT NULL flag describing the UserPW value; it defaults to false, and nothing here
        /// updates it when UserPW changes.
        /// </summary>
        [Column(Storage="_UserPWIsHashed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool UserPWIsHashed
        {
            get
            {
                return this._UserPWIsHashed;
            }
            set
            {
                if ((this._UserPWIsHashed != value))
                {
                    this.SendPropertyChanging();
                    this._UserPWIsHashed = value;
                    this.SendPropertyChanged("UserPWIsHashed");
                }
            }
        }
        
        /// <summary>
        /// Nullable datetime; the last mapped column, and the class assigns it only through this
        /// setter.
        /// </summary>
        [Column(Storage="_LastLoginDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? LastLoginDate
        {
            get
            {
                return this._LastLoginDate;
            }
            set
            {
                if ((this._LastLoginDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastLoginDate = value;
                    this.SendPropertyChanged("LastLoginDate");
                }
            }
        }
        
        /// <summary>
        /// Companion type named by the MetadataType attribute. Annotation readers find attributes
        /// for Ress by looking up properties here with matching names. Its private constructor
        /// means it is never instantiated, so only the property declarations matter, never their
        /// values.
        /// </summary>
        internal sealed class RessMetadata
        {
            
            /// <summary>
            /// Private and empty, so no code outside this type can create one; reflection over its
            /// properties is its only use.
            /// </summary>
            private RessMetadata()
            {
            }
            
            /// <summary>
            /// Matches Ress.RessID by name and type; an attribute placed here would be reported for
            /// Ress.RessID.
            /// </summary>
            public int RessID { get; set; }
            
            public string RessNavn { get; set; }
            
            /// <summary>
            /// short, matching the short entity property.
            /// </summary>
            public short RessTypeID { get; set; }
            
            /// <summary>
            /// Nullable&lt;int&gt; is the same type as int? on the entity property.
            /// </summary>
            public Nullable<int> RessAnsvar { get; set; }
            
            public Nullable<int> KonIDprimaer { get; set; }
            
            public string AdrL1 { get; set; }
            
            public string AdrL2 { get; set; }
            
            public string LandekodeID { get; set; }
            
            public string PostKodeID { get; set; }
            
            public string ByNavn { get; set; }
            
            public string Webadr { get; set; }
            
            public string Tel1 { get; set; }
            
            public string Tel2 { get; set; }
            
            public string TelMobil { get; set; }
            
            public string Fax { get; set; }
            
            public Nullable<int> BranchekodeID { get; set; }
            
            public bool RessAktiv { get; set; }
            
            public bool RessUse { get; set; }
            
            public Nullable<int> LinkKey { get; set; }
            
            public string LinkCd { get; set; }
            
            public bool DocUse { get; set; }
            
            public bool LevVis { get; set; }
            
            public Nullable<int> RessFktID { get; set; }
            
            public Nullable<int> mFldID { get; set; }
            
            public string RessFld { get; set; }
            
            public string RessCreate { get; set; }
            
            public string RessUpdate { get; set; }
            
            public string Comment { get; set; }
            
            public string Email { get; set; }
            
            public Nullable<int> ParentResId { get; set; }
            
            public Nullable<int> PorId { get; set; }
            
            public string PostTitle { get; set; }
            
            public Nullable<int> ResDepId { get; set; }
            
            public bool UsePrimaryAdress { get; set; }
            
            public bool UserAccess { get; set; }
            
            public Nullable<int> UserAcountType { get; set; }
            
            /// <summary>
            /// Nullable&lt;System.DateTime&gt; is spelled out here but is the same type as
            /// DateTime? on the entity.
            /// </summary>
            public Nullable<System.DateTime> UserExpireDate { get; set; }
            
            public string UserLogin { get; set; }
            
            public string UserPW { get; set; }
            
            public Nullable<System.DateTime> UserPWExpireDate { get; set; }
            
            public Nullable<System.DateTime> UserPWChangeDate { get; set; }
            
            public string ResInitials { get; set; }
            
            public bool PorMsgBoardAllowCreate { get; set; }
            
            public string PublicRegistrationNumber { get; set; }
            
            public Nullable<int> TmpId { get; set; }
            
            public string TmpCd { get; set; }
            
            public Nullable<int> CreateId { get; set; }
            
            public Nullable<System.DateTime> CreateDate { get; set; }
            
            public Nullable<int> UpdateId { get; set; }
            
            public Nullable<System.DateTime> UpdateDate { get; set; }
            
            /// <summary>
            /// Uses the fully qualified System.Data.Linq.Binary, the same type as TStamp on the
            /// entity.
            /// </summary>
            public System.Data.Linq.Binary TStamp { get; set; }
            
            public bool UserFinance { get; set; }
            
            public string FTPUsername { get; set; }
            
            public string FTPPassword { get; set; }
            
            public string FTPDir { get; set; }
            
            public Nullable<int> FTPClean { get; set; }
            
            public Nullable<int> InterfaceLcid { get; set; }
            
            public Nullable<int> ReportLCID { get; set; }
            
            public string PublicNum { get; set; }
            
            /// <summary>
            /// Same fully qualified Binary type as Ress.Picture.
            /// </summary>
            public System.Data.Linq.Binary Picture { get; set; }
            
            public Nullable<int> AppMenuReleaseState { get; set; }
            
            public string DummyImageFile { get; set; }
            
            public Nullable<int> AccessRoleId { get; set; }
            
            public Nullable<int> AvailableStatus { get; set; }
            
            public Nullable<int> Sex { get; set; }
            
            public Nullable<System.DateTime> Birthday { get; set; }
            
            public Nullable<int> ContactType { get; set; }
            
            public string Department { get; set; }
            
            public Nullable<int> CountryStateId { get; set; }
            
            public Nullable<int> CountryCountyId { get; set; }
            
            public bool AllowMail { get; set; }
            
            public bool AllowEmail { get; set; }
            
            public bool AllowBulkEmail { get; set; }
            
            public bool AllowPhone { get; set; }
            
            public bool AllowSms { get; set; }
            
            public bool AllowSendMarketing { get; set; }
            
            public string UDC1 { get; set; }
            
            public string UDC2 { get; set; }
            
            public string UDC3 { get; set; }
            
            public string UDC4 { get; set; }
            
            public string UDC5 { get; set; }
            
            public string Optional1 { get; set; }
            
            public string Optional2 { get; set; }
            
            public string Optional3 { get; set; }
            
            public string Optional4 { get; set; }
            
            public string Optional5 { get; set; }
            
            public bool IsLeadSource { get; set; }
            
            public bool IsPartner { get; set; }
            
            public bool UserPWIsHashed { get; set; }
            
            /// <summary>
            /// Last twin property, matching Ress.LastLoginDate; each mapped property of Ress has a
            /// counterpart of the same name here.
            /// </summary>
            public Nullable<System.DateTime> LastLoginDate { get; set; }
        }
    }
}
