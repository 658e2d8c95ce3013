/*
 * Maps three database tables to LINQ to SQL entity classes: CustomerJob to dbo.Job,
 * TimeEntryEmployee to dbo.EmpListBasic and TimeEntryActivity to dbo.Act. The Table and Column
 * attributes tell a DataContext which table and column each property belongs to, and the Storage
 * setting names the private field that holds the value. Every property setter follows one pattern:
 * it compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property name. Apart
 * from a ToString for display, the classes hold no logic of their own.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator {


    /// <summary>
    /// The Table name binds this class to dbo.Job. The binding comes from attribute values, so
    /// renaming the class or a property leaves the SQL unchanged, but editing a Name or Storage
    /// value changes it.
    /// </summary>
    [Table(Name = "dbo.Job")]
    public class CustomerJob : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// One static instance with an empty property name is passed on every PropertyChanging
        /// call. Handlers learn only that some property of this object is about to change, not
        /// which one, and no new event args are allocated per setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// These are the backing fields named by each Column's Storage. LINQ to SQL writes them
        /// directly when it materializes a row, so loading from the database bypasses the setters
        /// and raises no events.
        /// </summary>
        private int _JobID;
        private string _JobNavn;
        private int _ProjektID;
        private int _SelID;
        private int _JobStatusID;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to build instances for query results.
        /// Until they are set, ints start at 0 and strings at null.
        /// </summary>
        public CustomerJob() {

        }

        /// <summary>
        /// JobID is the primary key that identifies the row in updates and deletes.
        /// UpdateCheck.Never keeps this column, JobNavn and ProjektID out of the optimistic
        /// concurrency check on update.
        /// </summary>
        [Column(Storage = "_JobID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int JobID {
            get {
                return this._JobID;
            }
            set {
                // Assigning the value already held does nothing: neither event fires, so change
                // listeners see no edit.
                if ((this._JobID != value)) {
                    // PropertyChanging fires while the old value is still in the field, so a
                    // listener can capture the original before it is overwritten. PropertyChanged
                    // fires after the assignment, so its handlers read the new value.
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        [Column(Storage = "_JobNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string JobNavn {
            get {
                return this._JobNavn;
            }
            set {
                // For strings, != compares contents. Assigning an equal string from another
                // instance raises nothing, and null to null also counts as equal.
                if ((this._JobNavn != value)) {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }

        [Column(Storage = "_ProjektID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ProjektID {
            get {
                return this._ProjektID;
            }
            set {
                if ((this._ProjektID != value)) {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        /// <summary>
        /// SelID and JobStatusID give only Storage. The column name therefore defaults to the
        /// property name, the database type is taken from int, and UpdateCheck keeps its default
        /// instead of Never, unlike the three columns above.
        /// </summary>
        [Column(Storage = "_SelID")]
        public int SelID {
            get {
                return this._SelID;
            }
            set {
                if ((this._SelID != value)) {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }

        [Column(Storage = "_JobStatusID")]
        public int JobStatusID {
            get {
                return this._JobStatusID;
            }
            set {
                if ((this._JobStatusID != value)) {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// This raises PropertyChanging only when at least one handler is attached. Because it is
        /// protected virtual, a subclass can change what happens before any field is overwritten.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// New args are created on each call, carrying the name the setter passes, for example
        /// "JobNavn". The string literals in the setters must match the property names for
        /// name-based handlers to react.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString() {

            // Joins the key and name with " - ". For example, JobID 42 with JobNavn "Main" gives
            // "42 - Main". A null JobNavn concatenates as empty, giving "42 - ".
            return JobID + " - " + JobNavn;
        }
    }


    /// <summary>
    /// Maps dbo.EmpListBasic. Unlike CustomerJob, none of these columns sets UpdateCheck, so each
    /// keeps the default.
    /// </summary>
    [Table(Name = "dbo.EmpListBasic")]
    public class TimeEntryEmployee : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// Each entity class keeps its own static empty-name args, shared by all instances of that
        /// class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EmpId;
        private string _EmpName;
        private string _ResIni;
        private bool _IsActive;
        /// <summary>
        /// This field is nullable because the Int column allows NULL.
        /// </summary>
        private Nullable<int> _UserAcountType;
        private int _SortOrder;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public TimeEntryEmployee() {
            
        }

        /// <summary>
        /// EmpId is an IDENTITY generated by the database. IsDbGenerated keeps the value out of the
        /// INSERT, and AutoSync.OnInsert reads the generated key back into _EmpId after the insert,
        /// so it stays 0 on a new object until then.
        /// </summary>
        [Column(Storage = "_EmpId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated=true)]
        public int EmpId {
            get {
                return this._EmpId;
            }
            set {
                if ((this._EmpId != value)) {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// The column is NOT NULL, and CanBeNull = false marks the property as never holding null
        /// for the column.
        /// </summary>
        [Column(Storage = "_EmpName", DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
        public string EmpName {
            get {
                return this._EmpName;
            }
            set {
                if ((this._EmpName != value)) {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// With no NOT NULL and no CanBeNull, this column may hold NULL, so ResIni can come back
        /// null.
        /// </summary>
        [Column(Storage = "_ResIni", DbType = "NVarChar(52)")]
        public string ResIni {
            get {
                return this._ResIni;
            }
            set {
                if ((this._ResIni != value)) {
                    this.SendPropertyChanging();
                    this._ResIni = value;
                    this.SendPropertyChanged("ResIni");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new object starts as false until set.
        /// </summary>
        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                if ((this._IsActive != value)) {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        [Column(Storage = "_UserAcountType", DbType = "Int")]
        public Nullable<int> UserAcountType {
            get {
                return this._UserAcountType;
            }
            set {
                // The lifted != on int? treats null and null as equal, so setting null over null
                // raises nothing. Going from null to 3, or from 3 to null, counts as a change and
                // raises both events.
                if ((this._UserAcountType != value)) {
                    this.SendPropertyChanging();
                    this._UserAcountType = value;
                    this.SendPropertyChanged("UserAcountType");
                }
            }
        }

        [Column(Storage = "_SortOrder", DbType = "Int NOT NULL")]
        public int SortOrder {
            get {
                return this._SortOrder;
            }
            set {
                if ((this._SortOrder != value)) {
                    this.SendPropertyChanging();
                    this._SortOrder = value;
                    this.SendPropertyChanged("SortOrder");
                }
            }
        }

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns EmpName alone, with no key added. EmpName is mapped NOT NULL, so rows read from
        /// the table carry a value here.
        /// </summary>
        public override string ToString() {
            return EmpName.ToString();
        }
    }


    /// <summary>
    /// Maps dbo.Act. AID is the primary key but, unlike EmpId, it is not marked database-generated,
    /// so the caller supplies its value before an insert.
    /// </summary>
    [Table(Name = "dbo.Act")]
    public class TimeEntryActivity : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AID;
        private string _ActTxt;
        private string _AShortName;
        private int _PID;
        /// <summary>
        /// Money columns map to decimal?, so a NULL in the database arrives as null rather than 0.
        /// The setters' lifted != treats null and 0 as different, so switching between them raises
        /// events.
        /// </summary>
        private Nullable<decimal> _MatSale;
        private bool _VAT;
        private bool _AllowTimeReg;
        private bool _AllowExpReg;
        private bool _AllowMatReg;
        private bool _SuppTxtRequested;
        private Nullable<decimal> _TSaleIC;
        private Nullable<decimal> _MatSaleIC;
        private string _ActGrpCd;
        private bool _IsActive;
        private Nullable<int> _PostId;
        private Nullable<int> _UpdateResId;
        /// <summary>
        /// The DateTime column allows NULL, so UpdateDate is null when the row holds no date.
        /// </summary>
        private Nullable<System.DateTime> _UpdateDate;
        private Nullable<int> _UpdateType;
        private bool _InvoiceOnAccountEnabled;
        private Nullable<int> _TimeRegCostMethod;
        private bool _IsTravelTime;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public TimeEntryActivity() {
        }

        /// <summary>
        /// No UpdateCheck is set here or on any other column of this class, so each keeps the
        /// default.
        /// </summary>
        [Column(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AID {
            get {
                return this._AID;
            }
            set {
                if ((this._AID != value)) {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) with no NOT NULL, so ActTxt may be null and has no length cap in the
        /// mapping.
        /// </summary>
        [Column(Storage="_ActTxt", DbType="NVarChar(MAX)")]
        public string ActTxt {
            get {
                return this._ActTxt;
            }
            set {
                if ((this._ActTxt != value)) {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }
        
        [Column(Storage="_AShortName", DbType="NVarChar(50)")]
        public string AShortName {
            get {
                return this._AShortName;
            }
            set {
                if ((this._AShortName != value)) {
                    this.SendPropertyChanging();
                    this._AShortName = value;
                    this.SendPropertyChanged("AShortName");
                }
            }
        }
        
        [Column(Storage="_PID", DbType="Int NOT NULL" )]
        public int PID {
            get {
                return this._PID;
            }
            set {
                if ((this._PID != value)) {
                    this.SendPropertyChanging();
                    this._PID = value;
                    this.SendPropertyChanged("PID");
                }
            }
        }
        
        [Column(Storage="_MatSale", DbType="Money")]
        public Nullable<decimal> MatSale {
            get {
                return this._MatSale;
            }
            set {
                // Comparing decimal? values goes by numeric value: 5.0 and 5.00 are equal, so
                // setting one over the other raises no events.
                if ((this._MatSale != value)) {
                    this.SendPropertyChanging();
                    this._MatSale = value;
                    this.SendPropertyChanged("MatSale");
                }
            }
        }
        
        /// <summary>
        /// VAT, like the other Bit NOT NULL columns in this class, maps to a non-nullable bool that
        /// defaults to false on a new object.
        /// </summary>
        [Column(Storage="_VAT", DbType="Bit NOT NULL")]
        public bool VAT {
            get {
                return this._VAT;
            }
            set {
                if ((this._VAT != value)) {
                    this.SendPropertyChanging();
                    this._VAT = value;
                    this.SendPropertyChanged("VAT");
                }
            }
        }
        
        [Column(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
        public bool AllowTimeReg {
            get {
                return this._AllowTimeReg;
            }
            set {
                if ((this._AllowTimeReg != value)) {
                    this.SendPropertyChanging();
                    this._AllowTimeReg = value;
                    this.SendPropertyChanged("AllowTimeReg");
                }
            }
        }
        
        [Column(Storage="_AllowExpReg", DbType="Bit NOT NULL")]
        public bool AllowExpReg {
            get {
                return this._AllowExpReg;
            }
            set {
                if ((this._AllowExpReg != value)) {
                    this.SendPropertyChanging();
                    this._AllowExpReg = value;
                    this.SendPropertyChanged("AllowExpReg");
                }
            }
        }
        
        [Column(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
        public bool AllowMatReg {
            get {
                return this._AllowMatReg;
            }
            set {
                if ((this._AllowMatReg != value)) {
                    this.SendPropertyChanging();
                    this._AllowMatReg = value;
                    this.SendPropertyChanged("AllowMatReg");
                }
            }
        }
        
        [Column(Storage="_SuppTxtRequested", DbType="Bit NOT NULL")]
        public bool SuppTxtRequested {
            get {
                return this._SuppTxtRequested;
            }
            set {
                if ((this._SuppTxtRequested != value)) {
                    this.SendPropertyChanging();
                    this._SuppTxtRequested = value;
                    this.SendPropertyChanged("SuppTxtRequested");
                }
            }
        }
        
        [Column(Storage="_TSaleIC", DbType="Money")]
        public Nullable<decimal> TSaleIC {
            get {
                return this._TSaleIC;
            }
            set {
                if ((this._TSaleIC != value)) {
                    this.SendPropertyChanging();
                    this._TSaleIC = value;
                    this.SendPropertyChanged("TSaleIC");
                }
            }
        }
        
        [Column(Storage="_MatSaleIC", DbType="Money")]
        public Nullable<decimal> MatSaleIC {
            get {
                return this._MatSaleIC;
            }
            set {
                if ((this._MatSaleIC != value)) {
                    this.SendPropertyChanging();
                    this._MatSaleIC = value;
                    this.SendPropertyChanged("MatSaleIC");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(8) limits the stored text to eight characters. The property itself does not
        /// check the length, so a longer value is only met at the database.
        /// </summary>
        [Column(Storage="_ActGrpCd", DbType="NVarChar(8)")]
        public string ActGrpCd {
            get {
                return this._ActGrpCd;
            }
            set {
                if ((this._ActGrpCd != value)) {
                    this.SendPropertyChanging();
                    this._ActGrpCd = value;
                    this.SendPropertyChanged("ActGrpCd");
                }
            }
        }
        
        [Column(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                if ((this._IsActive != value)) {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }
        
        [Column(Storage="_PostId", DbType="Int")]
        public Nullable<int> PostId {
            get {
                return this._PostId;
            }
            set {
                if ((this._PostId != value)) {
                    this.SendPropertyChanging();
                    this._PostId = value;
                    this.SendPropertyChanged("PostId");
                }
            }
        }
        
        [Column(Storage="_UpdateResId", DbType="Int")]
        public Nullable<int> UpdateResId {
            get {
                return this._UpdateResId;
            }
            set {
                if ((this._UpdateResId != value)) {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }
        
        [Column(Storage="_UpdateDate", DbType="DateTime")]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._UpdateDate;
            }
            set {
                // Two DateTime? values compare by their date and time value, and null against a
                // date counts as a change.
                if ((this._UpdateDate != value)) {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        
        [Column(Storage="_UpdateType", DbType="Int")]
        public Nullable<int> UpdateType {
            get {
                return this._UpdateType;
            }
            set {
                if ((this._UpdateType != value)) {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }
        
        [Column(Storage="_InvoiceOnAccountEnabled", DbType="Bit NOT NULL")]
        public bool InvoiceOnAccountEnabled {
            get {
                return this._InvoiceOnAccountEnabled;
            }
            set {
                if ((this._InvoiceOnAccountEnabled != value)) {
                    this.SendPropertyChanging();
                    this._InvoiceOnAccountEnabled = value;
                    this.SendPropertyChanged("InvoiceOnAccountEnabled");
                }
            }
        }
        
        [Column(Storage="_TimeRegCostMethod", DbType="Int")]
        public Nullable<int> TimeRegCostMethod {
            get {
                return this._TimeRegCostMethod;
            }
            set {
                if ((this._TimeRegCostMethod != value)) {
                    this.SendPropertyChanging();
                    this._TimeRegCostMethod = value;
                    this.SendPropertyChanged("TimeRegCostMethod");
                }
            }
        }
        
        [Column(Storage="_IsTravelTime", DbType="Bit NOT NULL")]
        public bool IsTravelTime {
            get {
                return this._IsTravelTime;
            }
            set {
                if ((this._IsTravelTime != value)) {
                    this.SendPropertyChanging();
                    this._IsTravelTime = value;
                    this.SendPropertyChanged("IsTravelTime");
                }
            }
        }

        /// <summary>
        /// Same pattern as in the other classes: it raises only when a handler is attached and
        /// passes the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// The name passed here is what handlers receive, so the literals in this class's setters
        /// must match their property names.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString() {
            // AID 7 with ActTxt "Travel" gives "7 - Travel". A null ActTxt concatenates as empty,
            // giving "7 - ".
            return this.AID.ToString() + " - " + this.ActTxt;
        }
    }
}
