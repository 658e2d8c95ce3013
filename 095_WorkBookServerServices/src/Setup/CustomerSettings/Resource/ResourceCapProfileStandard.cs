/*
 * Maps one row of the dbo.ResCapProfileStandard table, keyed by ResTypeId, to an object that LINQ
 * to SQL can load, track and save. For each weekday it holds three nullable Decimal(4,2) values
 * named Ideal, Norm and Add, plus a nullable office-hours start and end DateTime. Every setter
 * follows one pattern: compare with the stored field, and only on a real difference raise
 * PropertyChanging, assign, then raise PropertyChanged with the property's name. Because each
 * Column attribute names its backing field as Storage, LINQ to SQL reads database values straight
 * into the fields without passing through the setters. The class checks no ranges and no relations
 * between days or between start and end times.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// LINQ to SQL uses this attribute to bind the class to the dbo.ResCapProfileStandard table.
    /// The two interfaces let a DataContext, or any UI binding, observe each edit before and after
    /// it is applied.
    /// </summary>
    [Table(Name="dbo.ResCapProfileStandard")]
    public class ResourceCapProfileStandard : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the AddMon to AddSun properties. A null field stands for a NULL
        /// column value. The fields are declared alphabetically rather than in weekday order, which
        /// has no effect on mapping because every Column attribute names its Storage field
        /// explicitly.
        /// </summary>
        private System.Nullable<decimal> _AddFri;
        private System.Nullable<decimal> _AddMon;
        private System.Nullable<decimal> _AddSat;
        private System.Nullable<decimal> _AddSun;
        private System.Nullable<decimal> _AddThu;
        private System.Nullable<decimal> _AddTue;
        private System.Nullable<decimal> _AddWed;
        /// <summary>
        /// Backing fields for the IdealMon to IdealSun properties, again with null meaning NULL in
        /// the database.
        /// </summary>
        private System.Nullable<decimal> _IdealFri;
        private System.Nullable<decimal> _IdealMon;
        private System.Nullable<decimal> _IdealSat;
        private System.Nullable<decimal> _IdealSun;
        private System.Nullable<decimal> _IdealThu;
        private System.Nullable<decimal> _IdealTue;
        private System.Nullable<decimal> _IdealWed;
        /// <summary>
        /// Backing fields for the per-day office-hours start and end columns. Each holds a full
        /// DateTime, not just a time of day. Nothing here requires a start to precede its end, or
        /// both of a pair to be set together.
        /// </summary>
        private System.Nullable<System.DateTime> _OfficeHrsFriEnd;
        private System.Nullable<System.DateTime> _OfficeHrsFriStart;
        private System.Nullable<System.DateTime> _OfficeHrsMonEnd;
        private System.Nullable<System.DateTime> _OfficeHrsMonStart;
        private System.Nullable<System.DateTime> _OfficeHrsSatEnd;
        private System.Nullable<System.DateTime> _OfficeHrsSatStart;
        private System.Nullable<System.DateTime> _OfficeHrsSunEnd;
        private System.Nullable<System.DateTime> _OfficeHrsSunStart;
        private System.Nullable<System.DateTime> _OfficeHrsThuEnd;
        private System.Nullable<System.DateTime> _OfficeHrsThuStart;
        private System.Nullable<System.DateTime> _OfficeHrsTueEnd;
        private System.Nullable<System.DateTime> _OfficeHrsTueStart;
        private System.Nullable<System.DateTime> _OfficeHrsWedEnd;
        private System.Nullable<System.DateTime> _OfficeHrsWedStart;
        /// <summary>
        /// Backing fields for the NormMon to NormSun properties.
        /// </summary>
        private System.Nullable<decimal> _NormFri;
        private System.Nullable<decimal> _NormMon;
        private System.Nullable<decimal> _NormSat;
        private System.Nullable<decimal> _NormSun;
        private System.Nullable<decimal> _NormThu;
        private System.Nullable<decimal> _NormTue;
        private System.Nullable<decimal> _NormWed;
        /// <summary>
        /// The only non-nullable field. A freshly constructed instance holds 0 here until the key
        /// is assigned.
        /// </summary>
        private int _ResTypeId;

        /// <summary>
        /// Leaves every nullable field null and the key at 0. An object built here for insertion
        /// needs ResTypeId set before it is saved, or it will carry key 0.
        /// </summary>
        public ResourceCapProfileStandard()
        {
        }

        /// <summary>
        /// The single primary-key column. LINQ to SQL uses this value to identify the row this
        /// object stands for, so it is the one property that must be unique per row.
        /// </summary>
        [Column(Storage="_ResTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ResTypeId {
            get {
                return this._ResTypeId;
            }
            set {
                // Assigning the value the field already holds exits without raising either event.
                // For example, setting 5 when the field holds 5 leaves listeners unaware and the
                // entity unmarked.
                if ((this._ResTypeId != value)) {
                    // Raised before the assignment, so a listener on PropertyChanging can still
                    // read the old key through the getter.
                    this.SendPropertyChanging();
                    this._ResTypeId = value;
                    // The string passed here must match the property name exactly. A misspelling
                    // would announce a change to a property that does not exist, and bound
                    // listeners would not refresh.
                    this.SendPropertyChanged("ResTypeId");
                }
            }
        }

        /// <summary>
        /// Decimal(4,2) allows four digits with two after the point, so the column accepts -99.99
        /// to 99.99. The setter itself accepts any decimal, so an out-of-range value such as 150 is
        /// only rejected when the database write happens.
        /// </summary>
        [Column(Storage="_IdealMon", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> IdealMon {
            get {
                return this._IdealMon;
            }
            set {
                // This uses the lifted != on nullable decimals. Null compared with null counts as
                // equal, so nothing fires. Null versus 7.5 counts as different, so the events
                // fire. Decimal equality ignores scale: setting 7.50 while 7.5 is stored counts as
                // equal, so no events fire and the stored scale stays unchanged.
                if ((this._IdealMon != value)) {
                    this.SendPropertyChanging();
                    this._IdealMon = value;
                    this.SendPropertyChanged("IdealMon");
                }
            }
        }

        /// <summary>
        /// The Ideal properties appear in the order Mon, Thu, Wed, Tue, Fri, Sat, Sun rather than
        /// weekday order. Mapping goes by attribute, not position, so the order matters only for
        /// reading.
        /// </summary>
        [Column(Storage="_IdealThu", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> IdealThu {
            get {
                return this._IdealThu;
            }
            set {
                if ((this._IdealThu != value)) {
                    this.SendPropertyChanging();
                    this._IdealThu = value;
                    this.SendPropertyChanged("IdealThu");
                }
            }
        }

        [Column(Storage="_IdealWed", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> IdealWed {
            get {
                return this._IdealWed;
            }
            set {
                if ((this._IdealWed != value)) {
                    this.SendPropertyChanging();
                    this._IdealWed = value;
                    this.SendPropertyChanged("IdealWed");
                }
            }
        }

        [Column(Storage="_IdealTue", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> IdealTue {
            get {
                return this._IdealTue;
            }
            set {
                if ((this._IdealTue != value)) {
                    this.SendPropertyChanging();
                    this._IdealTue = value;
                    this.SendPropertyChanged("IdealTue");
                }
            }
        }

        [Column(Storage="_IdealFri", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> IdealFri {
            get {
                return this._IdealFri;
            }
            set {
                // As with every day, the change notification is skipped entirely when the new
                // value equals the old one, so reassigning a value loaded from the database does
                // not mark the entity as modified.
                if ((this._IdealFri != value)) {
                    this.SendPropertyChanging();
                    this._IdealFri = value;
                    this.SendPropertyChanged("IdealFri");
                }
            }
        }

        [Column(Storage="_IdealSat", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> IdealSat {
            get {
                return this._IdealSat;
            }
            set {
                if ((this._IdealSat != value)) {
                    this.SendPropertyChanging();
                    this._IdealSat = value;
                    this.SendPropertyChanged("IdealSat");
                }
            }
        }

        [Column(Storage="_IdealSun", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> IdealSun {
            get {
                return this._IdealSun;
            }
            set {
                if ((this._IdealSun != value)) {
                    this.SendPropertyChanging();
                    this._IdealSun = value;
                    this.SendPropertyChanged("IdealSun");
                }
            }
        }

        /// <summary>
        /// The Norm properties start here and repeat the Ideal pattern exactly, with the same
        /// Decimal(4,2) range and the same null handling.
        /// </summary>
        [Column(Storage="_NormMon", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> NormMon {
            get {
                return this._NormMon;
            }
            set {
                if ((this._NormMon != value)) {
                    this.SendPropertyChanging();
                    this._NormMon = value;
                    this.SendPropertyChanged("NormMon");
                }
            }
        }

        [Column(Storage="_NormTue", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> NormTue {
            get {
                return this._NormTue;
            }
            set {
                if ((this._NormTue != value)) {
                    this.SendPropertyChanging();
                    this._NormTue = value;
                    this.SendPropertyChanged("NormTue");
                }
            }
        }

        [Column(Storage="_NormWed", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> NormWed {
            get {
                return this._NormWed;
            }
            set {
                if ((this._NormWed != value)) {
                    this.SendPropertyChanging();
                    this._NormWed = value;
                    this.SendPropertyChanged("NormWed");
                }
            }
        }

        [Column(Storage="_NormThu", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> NormThu {
            get {
                return this._NormThu;
            }
            set {
                if ((this._NormThu != value)) {
                    this.SendPropertyChanging();
                    this._NormThu = value;
                    this.SendPropertyChanged("NormThu");
                }
            }
        }

        [Column(Storage="_NormFri", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> NormFri {
            get {
                return this._NormFri;
            }
            set {
                if ((this._NormFri != value)) {
                    this.SendPropertyChanging();
                    this._NormFri = value;
                    this.SendPropertyChanged("NormFri");
                }
            }
        }

        [Column(Storage="_NormSat", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> NormSat {
            get {
                return this._NormSat;
            }
            set {
                // The name passed must stay "NormSat". Copying a neighbouring setter without
                // updating this string would report the wrong property.
                if ((this._NormSat != value)) {
                    this.SendPropertyChanging();
                    this._NormSat = value;
                    this.SendPropertyChanged("NormSat");
                }
            }
        }

        [Column(Storage="_NormSun", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> NormSun {
            get {
                return this._NormSun;
            }
            set {
                if ((this._NormSun != value)) {
                    this.SendPropertyChanging();
                    this._NormSun = value;
                    this.SendPropertyChanged("NormSun");
                }
            }
        }

        /// <summary>
        /// The Add properties begin here, one per weekday, in the same shape and with the same
        /// column type as the Ideal and Norm groups.
        /// </summary>
        [Column(Storage="_AddMon", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> AddMon {
            get {
                return this._AddMon;
            }
            set {
                if ((this._AddMon != value)) {
                    this.SendPropertyChanging();
                    this._AddMon = value;
                    this.SendPropertyChanged("AddMon");
                }
            }
        }

        [Column(Storage="_AddTue", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> AddTue {
            get {
                return this._AddTue;
            }
            set {
                if ((this._AddTue != value)) {
                    this.SendPropertyChanging();
                    this._AddTue = value;
                    this.SendPropertyChanged("AddTue");
                }
            }
        }

        [Column(Storage="_AddWed", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> AddWed {
            get {
                return this._AddWed;
            }
            set {
                if ((this._AddWed != value)) {
                    this.SendPropertyChanging();
                    this._AddWed = value;
                    this.SendPropertyChanged("AddWed");
                }
            }
        }

        [Column(Storage="_AddThu", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> AddThu {
            get {
                return this._AddThu;
            }
            set {
                if ((this._AddThu != value)) {
                    this.SendPropertyChanging();
                    this._AddThu = value;
                    this.SendPropertyChanged("AddThu");
                }
            }
        }

        [Column(Storage="_AddFri", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> AddFri {
            get {
                return this._AddFri;
            }
            set {
                if ((this._AddFri != value)) {
                    this.SendPropertyChanging();
                    this._AddFri = value;
                    this.SendPropertyChanged("AddFri");
                }
            }
        }

        [Column(Storage="_AddSat", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> AddSat {
            get {
                return this._AddSat;
            }
            set {
                // A null-to-value or value-to-null change counts as a difference and raises both
                // events, just like a change between two numbers.
                if ((this._AddSat != value)) {
                    this.SendPropertyChanging();
                    this._AddSat = value;
                    this.SendPropertyChanged("AddSat");
                }
            }
        }

        [Column(Storage="_AddSun", DbType="Decimal(4,2)")]
        public System.Nullable<decimal> AddSun {
            get {
                return this._AddSun;
            }
            set {
                if ((this._AddSun != value)) {
                    this.SendPropertyChanging();
                    this._AddSun = value;
                    this.SendPropertyChanged("AddSun");
                }
            }
        }

        /// <summary>
        /// The office-hours pairs start here, Monday to Sunday, each mapped to a nullable SQL
        /// DateTime column.
        /// </summary>
        [Column(Storage="_OfficeHrsMonStart", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsMonStart {
            get {
                return this._OfficeHrsMonStart;
            }
            set {
                // DateTime equality compares only ticks and ignores Kind. Assigning the same
                // instant labelled Utc instead of Local therefore counts as no change, and the
                // stored Kind is kept.
                if ((this._OfficeHrsMonStart != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsMonStart = value;
                    this.SendPropertyChanged("OfficeHrsMonStart");
                }
            }
        }

        /// <summary>
        /// Independent of OfficeHrsMonStart. Setting the end alone, or an end earlier than the
        /// start, is accepted without complaint.
        /// </summary>
        [Column(Storage="_OfficeHrsMonEnd", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsMonEnd {
            get {
                return this._OfficeHrsMonEnd;
            }
            set {
                if ((this._OfficeHrsMonEnd != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsMonEnd = value;
                    this.SendPropertyChanged("OfficeHrsMonEnd");
                }
            }
        }

        [Column(Storage="_OfficeHrsTueStart", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsTueStart {
            get {
                return this._OfficeHrsTueStart;
            }
            set {
                if ((this._OfficeHrsTueStart != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsTueStart = value;
                    this.SendPropertyChanged("OfficeHrsTueStart");
                }
            }
        }

        [Column(Storage="_OfficeHrsTueEnd", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsTueEnd {
            get {
                return this._OfficeHrsTueEnd;
            }
            set {
                if ((this._OfficeHrsTueEnd != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsTueEnd = value;
                    this.SendPropertyChanged("OfficeHrsTueEnd");
                }
            }
        }

        [Column(Storage="_OfficeHrsWedStart", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsWedStart {
            get {
                return this._OfficeHrsWedStart;
            }
            set {
                if ((this._OfficeHrsWedStart != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsWedStart = value;
                    this.SendPropertyChanged("OfficeHrsWedStart");
                }
            }
        }

        [Column(Storage="_OfficeHrsWedEnd", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsWedEnd {
            get {
                return this._OfficeHrsWedEnd;
            }
            set {
                if ((this._OfficeHrsWedEnd != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsWedEnd = value;
                    this.SendPropertyChanged("OfficeHrsWedEnd");
                }
            }
        }

        [Column(Storage="_OfficeHrsThuStart", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsThuStart {
            get {
                return this._OfficeHrsThuStart;
            }
            set {
                // Changing an hour keeps the event sequence intact: PropertyChanging with the old
                // value still readable, the assignment, then PropertyChanged naming
                // "OfficeHrsThuStart".
                if ((this._OfficeHrsThuStart != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsThuStart = value;
                    this.SendPropertyChanged("OfficeHrsThuStart");
                }
            }
        }

        [Column(Storage="_OfficeHrsThuEnd", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsThuEnd {
            get {
                return this._OfficeHrsThuEnd;
            }
            set {
                if ((this._OfficeHrsThuEnd != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsThuEnd = value;
                    this.SendPropertyChanged("OfficeHrsThuEnd");
                }
            }
        }

        [Column(Storage="_OfficeHrsFriStart", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsFriStart {
            get {
                return this._OfficeHrsFriStart;
            }
            set {
                if ((this._OfficeHrsFriStart != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsFriStart = value;
                    this.SendPropertyChanged("OfficeHrsFriStart");
                }
            }
        }

        [Column(Storage="_OfficeHrsFriEnd", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsFriEnd {
            get {
                return this._OfficeHrsFriEnd;
            }
            set {
                if ((this._OfficeHrsFriEnd != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsFriEnd = value;
                    this.SendPropertyChanged("OfficeHrsFriEnd");
                }
            }
        }

        [Column(Storage="_OfficeHrsSatStart", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsSatStart {
            get {
                return this._OfficeHrsSatStart;
            }
            set {
                if ((this._OfficeHrsSatStart != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsSatStart = value;
                    this.SendPropertyChanged("OfficeHrsSatStart");
                }
            }
        }

        [Column(Storage="_OfficeHrsSatEnd", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsSatEnd {
            get {
                return this._OfficeHrsSatEnd;
            }
            set {
                if ((this._OfficeHrsSatEnd != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsSatEnd = value;
                    this.SendPropertyChanged("OfficeHrsSatEnd");
                }
            }
        }

        [Column(Storage="_OfficeHrsSunStart", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsSunStart {
            get {
                return this._OfficeHrsSunStart;
            }
            set {
                // The last pair of the week is handled the same way. Every one of the fifteen
                // office-hours setters shares this exact shape, so a change to the pattern has to
                // be repeated in each of them.
                if ((this._OfficeHrsSunStart != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsSunStart = value;
                    this.SendPropertyChanged("OfficeHrsSunStart");
                }
            }
        }

        [Column(Storage="_OfficeHrsSunEnd", DbType="DateTime")]
        public System.Nullable<System.DateTime> OfficeHrsSunEnd {
            get {
                return this._OfficeHrsSunEnd;
            }
            set {
                if ((this._OfficeHrsSunEnd != value)) {
                    this.SendPropertyChanging();
                    this._OfficeHrsSunEnd = value;
                    this.SendPropertyChanged("OfficeHrsSunEnd");
                }
            }
        }

        /// <summary>
        /// Raised from SendPropertyChanging before any mapped field changes. A DataContext that
        /// subscribes can record the entity's original state at this point.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised from SendPropertyChanged after the field holds its new value, carrying the
        /// property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a subclass can add behaviour around every property change without touching
        /// the setters. An override that does not call the base implementation would stop
        /// PropertyChanging from reaching subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null)) {
                // Every call passes the one shared args object, whose PropertyName is
                // String.Empty. A PropertyChanging listener therefore learns that some property of
                // this object is about to change, but not which one.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Virtual in the same way as SendPropertyChanging. Each setter passes its own literal name
        /// here after assigning the field.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null)) {
                // A new args object is created on each call because it carries the specific
                // property name, unlike the shared args used for PropertyChanging.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Static and initialised once for the type, before any instance exists, so its position at
        /// the end of the class does not matter. It is reused by every instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
