/*
 * Maps four database tables to LINQ to SQL entity classes: VoucherDetail, Emp, TimeReg and Job.
 * Column attributes name the private field behind each column, so a DataContext reads and writes
 * those fields directly when it loads or syncs a row. Every public setter follows the same path:
 * it compares the new value with the field, raises PropertyChanging, assigns the field, then
 * raises PropertyChanged with the property's name. A DataContext that tracks these objects relies
 * on that order to capture original values before an edit. The classes share no state, and each
 * class keeps its own static event-args instance.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    /// Holds one voucher row with its account fields. Id is the primary key and must be assigned by
    /// the caller, while ArpAccId is filled in by the database on insert even though it is not the
    /// key.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class VoucherDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single PropertyChanging args object with an empty property name is reused for every
        /// property, so raising the changing notification allocates nothing. Listeners therefore
        /// learn only that the object is about to change, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _VouchNo;
        
        private System.Nullable<int> _VendId;
        
        private string _InvNo;
        
        private System.Nullable<System.DateTime> _InvDate;
        
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is default(DateTime), 0001-01-01.
        /// That date lies below the range of the SQL datetime type, so it has to be assigned before
        /// the row is sent to the database.
        /// </summary>
        private System.DateTime _Postdate;
        
        private int _VouchStat;
        
        private int _JournNo;
        
        private int _ArpAccId;
        
        private string _ArpAccNo;
        
        /// <summary>
        /// Backs the public CompId property; the mapping attribute and the change notification both
        /// use CompId, not this field's name.
        /// </summary>
        private int _CompId1;
        
        private string _ArpAccName;
        
        private int _Id;

        public VoucherDetail()
        {
        }
        
        /// <summary>
        /// Storage points LINQ to SQL at the private field, so values materialized from a query go
        /// straight into _VouchNo without running this setter or raising any event.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String != compares by value and is case-sensitive. Setting "V100" over "V100"
                // raises nothing, while "v100" over "V100" raises both events; null over null also
                // raises nothing.
                if ((this._VouchNo != value))
                {
                    // Changing is raised before the field is overwritten so that a listener
                    // copying the object at this moment still sees the old value. Swapping these
                    // two lines would hand such a listener the new value as the original.
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Lifted != on Nullable&lt;int&gt; treats two nulls as equal. Null to null is a no-op,
        /// null to 5 raises both events, and 5 to null raises them too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendId", DbType="Int")]
        public System.Nullable<int> VendId
        {
            get
            {
                return this._VendId;
            }
            set
            {
                if ((this._VendId != value))
                {
                    this.SendPropertyChanging();
                    this._VendId = value;
                    this.SendPropertyChanged("VendId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="NVarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }
            set
            {
                // A nullable DateTime compares on the full value including time of day, so
                // changing only the time from 09:00 to 10:00 on the same day still counts as a
                // change.
                if ((this._InvDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDate = value;
                    this.SendPropertyChanged("InvDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postdate", DbType="DateTime NOT NULL")]
        public System.DateTime Postdate
        {
            get
            {
                return this._Postdate;
            }
            set
            {
                if ((this._Postdate != value))
                {
                    this.SendPropertyChanging();
                    this._Postdate = value;
                    this.SendPropertyChanged("Postdate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchStat", DbType="Int NOT NULL")]
        public int VouchStat
        {
            get
            {
                return this._VouchStat;
            }
            set
            {
                if ((this._VouchStat != value))
                {
                    this.SendPropertyChanging();
                    this._VouchStat = value;
                    this.SendPropertyChanged("VouchStat");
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

        /// <summary>
        /// IsDbGenerated makes the database supply this value, and AutoSync.OnInsert makes LINQ to
        /// SQL read the generated number back into _ArpAccId after the insert. Any value set here
        /// before inserting is not what ends up stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
        /// The changing and changed events report "CompId", matching this property's name rather
        /// than the _CompId1 field, so bindings keyed on the property name keep working.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId1", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId1;
            }
            set
            {
                if ((this._CompId1 != value))
                {
                    this.SendPropertyChanging();
                    this._CompId1 = value;
                    this.SendPropertyChanged("CompId");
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
        
        /// <summary>
        /// The primary key is not generated by the database, so the caller has to set a unique Id
        /// before insert. Two new objects with the same Id conflict in the DataContext's identity
        /// tracking or at the database key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_Id", IsPrimaryKey=true)]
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

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires only when something has subscribed, which a DataContext does for objects it
        /// tracks. A detached instance raises nothing, so its setters just assign. Being protected
        /// virtual, a subclass can override this to add its own handling.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing side, a fresh args object is created per call because it carries the
        /// property name. Callers pass the property's public name as a literal, so renaming a
        /// property means updating that string as well.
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
    /// Holds one dbo.Emp row: the key EmpId, a required name and a CompId. Its notification members
    /// behave exactly as in VoucherDetail.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
    public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _EmpId;
        
        private string _EmpName;
        
        private int _CompId;

        public Emp()
        {
        }

        /// <summary>
        /// EmpId is the key but is not generated by the database, so it has to be set before
        /// insert. Changing it on an object already tracked by a DataContext means changing the
        /// identity that context uses to find the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares the column as not accepting null. The setter itself still
        /// accepts null, so the constraint is only enforced once the row reaches the mapping or the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }
        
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
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds one dbo.TimeReg row: hours an employee logged against a job on a date, plus update and
    /// approval fields. EmpId and JobId hold plain integer keys, with no association members
    /// linking them to Emp or Job objects.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeReg")]
    public class TimeReg : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecId;
        
        private int _EmpId;
        
        private int _JobId;
        
        private System.DateTime _RegDate;
        
        private System.Nullable<decimal> _RegHrs;
        
        private int _JournNo;
        
        private System.DateTime _PostDate;
        
        private System.Nullable<int> _UpdateResId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        private string _RegDescr;
        
        private System.Nullable<int> _UpdateType;

        private System.Nullable<System.DateTime> _ApprovalProjectManagerDate;

        private System.Nullable<int> _ApprovalStatus;

        public TimeReg()
        {
        }
        
        /// <summary>
        /// RecId is both the primary key and database-generated, with AutoSync.OnInsert copying the
        /// new identity back into _RecId after insert. New rows can therefore leave it at 0 until
        /// they are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
        public System.DateTime RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if ((this._RegDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Hours use the SQL money type mapped to a nullable decimal, so fractional hours keep
        /// their precision and null means no hours recorded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._RegHrs;
            }
            set
            {
                // Decimal equality is by value, ignoring scale. Setting 7.50m over 7.5m is equal
                // and raises nothing, while 7.5m over 7.25m raises both events.
                if ((this._RegHrs != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrs = value;
                    this.SendPropertyChanged("RegHrs");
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
        
        /// <summary>
        /// Like Postdate in VoucherDetail, this non-nullable date defaults to 0001-01-01 until
        /// assigned, which is outside the SQL datetime range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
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
        /// NVarChar(MAX) puts no fixed length on the description, unlike the NVarChar(50) and
        /// NVarChar(255) columns elsewhere in this file.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
        public string RegDescr
        {
            get
            {
                return this._RegDescr;
            }
            set
            {
                if ((this._RegDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RegDescr = value;
                    this.SendPropertyChanged("RegDescr");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalProjectManagerDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ApprovalProjectManagerDate
        {
            get
            {
                return this._ApprovalProjectManagerDate;
            }
            set
            {
                if ((this._ApprovalProjectManagerDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalProjectManagerDate = value;
                    this.SendPropertyChanged("ApprovalProjectManagerDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable so a row can exist with no approval recorded. Null to null raises nothing,
        /// while null to a number fires both events as with the other nullable members.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="int")]
        public System.Nullable<int> ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds one dbo.Job row. Every column is marked UpdateCheck.Never, so none of them is compared
    /// against its originally read value when LINQ to SQL updates or deletes a Job.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
    public class Job : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobID;
        
        private string _JobNavn;
        
        private int _SelID;
        
        public Job()
        {
        }

        /// <summary>
        /// With UpdateCheck.Never, the key still identifies the row in the UPDATE's WHERE clause,
        /// but the other columns add no original-value conditions. A concurrent edit by someone
        /// else is then overwritten rather than raising a change conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                if ((this._JobNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The same shared empty-name args object is passed for every Job property, mirroring the
        /// other three classes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
