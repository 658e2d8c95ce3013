/*
 * Maps four database tables, dbo.FinJournal, dbo.FinYearClosureLog, dbo.FinAccount and dbo.Ress,
 * to LINQ to SQL entity classes that a DataContext can query, insert and update. Each class keeps
 * one private field per column. The Storage name in each Column attribute lets the framework fill
 * those fields directly when it reads rows. Every property setter follows the same order: it does
 * nothing when the value is unchanged, raises PropertyChanging, stores the value, and then raises
 * PropertyChanged with the property's name. A tracking DataContext relies on that order to record
 * the original values before the first edit and to build UPDATE statements on SubmitChanges.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Row of dbo.FinJournal. The class is not sealed and its two notification helpers are virtual,
    /// so a subclass can intercept every change notification.
    /// </summary>
    [Table(Name = "dbo.FinJournal")]
    public class FinJournal : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is allocated per class and reused for every property, so PropertyChanging
        /// handlers learn only that this object is about to change, not which member will change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The identity key is assigned by the database, so it stays 0 on a new object until the
        /// insert is submitted and the key is synced back.
        /// </summary>
        private int _JournalId;
        private int _JournHdrId;
        private int _CompId;
        private int _JournNo;
        private DateTime _GenDate;
        private int _GenUser;
        /// <summary>
        /// The nullable pairs TransferDate/TransferUser and LastTransDate/LastTransUser map to
        /// nullable columns, where C# null is stored as SQL NULL.
        /// </summary>
        private System.Nullable<DateTime> _TransferDate;
        private System.Nullable<int> _TransferUser;
        private System.Nullable<DateTime> _LastTransDate;
        private System.Nullable<int> _LastTransUser;
        private bool _IsBooked;
        private bool _ExtTransfer;
        private bool _IsCancelled;
        private int _SourceType;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create objects when it materializes
        /// query results. Fields start at their type defaults until the framework fills them.
        /// </summary>
        public FinJournal()
        {
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert leaves this column out of the INSERT and reads the
        /// identity value the database generates back into _JournalId afterwards. As the primary
        /// key, it also fixes the object's identity inside a DataContext, which rejects changes to
        /// it once the object is tracked.
        /// </summary>
        [Column(Storage = "_JournalId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int JournalId
        {
            get { return this._JournalId; }
            set
            {
                // This equality guard means that assigning the current value raises no events, so
                // the change tracker never records a change that did not happen.
                if (this._JournalId != value)
                {
                    // The event fires before the field changes so a tracker can take a snapshot of
                    // the old values. Firing it after the assignment would lose the original
                    // value.
                    this.SendPropertyChanging();
                    this._JournalId = value;
                    // The event fires after the assignment so handlers that read JournalId see the
                    // new value. The string must match the property name exactly for listeners
                    // that look it up.
                    this.SendPropertyChanged("JournalId");
                }
            }
        }

        [Column(Storage = "_JournHdrId", DbType = "Int NOT NULL")]
        public int JournHdrId
        {
            get { return this._JournHdrId; }
            set
            {
                if (this._JournHdrId != value)
                {
                    this.SendPropertyChanging();
                    this._JournHdrId = value;
                    this.SendPropertyChanged("JournHdrId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return this._CompId; }
            set
            {
                if (this._CompId != value)
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [Column(Storage = "_JournNo", DbType = "Int NOT NULL")]
        public int JournNo
        {
            get { return this._JournNo; }
            set
            {
                if (this._JournNo != value)
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// DateTime != compares ticks only, so two values with the same instant but a different
        /// Kind count as equal and raise no events.
        /// </summary>
        [Column(Storage = "_GenDate", DbType = "DateTime NOT NULL")]
        public DateTime GenDate
        {
            get { return this._GenDate; }
            set
            {
                if (this._GenDate != value)
                {
                    this.SendPropertyChanging();
                    this._GenDate = value;
                    this.SendPropertyChanged("GenDate");
                }
            }
        }

        [Column(Storage = "_GenUser", DbType = "Int NOT NULL")]
        public int GenUser
        {
            get { return this._GenUser; }
            set
            {
                if (this._GenUser != value)
                {
                    this.SendPropertyChanging();
                    this._GenUser = value;
                    this.SendPropertyChanged("GenUser");
                }
            }
        }

        /// <summary>
        /// Nullable column: null here becomes SQL NULL on insert or update.
        /// </summary>
        [Column(Storage = "_TransferDate", DbType = "DateTime")]
        public System.Nullable<DateTime> TransferDate
        {
            get { return this._TransferDate; }
            set
            {
                // This is a lifted comparison on Nullable. Null against null is equal and raises
                // nothing, while null against any date is unequal. Setting a first value or
                // clearing it back to null therefore both raise the events.
                if (this._TransferDate != value)
                {
                    this.SendPropertyChanging();
                    this._TransferDate = value;
                    this.SendPropertyChanged("TransferDate");
                }
            }
        }

        [Column(Storage = "_TransferUser", DbType = "Int")]
        public System.Nullable<int> TransferUser
        {
            get { return this._TransferUser; }
            set
            {
                if (this._TransferUser != value)
                {
                    this.SendPropertyChanging();
                    this._TransferUser = value;
                    this.SendPropertyChanged("TransferUser");
                }
            }
        }

        [Column(Storage = "_LastTransDate", DbType = "DateTime")]
        public System.Nullable<DateTime> LastTransDate
        {
            get { return this._LastTransDate; }
            set
            {
                if (this._LastTransDate != value)
                {
                    this.SendPropertyChanging();
                    this._LastTransDate = value;
                    this.SendPropertyChanged("LastTransDate");
                }
            }
        }

        [Column(Storage = "_LastTransUser", DbType = "Int")]
        public System.Nullable<int> LastTransUser
        {
            get { return this._LastTransUser; }
            set
            {
                if (this._LastTransUser != value)
                {
                    this.SendPropertyChanging();
                    this._LastTransUser = value;
                    this.SendPropertyChanged("LastTransUser");
                }
            }
        }

        /// <summary>
        /// The Bit NOT NULL column maps to bool. A new object starts as false, and that is what an
        /// insert writes unless the property is set.
        /// </summary>
        [Column(Storage = "_IsBooked", DbType = "Bit NOT NULL")]
        public bool IsBooked
        {
            get { return this._IsBooked; }
            set
            {
                if (this._IsBooked != value)
                {
                    this.SendPropertyChanging();
                    this._IsBooked = value;
                    this.SendPropertyChanged("IsBooked");
                }
            }
        }

        [Column(Storage = "_ExtTransfer", DbType = "Bit NOT NULL")]
        public bool ExtTransfer
        {
            get { return this._ExtTransfer; }
            set
            {
                if (this._ExtTransfer != value)
                {
                    this.SendPropertyChanging();
                    this._ExtTransfer = value;
                    this.SendPropertyChanged("ExtTransfer");
                }
            }
        }

        [Column(Storage = "_IsCancelled", DbType = "Bit NOT NULL")]
        public bool IsCancelled
        {
            get { return this._IsCancelled; }
            set
            {
                if (this._IsCancelled != value)
                {
                    this.SendPropertyChanging();
                    this._IsCancelled = value;
                    this.SendPropertyChanged("IsCancelled");
                }
            }
        }

        [Column(Storage = "_SourceType", DbType = "Int NOT NULL")]
        public int SourceType
        {
            get { return this._SourceType; }
            set
            {
                if (this._SourceType != value)
                {
                    this.SendPropertyChanging();
                    this._SourceType = value;
                    this.SendPropertyChanged("SourceType");
                }
            }
        }

        /// <summary>
        /// A tracking DataContext subscribes here. The event stays null while nothing listens.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes no name and passes the shared args, which tells listeners only that some property
        /// is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // This guard lets an object with no subscribers, such as one never attached to a
            // DataContext, skip the call entirely.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args on every call because each carries the name of the property that
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Row of dbo.FinYearClosureLog. Apart from the identity key, every column is nullable, so a
    /// new instance inserts NULL for any member left unset.
    /// </summary>
    [Table(Name = "dbo.FinYearClosureLog")]
    public class FinYearClosureLog : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Static fields are per class, so this is a separate shared instance from the one in
        /// FinJournal, used the same way.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _FinYearClosureLogId;
        /// <summary>
        /// The nullable int columns below start as null on a new instance. The equality guards
        /// treat null against null as no change.
        /// </summary>
        private System.Nullable<int> _UID;
        private System.Nullable<int> _FinYearId;
        private System.Nullable<int> _JournalType;
        /// <summary>
        /// Reference-typed columns like this one start as null. The mapping stores that as NULL
        /// because CanBeNull is left at its default.
        /// </summary>
        private string _Vouchno;
        private System.Nullable<int> _EquityAccId;
        private System.Nullable<int> _OperatingAccId;
        private string _Description;
        private System.Nullable<DateTime> _CreatedDate;
        private System.Nullable<DateTime> _PostDate;
        private System.Nullable<int> _CompId;
        private System.Nullable<decimal> _Amount;
        private System.Nullable<int> _JournNo;
        private System.Nullable<int> _PeriodID;

        public FinYearClosureLog()
        {
        }

        /// <summary>
        /// Identity key that is generated and synced back on insert, exactly as JournalId is in
        /// FinJournal.
        /// </summary>
        [Column(Storage = "_FinYearClosureLogId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int FinYearClosureLogId
        {
            get { return this._FinYearClosureLogId; }
            set
            {
                if (this._FinYearClosureLogId != value)
                {
                    this.SendPropertyChanging();
                    this._FinYearClosureLogId = value;
                    this.SendPropertyChanged("FinYearClosureLogId");
                }
            }
        }

        [Column(Storage = "_UID", DbType = "Int")]
        public System.Nullable<int> UID
        {
            get { return this._UID; }
            set
            {
                if (this._UID != value)
                {
                    this.SendPropertyChanging();
                    this._UID = value;
                    this.SendPropertyChanged("UID");
                }
            }
        }

        [Column(Storage = "_FinYearId", DbType = "Int")]
        public System.Nullable<int> FinYearId
        {
            get { return this._FinYearId; }
            set
            {
                if (this._FinYearId != value)
                {
                    this.SendPropertyChanging();
                    this._FinYearId = value;
                    this.SendPropertyChanged("FinYearId");
                }
            }
        }

        [Column(Storage = "_JournalType", DbType = "Int")]
        public System.Nullable<int> JournalType
        {
            get { return this._JournalType; }
            set
            {
                if (this._JournalType != value)
                {
                    this.SendPropertyChanging();
                    this._JournalType = value;
                    this.SendPropertyChanged("JournalType");
                }
            }
        }

        [Column(Storage = "_Vouchno", DbType = "NVarChar(50)")]
        public string Vouchno
        {
            get { return this._Vouchno; }
            set
            {
                // For strings, != compares contents, not references. Assigning an equal string
                // built elsewhere raises no events, but null against an empty string counts as a
                // change.
                if (this._Vouchno != value)
                {
                    this.SendPropertyChanging();
                    this._Vouchno = value;
                    this.SendPropertyChanged("Vouchno");
                }
            }
        }

        [Column(Storage = "_EquityAccId", DbType = "Int")]
        public System.Nullable<int> EquityAccId
        {
            get { return this._EquityAccId; }
            set
            {
                if (this._EquityAccId != value)
                {
                    this.SendPropertyChanging();
                    this._EquityAccId = value;
                    this.SendPropertyChanged("EquityAccId");
                }
            }
        }

        [Column(Storage = "_OperatingAccId", DbType = "Int")]
        public System.Nullable<int> OperatingAccId
        {
            get { return this._OperatingAccId; }
            set
            {
                if (this._OperatingAccId != value)
                {
                    this.SendPropertyChanging();
                    this._OperatingAccId = value;
                    this.SendPropertyChanged("OperatingAccId");
                }
            }
        }

        [Column(Storage = "_Description", DbType = "NVarChar(100)")]
        public string Description
        {
            get { return this._Description; }
            set
            {
                if (this._Description != value)
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        [Column(Storage = "_CreatedDate", DbType = "DateTime")]
        public System.Nullable<DateTime> CreatedDate
        {
            get { return this._CreatedDate; }
            set
            {
                if (this._CreatedDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreatedDate = value;
                    this.SendPropertyChanged("CreatedDate");
                }
            }
        }

        [Column(Storage = "_PostDate", DbType = "DateTime")]
        public System.Nullable<DateTime> PostDate
        {
            get { return this._PostDate; }
            set
            {
                if (this._PostDate != value)
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int")]
        public System.Nullable<int> CompId
        {
            get { return this._CompId; }
            set
            {
                if (this._CompId != value)
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// The Money column is held as decimal?, so values keep decimal precision on the C# side
        /// instead of passing through binary floating point.
        /// </summary>
        [Column(Storage = "_Amount", DbType = "Money")]
        public System.Nullable<decimal> Amount
        {
            get { return this._Amount; }
            set
            {
                // Decimal equality is numeric, so 1.0m and 1.00m compare equal and changing only
                // the scale raises no events.
                if (this._Amount != value)
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// This JournNo is a nullable int, unlike the NOT NULL JournNo on FinJournal, so null is a
        /// legal stored value here.
        /// </summary>
        [Column(Storage = "_JournNo", DbType = "Int")]
        public System.Nullable<int> JournNo
        {
            get { return this._JournNo; }
            set
            {
                if (this._JournNo != value)
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        [Column(Storage = "_PeriodID", DbType = "Int")]
        public System.Nullable<int> PeriodID
        {
            get { return this._PeriodID; }
            set
            {
                if (this._PeriodID != value)
                {
                    this.SendPropertyChanging();
                    this._PeriodID = value;
                    this.SendPropertyChanged("PeriodID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The same helper pair as in FinJournal. Each entity class carries its own copy instead of
        /// inheriting it from a shared base.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Row of dbo.FinAccount. The class name carries an Entity suffix while the Table attribute
    /// maps it to FinAccount, so LINQ queries use the class name and the generated SQL uses the
    /// table name.
    /// </summary>
    [Table(Name = "dbo.FinAccount")]
    public class FinAccountEntity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AccId;
        private int _CompId;
        private string _AccNo;
        private string _AccDesc;
        private int _AccType;

        public FinAccountEntity()
        {
        }

        /// <summary>
        /// Generated identity, synced back on insert. Its value stays 0 until SubmitChanges inserts
        /// the row.
        /// </summary>
        [Column(Storage = "_AccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId
        {
            get { return this._AccId; }
            set
            {
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return this._CompId; }
            set
            {
                if (this._CompId != value)
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that the column rejects null. The property itself
        /// still accepts null, and a new instance holds null here until it is set.
        /// </summary>
        [Column(Storage = "_AccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get { return this._AccNo; }
            set
            {
                if (this._AccNo != value)
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Same rule as AccNo: a non-nullable nvarchar column that starts as null in C# until it is
        /// assigned.
        /// </summary>
        [Column(Storage = "_AccDesc", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc
        {
            get { return this._AccDesc; }
            set
            {
                if (this._AccDesc != value)
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// The property is a non-nullable int, so a new instance writes 0 for this column unless
        /// AccType is set.
        /// </summary>
        [Column(Storage = "_AccType", DbType = "Int")]
        public int AccType
        {
            get { return this._AccType; }
            set
            {
                if (this._AccType != value)
                {
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                }
            }
        }

        /// <summary>
        /// Same change events and helpers as the other classes. They raise nothing while nothing
        /// has subscribed.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Row of dbo.Ress. Unlike the other classes, every column here sets UpdateCheck.Never.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;
        private string _RessNavn;
        private string _ResInitials;

        public Ress()
        {
        }

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the WHERE clause that LINQ to SQL builds for
        /// optimistic concurrency on update and delete. A concurrent edit of this column in the
        /// database therefore raises no change conflict.
        /// </summary>
        [Column(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get { return this._RessID; }
            set
            {
                if (this._RessID != value)
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// The name is NOT NULL with CanBeNull = false. Because of UpdateCheck.Never, an update
        /// overwrites the stored name without comparing it to the value first read.
        /// </summary>
        [Column(Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get { return this._RessNavn; }
            set
            {
                if (this._RessNavn != value)
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// The initials column is nullable, so null is stored as NULL. It is also excluded from
        /// concurrency checks like the other Ress columns.
        /// </summary>
        [Column(Storage = "_ResInitials", DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
        public string ResInitials
        {
            get { return this._ResInitials; }
            set
            {
                if (this._ResInitials != value)
                {
                    this.SendPropertyChanging();
                    this._ResInitials = value;
                    this.SendPropertyChanged("ResInitials");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the shared nameless args before any Ress field changes, so a tracker can copy the
        /// original values first.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Reports the changed property's name after the field has already been updated.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
