/*
 * Maps three database tables onto LINQ to SQL entity classes. The first holds a row of voucher,
 * journal, amount, period and equity/operating account values, the second holds financial periods
 * with their posting flags, and the third holds companies. Each class keeps one private backing
 * field per column, and every Column attribute names that field through Storage, so LINQ to SQL
 * fills fields directly when it loads rows and does not go through the setters. Every public
 * setter follows the same sequence: compare, raise PropertyChanging, assign, raise
 * PropertyChanged. That sequence lets a DataContext track edits and lets data bindings refresh.
 * The classes share no state with each other, and they relate only through matching id values.
 */
#region Using Statements

using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

#endregion

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// [Table] has no Name, so LINQ to SQL maps this class to a table named after the class itself,
    /// and renaming the class changes the table it reads and writes. No Column below sets a Name
    /// either, so each property name is also its column name.
    /// </summary>
    [Table]
    public class FinancialEndEntity : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance is passed on every PropertyChanging raise instead of allocating one
        /// per setter call. Its empty property name means listeners are told the object is changing
        /// but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backs the primary key. The mapping does not mark it as generated by the database, so a
        /// new instance holds 0 until the caller assigns a unique value before insert.
        /// </summary>
        private int _FinancialID;

        private string _FinYearNo;

        private string _ResInitials;

        private System.Nullable<int> _UID;

        private System.Nullable<int> _FinYearId;

        private System.Nullable<int> _JournalType;

        private string _Vouchno;

        private System.Nullable<int> _EquityAccId;

        private System.Nullable<int> _OperatingAccId;

        private string _Description;

        private System.Nullable<System.DateTime> _CreatedDate;

        private System.Nullable<System.DateTime> _PostDate;

        private System.Nullable<int> _CompId;

        private System.Nullable<decimal> _Amount;

        private string _EquityAccNo;

        private string _OperatingAccNo;

        private System.Nullable<int> _JournNo;

        private int _FinPeriodNo;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to materialize rows. A new instance
        /// starts with null strings, null nullable fields, and 0 in FinancialID and FinPeriodNo.
        /// </summary>
        public FinancialEndEntity()
        {
        }

        /// <summary>
        /// IsPrimaryKey makes this the identity LINQ to SQL uses to match a loaded row with an
        /// object it already tracks. Two instances with the same FinancialID therefore count as the
        /// same row to a DataContext.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinancialID", IsPrimaryKey=true)]
        public int FinancialID
        {
            get
            {
                return this._FinancialID;
            }
            set
            {
                // The guard skips both events when the value is unchanged. Re-assigning the
                // current id raises nothing, and a listening change tracker is not told of any
                // edit.
                if ((this._FinancialID != value))
                {
                    // PropertyChanging has to fire while the old value is still in the field,
                    // because a listening change tracker copies the original state at this point.
                    // Raising it after the assignment would record the new value as the original.
                    this.SendPropertyChanging();
                    this._FinancialID = value;
                    // The string must match the property name exactly. A rename that misses this
                    // literal leaves bindings waiting for a name that is never raised.
                    this.SendPropertyChanged("FinancialID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL, but the setter itself
        /// does not reject null. Nothing in this class enforces the declared rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearNo", CanBeNull=false)]
        public string FinYearNo
        {
            get
            {
                return this._FinYearNo;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning an equal
                // string held in a different instance raises no events, while changing "ab" to
                // "AB" raises both.
                if ((this._FinYearNo != value))
                {
                    this.SendPropertyChanging();
                    this._FinYearNo = value;
                    this.SendPropertyChanged("FinYearNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID")]
        public System.Nullable<int> UID
        {
            get
            {
                return this._UID;
            }
            set
            {
                // The comparison on Nullable<int> is lifted. Since null != null is false, clearing
                // an already-null UID raises nothing. Since null != 5 is true, going from null to
                // 5 raises both events.
                if ((this._UID != value))
                {
                    this.SendPropertyChanging();
                    this._UID = value;
                    this.SendPropertyChanged("UID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId")]
        public System.Nullable<int> FinYearId
        {
            get
            {
                return this._FinYearId;
            }
            set
            {
                if ((this._FinYearId != value))
                {
                    this.SendPropertyChanging();
                    this._FinYearId = value;
                    this.SendPropertyChanged("FinYearId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalType")]
        public System.Nullable<int> JournalType
        {
            get
            {
                return this._JournalType;
            }
            set
            {
                if ((this._JournalType != value))
                {
                    this.SendPropertyChanging();
                    this._JournalType = value;
                    this.SendPropertyChanged("JournalType");
                }
            }
        }

        /// <summary>
        /// Vouchno is one of six string columns in this class declared CanBeNull=false. As with
        /// FinYearNo, its setter does not check the declaration.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vouchno", CanBeNull=false)]
        public string Vouchno
        {
            get
            {
                return this._Vouchno;
            }
            set
            {
                if ((this._Vouchno != value))
                {
                    this.SendPropertyChanging();
                    this._Vouchno = value;
                    this.SendPropertyChanged("Vouchno");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquityAccId")]
        public System.Nullable<int> EquityAccId
        {
            get
            {
                return this._EquityAccId;
            }
            set
            {
                if ((this._EquityAccId != value))
                {
                    this.SendPropertyChanging();
                    this._EquityAccId = value;
                    this.SendPropertyChanged("EquityAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccId")]
        public System.Nullable<int> OperatingAccId
        {
            get
            {
                return this._OperatingAccId;
            }
            set
            {
                if ((this._OperatingAccId != value))
                {
                    this.SendPropertyChanging();
                    this._OperatingAccId = value;
                    this.SendPropertyChanged("OperatingAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", CanBeNull=false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate")]
        public System.Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Assigning a Utc value
                // with the same ticks as a stored Local value raises no events, and the stored
                // Kind is kept.
                if ((this._CreatedDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreatedDate = value;
                    this.SendPropertyChanged("CreatedDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId")]
        public System.Nullable<int> CompId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale. With 1.0m stored,
                // assigning 1.00m finds them equal and raises nothing, and the field keeps 1.0m
                // with its single decimal place.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquityAccNo", CanBeNull=false)]
        public string EquityAccNo
        {
            get
            {
                return this._EquityAccNo;
            }
            set
            {
                if ((this._EquityAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._EquityAccNo = value;
                    this.SendPropertyChanged("EquityAccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccNo", CanBeNull=false)]
        public string OperatingAccNo
        {
            get
            {
                return this._OperatingAccNo;
            }
            set
            {
                if ((this._OperatingAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._OperatingAccNo = value;
                    this.SendPropertyChanged("OperatingAccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo")]
        public System.Nullable<int> JournNo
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
        /// FinPeriodNo is a plain int, unlike most ids in this class. It can never hold null, and a
        /// new instance carries 0 until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodNo")]
        public int FinPeriodNo
        {
            get
            {
                return this._FinPeriodNo;
            }
            set
            {
                if ((this._FinPeriodNo != value))
                {
                    this.SendPropertyChanging();
                    this._FinPeriodNo = value;
                    this.SendPropertyChanged("FinPeriodNo");
                }
            }
        }

        /// <summary>
        /// A DataContext tracking this object subscribes here to learn that an edit is about to
        /// happen. The event fires once per assignment that actually changes a value, never for one
        /// that leaves it equal.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when there are subscribers. The method is virtual, so a
        /// derived class can intercept every setter's pre-change notice, and an override that skips
        /// the base call leaves the change tracker uninformed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a new args object carrying the given name on each call. Setters call this only
        /// after the field holds the new value, so handlers that read the property see the updated
        /// value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The table name is given explicitly, so the class can be renamed without remapping, though
    /// property names still serve as column names. The DbType strings describe the schema LINQ to
    /// SQL uses if it creates the database.
    /// </summary>
    [Table(Name="dbo.FinPeriod")]
    public class FinPeriod : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _FinPeriodId;

        private int _CompId;

        private int _FinYearId;

        private int _FinPeriodNo;

        private System.DateTime _StartDate;

        private System.Nullable<System.DateTime> _EndDate;

        private bool _AllowFinPosting;

        private bool _AllowJobPosting;

        private bool _AllowTimeReg;

        private bool _AllowMatReg;

        private bool _AllowVouchReg;

        private bool _AllowReguReg;

        private bool _AllowSalesInvoices;

        /// <summary>
        /// A new period starts with all seven Allow flags false, StartDate at DateTime.MinValue,
        /// EndDate null, and every id at 0.
        /// </summary>
        public FinPeriod()
        {
        }

        /// <summary>
        /// IsDbGenerated with IDENTITY means the database chooses the key, so LINQ to SQL leaves
        /// this column out of the INSERT. AutoSync.OnInsert then writes the generated value
        /// straight into _FinPeriodId after the insert, replacing anything set beforehand.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int FinPeriodId
        {
            get
            {
                return this._FinPeriodId;
            }
            set
            {
                if ((this._FinPeriodId != value))
                {
                    this.SendPropertyChanging();
                    this._FinPeriodId = value;
                    this.SendPropertyChanged("FinPeriodId");
                }
            }
        }
        
        /// <summary>
        /// CompId and FinYearId are non-nullable here, unlike their namesakes in
        /// FinancialEndEntity. A period always carries both ids, and each is 0 until assigned.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", DbType="Int NOT NULL")]
        public int FinYearId
        {
            get
            {
                return this._FinYearId;
            }
            set
            {
                if ((this._FinYearId != value))
                {
                    this.SendPropertyChanging();
                    this._FinYearId = value;
                    this.SendPropertyChanged("FinYearId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodNo", DbType="Int NOT NULL")]
        public int FinPeriodNo
        {
            get
            {
                return this._FinPeriodNo;
            }
            set
            {
                if ((this._FinPeriodNo != value))
                {
                    this.SendPropertyChanging();
                    this._FinPeriodNo = value;
                    this.SendPropertyChanged("FinPeriodNo");
                }
            }
        }
        
        /// <summary>
        /// SQL Server DateTime starts in the year 1753, so the DateTime.MinValue default of an
        /// unset StartDate cannot be stored. Assign StartDate before inserting a new period.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
        public System.DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// EndDate is the only nullable column in this class. The lifted comparison in its setter
        /// treats a change from null to null as no change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// The seven Allow flags from here down all map to Bit NOT NULL and follow the same setter
        /// pattern. Because a bool cannot be null, their only edge case is assigning the value
        /// already held, which raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinPosting", DbType="Bit NOT NULL")]
        public bool AllowFinPosting
        {
            get
            {
                return this._AllowFinPosting;
            }
            set
            {
                if ((this._AllowFinPosting != value))
                {
                    this.SendPropertyChanging();
                    this._AllowFinPosting = value;
                    this.SendPropertyChanged("AllowFinPosting");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowJobPosting", DbType="Bit NOT NULL")]
        public bool AllowJobPosting
        {
            get
            {
                return this._AllowJobPosting;
            }
            set
            {
                if ((this._AllowJobPosting != value))
                {
                    this.SendPropertyChanging();
                    this._AllowJobPosting = value;
                    this.SendPropertyChanged("AllowJobPosting");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
        public bool AllowTimeReg
        {
            get
            {
                return this._AllowTimeReg;
            }
            set
            {
                if ((this._AllowTimeReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowTimeReg = value;
                    this.SendPropertyChanged("AllowTimeReg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
        public bool AllowMatReg
        {
            get
            {
                return this._AllowMatReg;
            }
            set
            {
                if ((this._AllowMatReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMatReg = value;
                    this.SendPropertyChanged("AllowMatReg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVouchReg", DbType="Bit NOT NULL")]
        public bool AllowVouchReg
        {
            get
            {
                return this._AllowVouchReg;
            }
            set
            {
                if ((this._AllowVouchReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowVouchReg = value;
                    this.SendPropertyChanged("AllowVouchReg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowReguReg", DbType="Bit NOT NULL")]
        public bool AllowReguReg
        {
            get
            {
                return this._AllowReguReg;
            }
            set
            {
                if ((this._AllowReguReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowReguReg = value;
                    this.SendPropertyChanged("AllowReguReg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSalesInvoices", DbType="Bit NOT NULL")]
        public bool AllowSalesInvoices
        {
            get
            {
                return this._AllowSalesInvoices;
            }
            set
            {
                if ((this._AllowSalesInvoices != value))
                {
                    this.SendPropertyChanging();
                    this._AllowSalesInvoices = value;
                    this.SendPropertyChanged("AllowSalesInvoices");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Works like the FinancialEndEntity version but passes this class's own static empty-name
        /// args. Both classes give listeners no property name before a change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called by every setter in this class after assignment, with the literal property name.
        /// That name must track any property rename.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps to dbo.Comp by explicit name. Like the other two classes, this one relies on property
    /// names for its column names.
    /// </summary>
    [Table(Name="dbo.Comp")]
    public class CompanyEntity : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// This is the third copy of the shared empty-name args field, one per class. Changing how
        /// one class reports PropertyChanging does not affect the others.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompID;

        private string _CompName;

        private System.Nullable<int> _EquityAccountID;

        private System.Nullable<int> _OperatingAccountID;

        /// <summary>
        /// LINQ to SQL uses this constructor when materializing companies. A new instance has
        /// CompID 0, a null CompName and both account ids null.
        /// </summary>
        public CompanyEntity()
        {
        }

        /// <summary>
        /// CompID is the primary key but, unlike FinPeriodId, it is not database-generated. The
        /// caller supplies it, and it stays 0 on a new instance until set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// NVarChar(250) limits the column to 250 characters, but the setter checks neither length
        /// nor null. A longer or null name passes through this class unchanged and is left to the
        /// database.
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

        /// <summary>
        /// Both account ids are nullable Int, so a company may have neither account set. As with
        /// every nullable setter here, assigning null over null raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EquityAccountID", DbType = "Int")]
        public System.Nullable<int> EquityAccountID
        {
            get
            {
                return this._EquityAccountID;
            }
            set
            {
                if ((this._EquityAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._EquityAccountID = value;
                    this.SendPropertyChanged("EquityAccountID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperatingAccountID", DbType = "Int")]
        public System.Nullable<int> OperatingAccountID
        {
            get
            {
                return this._OperatingAccountID;
            }
            set
            {
                if ((this._OperatingAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._OperatingAccountID = value;
                    this.SendPropertyChanged("OperatingAccountID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same null-checked raise as in the other two classes. A derived class overriding it
        /// controls whether a DataContext learns of pending edits to a company.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Receives the literal names CompID, CompName, EquityAccountID and OperatingAccountID from
        /// the four setters above, each raised only after its field is updated.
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
