/*
 * Maps three database tables or views onto LINQ to SQL entity classes: one row type for time
 * registrations with approval fields, one for per-employee figures within a job, and one for
 * per-job, per-month sums. Each class keeps its column values in private fields, and the Column
 * attributes point LINQ to SQL at those fields, so loading rows fills them without going through
 * the setters. Every public setter follows the same three steps: compare, raise PropertyChanging,
 * assign, then raise PropertyChanged with the property name. Nothing is shared between the three
 * classes; each has its own static changing-event argument and its own pair of events.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Binds the class to dbo.TimeRegApproveStatus; each public property with a Column attribute is
    /// read from and written to the column of the same name, and the DbType strings describe the
    /// column rather than validating values in the setters.
    /// </summary>
    [Table(Name="dbo.TimeRegApproveStatus")]
    public class TimeRegApproveStatus : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is reused for every PropertyChanging raised by any TimeRegApproveStatus
        /// object, because the argument never varies: the empty name says "some property", so
        /// handlers cannot tell from it which one is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobId;
        
        private int _AID;
        
        private string _ActTxt;
        
        private string _EmpName;
        
        /// <summary>
        /// The Money columns below hold hours, costs and sales alike as decimal?; a null field
        /// means the column was NULL, which differs from zero.
        /// </summary>
        private System.Nullable<decimal> _RegHrs;
        
        private System.Nullable<decimal> _Cost;
        
        private System.Nullable<decimal> _Sale;
        
        private System.Nullable<decimal> _CostTotal;
        
        private System.Nullable<decimal> _SaleTotal;
        
        private string _RegDescr;
        
        /// <summary>
        /// Non-nullable, so a freshly constructed object holds DateTime.MinValue here until it is
        /// set, a value below the range of the SQL datetime type.
        /// </summary>
        private System.DateTime _RegDate;
        
        private int _ApprStat;
        
        private System.Nullable<int> _ApprEmpId;
        
        private string _ApprEmpIni;
        
        private System.Nullable<System.DateTime> _ApprEmpDate;
        
        private System.Nullable<int> _ApprManId;
        
        private string _ApprManIni;
        
        private System.Nullable<System.DateTime> _ApprManDate;
        
        /// <summary>
        /// Leaves every field at its CLR default: ints 0, strings and nullable values null, RegDate
        /// DateTime.MinValue, so the NOT NULL string and date columns must be assigned before a row
        /// built here is written.
        /// </summary>
        public TimeRegApproveStatus()
        {
        }
        
        /// <summary>
        /// JobId is the only member marked IsPrimaryKey, so LINQ to SQL identifies an object of
        /// this class by JobId alone when tracking it.
        /// </summary>
        [Column(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // The guard skips both notifications when the value is unchanged, so assigning 7
                // to a JobId that is already 7 raises no event and does not mark the object as
                // modified.
                if ((this._JobId != value))
                {
                    // PropertyChanging must fire while the old value is still in the field, so a
                    // listener such as the LINQ to SQL change tracker can capture the original
                    // state before the assignment on the next line overwrites it.
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [Column(Storage="_AID", DbType="Int NOT NULL")]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }
        
        [Column(Storage="_ActTxt", DbType="VarChar(2000)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                // String != compares contents, not references, so assigning a different string
                // instance holding the same text raises no events, while changing null to "" does.
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column never holds NULL; the setter itself does
        /// not check, so a null assigned here is not rejected by this class.
        /// </summary>
        [Column(Storage="_EmpName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Money columns store four decimal places, so a value such as 7.12345 assigned here cannot
        /// round-trip through the database unchanged.
        /// </summary>
        [Column(Storage="_RegHrs", DbType="Money")]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._RegHrs;
            }
            set
            {
                // Comparison on decimal? is lifted: null against null counts as equal and raises
                // nothing, null against 0 counts as different, and 1.5 against 1.50 counts as
                // equal because decimal equality ignores trailing zeros.
                if ((this._RegHrs != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrs = value;
                    this.SendPropertyChanged("RegHrs");
                }
            }
        }
        
        [Column(Storage="_Cost", DbType="Money")]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }
        
        [Column(Storage="_Sale", DbType="Money")]
        public System.Nullable<decimal> Sale
        {
            get
            {
                return this._Sale;
            }
            set
            {
                if ((this._Sale != value))
                {
                    this.SendPropertyChanging();
                    this._Sale = value;
                    this.SendPropertyChanged("Sale");
                }
            }
        }
        
        [Column(Storage="_CostTotal", DbType="Money")]
        public System.Nullable<decimal> CostTotal
        {
            get
            {
                return this._CostTotal;
            }
            set
            {
                if ((this._CostTotal != value))
                {
                    this.SendPropertyChanging();
                    this._CostTotal = value;
                    this.SendPropertyChanged("CostTotal");
                }
            }
        }
        
        [Column(Storage="_SaleTotal", DbType="Money")]
        public System.Nullable<decimal> SaleTotal
        {
            get
            {
                return this._SaleTotal;
            }
            set
            {
                if ((this._SaleTotal != value))
                {
                    this.SendPropertyChanging();
                    this._SaleTotal = value;
                    this.SendPropertyChanged("SaleTotal");
                }
            }
        }
        
        [Column(Storage="_RegDescr", DbType="VarChar(1000)")]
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
        
        [Column(Storage="_RegDate", DbType="DateTime NOT NULL")]
        public System.DateTime RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind, so replacing a local time with
                // a UTC time of the same tick count raises no events and leaves the field with the
                // old Kind.
                if ((this._RegDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so a new object reports 0 here until a value is assigned or loaded.
        /// </summary>
        [Column(Storage="_ApprStat", DbType="Int NOT NULL")]
        public int ApprStat
        {
            get
            {
                return this._ApprStat;
            }
            set
            {
                if ((this._ApprStat != value))
                {
                    this.SendPropertyChanging();
                    this._ApprStat = value;
                    this.SendPropertyChanged("ApprStat");
                }
            }
        }
        
        /// <summary>
        /// The approver id, initials and date fields are all nullable and are set independently;
        /// none of the setters checks them against each other or against ApprStat.
        /// </summary>
        [Column(Storage="_ApprEmpId", DbType="Int")]
        public System.Nullable<int> ApprEmpId
        {
            get
            {
                return this._ApprEmpId;
            }
            set
            {
                if ((this._ApprEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ApprEmpId = value;
                    this.SendPropertyChanged("ApprEmpId");
                }
            }
        }
        
        /// <summary>
        /// VarChar(5) bounds the column only; the setter accepts strings of any length.
        /// </summary>
        [Column(Storage="_ApprEmpIni", DbType="VarChar(5)")]
        public string ApprEmpIni
        {
            get
            {
                return this._ApprEmpIni;
            }
            set
            {
                if ((this._ApprEmpIni != value))
                {
                    this.SendPropertyChanging();
                    this._ApprEmpIni = value;
                    this.SendPropertyChanged("ApprEmpIni");
                }
            }
        }
        
        [Column(Storage="_ApprEmpDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ApprEmpDate
        {
            get
            {
                return this._ApprEmpDate;
            }
            set
            {
                if ((this._ApprEmpDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApprEmpDate = value;
                    this.SendPropertyChanged("ApprEmpDate");
                }
            }
        }
        
        [Column(Storage="_ApprManId", DbType="Int")]
        public System.Nullable<int> ApprManId
        {
            get
            {
                return this._ApprManId;
            }
            set
            {
                if ((this._ApprManId != value))
                {
                    this.SendPropertyChanging();
                    this._ApprManId = value;
                    this.SendPropertyChanged("ApprManId");
                }
            }
        }
        
        [Column(Storage="_ApprManIni", DbType="VarChar(5)")]
        public string ApprManIni
        {
            get
            {
                return this._ApprManIni;
            }
            set
            {
                if ((this._ApprManIni != value))
                {
                    this.SendPropertyChanging();
                    this._ApprManIni = value;
                    this.SendPropertyChanged("ApprManIni");
                }
            }
        }
        
        [Column(Storage="_ApprManDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ApprManDate
        {
            get
            {
                return this._ApprManDate;
            }
            set
            {
                if ((this._ApprManDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApprManDate = value;
                    this.SendPropertyChanged("ApprManDate");
                }
            }
        }
        
        /// <summary>
        /// Raised before a field changes and always with the shared empty-name argument;
        /// subscribers that need the property name must use PropertyChanged instead.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Reads the event field and invokes it only if at least one handler is attached, so
        /// setting properties on an object nobody listens to raises no exception.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing notification, this allocates new arguments per call so each carries
        /// the specific property name passed by the setter, for example "Cost".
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
    /// Binds the class to dbo.TimeregStatisticsEmpShare and follows the same field, attribute and
    /// notification pattern as the class above, with its own fields, events and static argument.
    /// </summary>
    [Table(Name="dbo.TimeregStatisticsEmpShare")]
    public class TimeregStatisticsEmpShare : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A separate static from the first class's, shared by all TimeregStatisticsEmpShare
        /// objects; since it carries only an empty name, sharing it exposes no per-object data.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobId;
        
        private int _EmpId;
        
        private string _EmpName;
        
        private System.Nullable<decimal> _RegHrsTotal;
        
        private System.Nullable<decimal> _RegHrsEmp;
        
        private System.Nullable<decimal> _RegHrsShare;
        
        private System.Nullable<decimal> _SaleSumTotal;
        
        private System.Nullable<decimal> _SaleSumEmp;
        
        private System.Nullable<decimal> _SaleSumShare;
        
        public TimeregStatisticsEmpShare()
        {
        }
        
        /// <summary>
        /// As in the first class, only JobId is marked as key, so EmpId takes no part in the
        /// identity LINQ to SQL assigns to these objects.
        /// </summary>
        [Column(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        /// <summary>
        /// Int NOT NULL maps to a non-nullable int, so an unset object reports employee id 0.
        /// </summary>
        [Column(Storage="_EmpId", DbType="Int NOT NULL")]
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
        /// Declared non-null in the mapping, but a new object starts with null here until EmpName
        /// is set or the row is loaded.
        /// </summary>
        [Column(Storage="_EmpName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// The hour and sale figures below are stored as given; the class computes none of them
        /// from the others, so any relation between the total, per-employee and share values comes
        /// from the database.
        /// </summary>
        [Column(Storage="_RegHrsTotal", DbType="Money")]
        public System.Nullable<decimal> RegHrsTotal
        {
            get
            {
                return this._RegHrsTotal;
            }
            set
            {
                if ((this._RegHrsTotal != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrsTotal = value;
                    this.SendPropertyChanged("RegHrsTotal");
                }
            }
        }
        
        [Column(Storage="_RegHrsEmp", DbType="Money")]
        public System.Nullable<decimal> RegHrsEmp
        {
            get
            {
                return this._RegHrsEmp;
            }
            set
            {
                if ((this._RegHrsEmp != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrsEmp = value;
                    this.SendPropertyChanged("RegHrsEmp");
                }
            }
        }
        
        /// <summary>
        /// Setting a share from null to 0 raises both notifications because the lifted comparison
        /// treats null and 0 as different values.
        /// </summary>
        [Column(Storage="_RegHrsShare", DbType="Money")]
        public System.Nullable<decimal> RegHrsShare
        {
            get
            {
                return this._RegHrsShare;
            }
            set
            {
                if ((this._RegHrsShare != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrsShare = value;
                    this.SendPropertyChanged("RegHrsShare");
                }
            }
        }
        
        [Column(Storage="_SaleSumTotal", DbType="Money")]
        public System.Nullable<decimal> SaleSumTotal
        {
            get
            {
                return this._SaleSumTotal;
            }
            set
            {
                if ((this._SaleSumTotal != value))
                {
                    this.SendPropertyChanging();
                    this._SaleSumTotal = value;
                    this.SendPropertyChanged("SaleSumTotal");
                }
            }
        }
        
        [Column(Storage="_SaleSumEmp", DbType="Money")]
        public System.Nullable<decimal> SaleSumEmp
        {
            get
            {
                return this._SaleSumEmp;
            }
            set
            {
                if ((this._SaleSumEmp != value))
                {
                    this.SendPropertyChanging();
                    this._SaleSumEmp = value;
                    this.SendPropertyChanged("SaleSumEmp");
                }
            }
        }
        
        [Column(Storage="_SaleSumShare", DbType="Money")]
        public System.Nullable<decimal> SaleSumShare
        {
            get
            {
                return this._SaleSumShare;
            }
            set
            {
                if ((this._SaleSumShare != value))
                {
                    this.SendPropertyChanging();
                    this._SaleSumShare = value;
                    this.SendPropertyChanged("SaleSumShare");
                }
            }
        }
        
        /// <summary>
        /// Handlers receive the sending object and the empty-name argument; they see old values
        /// because the field has not yet been written.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected and virtual so a derived class can replace how the changing notification is
        /// raised; every setter in this class goes through it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each setter passes its own property name as a literal, so renaming a property means
        /// updating that string as well.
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
    /// Binds the class to dbo.TimeregGroupByJobMonth; each object carries one job's hour, sale and
    /// cost sums for the month given in RegMonth.
    /// </summary>
    [Table(Name="dbo.TimeregGroupByJobMonth")]
    public class TimeregGroupByJobMonth : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This class's own shared empty-name changing argument, reused across all its instances.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobId;
        
        /// <summary>
        /// Nullable and not part of the key, so a row whose month column is NULL loads with
        /// RegMonth null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _RegMonth;
        
        private System.Nullable<decimal> _RegHrsSum;
        
        private System.Nullable<decimal> _SaleSum;
        
        private System.Nullable<decimal> _CostSum;
        
        public TimeregGroupByJobMonth()
        {
        }
        
        /// <summary>
        /// The sole key member of this class; RegMonth is not included, so JobId alone identifies
        /// an object of this class in LINQ to SQL.
        /// </summary>
        [Column(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        [Column(Storage="_RegMonth", DbType="DateTime")]
        public System.Nullable<System.DateTime> RegMonth
        {
            get
            {
                return this._RegMonth;
            }
            set
            {
                // Lifted DateTime? comparison: assigning null over null raises nothing, and two
                // values with the same ticks but different Kind also count as equal.
                if ((this._RegMonth != value))
                {
                    this.SendPropertyChanging();
                    this._RegMonth = value;
                    this.SendPropertyChanged("RegMonth");
                }
            }
        }
        
        /// <summary>
        /// The three sums are Money and nullable, so an aggregate that yields NULL in the database
        /// arrives here as null rather than 0.
        /// </summary>
        [Column(Storage="_RegHrsSum", DbType="Money")]
        public System.Nullable<decimal> RegHrsSum
        {
            get
            {
                return this._RegHrsSum;
            }
            set
            {
                if ((this._RegHrsSum != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrsSum = value;
                    this.SendPropertyChanged("RegHrsSum");
                }
            }
        }
        
        [Column(Storage="_SaleSum", DbType="Money")]
        public System.Nullable<decimal> SaleSum
        {
            get
            {
                return this._SaleSum;
            }
            set
            {
                if ((this._SaleSum != value))
                {
                    this.SendPropertyChanging();
                    this._SaleSum = value;
                    this.SendPropertyChanged("SaleSum");
                }
            }
        }
        
        /// <summary>
        /// Last mapped column; like the other sums it is only stored and passed on, with no
        /// arithmetic in the class.
        /// </summary>
        [Column(Storage="_CostSum", DbType="Money")]
        public System.Nullable<decimal> CostSum
        {
            get
            {
                return this._CostSum;
            }
            set
            {
                if ((this._CostSum != value))
                {
                    this.SendPropertyChanging();
                    this._CostSum = value;
                    this.SendPropertyChanged("CostSum");
                }
            }
        }
        
        /// <summary>
        /// Raised only from SendPropertyChanging below, once per setter call that actually changes
        /// a value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Invokes subscribers synchronously on the calling thread before the setter assigns the
        /// field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Invoked after the field holds the new value, so handlers reading the property see the
        /// updated result.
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
