/*
 * Maps one row of dbo.JobSubsistenceAllowance for LINQ to SQL: employee, job, company, currency
 * and creditor keys, a date range, unit amounts, and approval and posting fields. Scalar setters
 * raise PropertyChanging before a changed value is stored and PropertyChanged after, which lets a
 * LINQ to SQL context track edits. Six single-entity references, held in EntityRef fields, join
 * this row to related entities through the key columns named in each AssociationAttribute. Their
 * setters also set or clear a JobSubsistenceAllowance back-reference on the related object. A
 * nested metadata class, bound through MetadataType, marks those references with IncludeAttribute
 * so WCF RIA Services can send the related entities along with this one.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
namespace WorkBook.Server.Services.TimeAndExpense {
    /// <summary>
    /// <para>Represents the row of data in the <c>JobSubsistenceAllowance</c> table.</para>
    /// <para>Represents the persisted state of an instance of the
    /// <see cref="TimeAndExpense.JobSubsistenceAllowance"/>
    /// entity via Microsoft LINQ to SQL.</para>
    /// </summary>
    [Table(Name="dbo.JobSubsistenceAllowance")]
    [MetadataType(typeof(JobSubsistenceAllowance.JobSubsistenceAllowanceMetadata))]
    public class JobSubsistenceAllowance : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Shared empty-name argument reused for every PropertyChanging event, so listeners are
        /// told that this object is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobSubsistenceAllowanceId;

        private System.Nullable<int> _SubsistenceId;

        private System.Nullable<int> _EmployeeId;

        private System.Nullable<int> _JobId;

        private System.Nullable<int> _CompId;

        /// <summary>
        /// Key used by the Currency association as ThisKey; the member name must stay spelled
        /// exactly as the attribute below refers to it.
        /// </summary>
        private System.Nullable<int> _CurrencId;

        private System.Nullable<int> _CalculatorUnit;

        /// <summary>
        /// FromDate and ToDate are independent nullable columns; their setters accept any pair of
        /// values, including one set and the other null.
        /// </summary>
        private System.Nullable<System.DateTime> _FromDate;

        private System.Nullable<System.DateTime> _ToDate;

        private System.Nullable<decimal> _Units;

        private System.Nullable<decimal> _UnitRate;

        private System.Nullable<decimal> _NetAmount;

        private string _Comment;

        private System.Nullable<int> _CreditorId;

        /// <summary>
        /// ApprovalStatus and JournalNumber are not nullable, so a new instance starts at 0 for
        /// both, and 0 is written on insert unless another value is set.
        /// </summary>
        private int _ApprovalStatus;

        private string _VouchNo;

        private System.Nullable<System.DateTime> _PostDate;

        private int _JournalNumber;

        private System.Nullable<int> _UpdateResouceId;

        private System.Nullable<System.DateTime> _UpdateDate;

        /// <summary>
        /// Backing fields for the six associations. Each EntityRef holds the related entity once it
        /// is loaded or assigned, and HasLoadedOrAssignedValue reports whether that has happened.
        /// </summary>
        private EntityRef<Employee2> _Employee2;

        private EntityRef<Comp> _Comp;

        private EntityRef<Currency2> _Currency;

        private EntityRef<JobListe> _Job;

        private EntityRef<ArpAccount> _ArpAccount;

        private EntityRef<JobSubsistenceAllowanceList> _jobSubsistenceAllowanceList;

        /// <summary>
        /// Has no ColumnAttribute, so LINQ to SQL neither loads nor saves this value, and setting
        /// it raises no change events; it exists only on the in-memory object.
        /// </summary>
        public string CreditorDisplayText { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobSubsistenceAllowance"/> class.
        /// </summary>
        public JobSubsistenceAllowance() {
            // Each reference starts as the default EntityRef, with Entity null and
            // HasLoadedOrAssignedValue false. That state is what lets the first call to each
            // association setter go through, even when it assigns null.
            this._Employee2 = default(EntityRef<Employee2>);
            this._Comp = default(EntityRef<Comp>);
            this._Currency = default(EntityRef<Currency2>);
            this._Job = default(EntityRef<JobListe>);
            this._ArpAccount = default(EntityRef<ArpAccount>);
            this._jobSubsistenceAllowanceList = default(EntityRef<JobSubsistenceAllowanceList>);
        }

        /// <summary>
        /// Database-generated identity key: it is 0 on a new instance until the insert, and
        /// AutoSync.OnInsert copies the generated value back afterwards. The
        /// JobSubsistenceAllowanceList association joins on this value, so it must be set before
        /// that join can match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobSubsistenceAllowanceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int JobSubsistenceAllowanceId {
            get {
                return this._JobSubsistenceAllowanceId;
            }
            set {
                // Equal values skip both events. The same guard in every scalar setter below means
                // repeated assignment of one value records no change.
                if ((this._JobSubsistenceAllowanceId != value)) {
                    this.SendPropertyChanging();
                    this._JobSubsistenceAllowanceId = value;
                    this.SendPropertyChanged("JobSubsistenceAllowanceId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceId", DbType="Int")]
        public System.Nullable<int> SubsistenceId {
            get {
                return this._SubsistenceId;
            }
            set {
                if ((this._SubsistenceId != value)) {
                    this.SendPropertyChanging();
                    this._SubsistenceId = value;
                    this.SendPropertyChanged("SubsistenceId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int")]
        public System.Nullable<int> EmployeeId {
            get {
                return this._EmployeeId;
            }
            set {
                if ((this._EmployeeId != value)) {
                    this.SendPropertyChanging();
                    this._EmployeeId = value;
                    this.SendPropertyChanged("EmployeeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId {
            get {
                return this._JobId;
            }
            set {
                if ((this._JobId != value)) {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId {
            get {
                return this._CompId;
            }
            set {
                if ((this._CompId != value)) {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencId", DbType="Int")]
        public System.Nullable<int> CurrencId {
            get {
                return this._CurrencId;
            }
            set {
                if ((this._CurrencId != value)) {
                    this.SendPropertyChanging();
                    this._CurrencId = value;
                    this.SendPropertyChanged("CurrencId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculatorUnit", DbType="Int")]
        public System.Nullable<int> CalculatorUnit {
            get {
                return this._CalculatorUnit;
            }
            set {
                if ((this._CalculatorUnit != value)) {
                    this.SendPropertyChanging();
                    this._CalculatorUnit = value;
                    this.SendPropertyChanged("CalculatorUnit");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> FromDate {
            get {
                return this._FromDate;
            }
            set {
                if ((this._FromDate != value)) {
                    this.SendPropertyChanging();
                    this._FromDate = value;
                    this.SendPropertyChanged("FromDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ToDate {
            get {
                return this._ToDate;
            }
            set {
                if ((this._ToDate != value)) {
                    this.SendPropertyChanging();
                    this._ToDate = value;
                    this.SendPropertyChanged("ToDate");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) keeps two decimal places, so an assigned 1.255 is stored by SQL Server as
        /// 1.26 and reads back as 1.26 after a reload.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Units {
            get {
                return this._Units;
            }
            set {
                if ((this._Units != value)) {
                    this.SendPropertyChanging();
                    this._Units = value;
                    this.SendPropertyChanged("Units");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> UnitRate {
            get {
                return this._UnitRate;
            }
            set {
                if ((this._UnitRate != value)) {
                    this.SendPropertyChanging();
                    this._UnitRate = value;
                    this.SendPropertyChanged("UnitRate");
                }
            }
        }

        /// <summary>
        /// Stored as its own column. Nothing in this class computes it from Units and UnitRate, so
        /// all three are written exactly as assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> NetAmount {
            get {
                return this._NetAmount;
            }
            set {
                if ((this._NetAmount != value)) {
                    this.SendPropertyChanging();
                    this._NetAmount = value;
                    this.SendPropertyChanged("NetAmount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
        public string Comment {
            get {
                return this._Comment;
            }
            set {
                if ((this._Comment != value)) {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Key matched against ArpAccount.ArpAccId by the ArpAccount association below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorId", DbType="Int")]
        public System.Nullable<int> CreditorId {
            get {
                return this._CreditorId;
            }
            set {
                if ((this._CreditorId != value)) {
                    this.SendPropertyChanging();
                    this._CreditorId = value;
                    this.SendPropertyChanged("CreditorId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int NOT NULL")]
        public int ApprovalStatus {
            get {
                return this._ApprovalStatus;
            }
            set {
                if ((this._ApprovalStatus != value)) {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }

        /// <summary>
        /// NVarChar(50) column, so the stored voucher number is limited to 50 characters by the
        /// table, not by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(50)")]
        public string VouchNo {
            get {
                return this._VouchNo;
            }
            set {
                if ((this._VouchNo != value)) {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._PostDate;
            }
            set {
                if ((this._PostDate != value)) {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int NOT NULL")]
        public int JournalNumber {
            get {
                return this._JournalNumber;
            }
            set {
                if ((this._JournalNumber != value)) {
                    this.SendPropertyChanging();
                    this._JournalNumber = value;
                    this.SendPropertyChanged("JournalNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResouceId", DbType="Int")]
        public System.Nullable<int> UpdateResouceId {
            get {
                return this._UpdateResouceId;
            }
            set {
                if ((this._UpdateResouceId != value)) {
                    this.SendPropertyChanging();
                    this._UpdateResouceId = value;
                    this.SendPropertyChanged("UpdateResouceId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._UpdateDate;
            }
            set {
                if ((this._UpdateDate != value)) {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Joins EmployeeId to the related entity's EmpId. The setter changes only the reference
        /// and the back-reference; EmployeeId is written only through its own property, so the two
        /// are set separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_Employee2", Storage="_Employee2", ThisKey="EmployeeId", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
        public Employee2 Employee2 {
            get {
                return this._Employee2.Entity;
            }
            set {
                // The current entity is captured first because both the equality test and the
                // detach step below need it after the EntityRef is overwritten.
                Employee2 previousValue = this._Employee2.Entity;
                // The second condition lets the first assignment run even when value matches the
                // initial null Entity, which marks the reference as assigned. Later assignments of
                // the same object then return without raising events.
                if (((previousValue != value) 
                            || (this._Employee2.HasLoadedOrAssignedValue == false))) {
                    // Raised once for the whole swap, before either the old entity is detached or
                    // the new one attached.
                    this.SendPropertyChanging();
                    // This side is cleared before the old entity's back-reference is touched. If
                    // that assignment calls back into this setter with null, it finds Entity
                    // already null and HasLoadedOrAssignedValue true, and returns without a second
                    // swap.
                    if ((previousValue != null)) {
                        this._Employee2.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    // Stored before value.JobSubsistenceAllowance is set, so a call back into this
                    // setter with the same object finds it already assigned and does nothing.
                    this._Employee2.Entity = value;
                    if ((value != null)) {
                        value.JobSubsistenceAllowance = this;
                    }
                    this.SendPropertyChanged("Employee2");
                }
            }
        }

        /// <summary>
        /// Same swap pattern as Employee2, joining CompId on this row to CompID on the related
        /// Comp.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_Comp", Storage="_Comp", ThisKey="CompId", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
        public Comp Comp {
            get {
                return this._Comp.Entity;
            }
            set {
                Comp previousValue = this._Comp.Entity;
                if (((previousValue != value) 
                            || (this._Comp.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Comp.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._Comp.Entity = value;
                    if ((value != null)) {
                        value.JobSubsistenceAllowance = this;
                    }
                    this.SendPropertyChanged("Comp");
                }
            }
        }

        /// <summary>
        /// Storage is _Currency, while ThisKey is CurrencId and OtherKey is CurrencyID. These
        /// strings must match member names exactly, so renaming either key property requires
        /// updating this attribute as well.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_Currency2", Storage="_Currency", ThisKey="CurrencId", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
        public Currency2 Currency {
            get {
                return this._Currency.Entity;
            }
            set {
                Currency2 previousValue = this._Currency.Entity;
                if (((previousValue != value) 
                            || (this._Currency.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Currency.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._Currency.Entity = value;
                    if ((value != null)) {
                        value.JobSubsistenceAllowance = this;
                    }
                    this.SendPropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Same swap pattern, joining JobId on this row to JobID on the related JobListe.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_JobListe", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
        public JobListe Job {
            get {
                return this._Job.Entity;
            }
            set {
                JobListe previousValue = this._Job.Entity;
                if (((previousValue != value) 
                            || (this._Job.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Job.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._Job.Entity = value;
                    if ((value != null)) {
                        value.JobSubsistenceAllowance = this;
                    }
                    this.SendPropertyChanged("Job");
                }
            }
        }

        /// <summary>
        /// Joins CreditorId to ArpAccId, so it returns the ArpAccount whose identity equals this
        /// row's CreditorId once that entity is loaded or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_ArpAccount", Storage="_ArpAccount", ThisKey="CreditorId", OtherKey="ArpAccId", IsUnique=true, IsForeignKey=false)]
        public ArpAccount ArpAccount {
            get {
                return this._ArpAccount.Entity;
            }
            set {
                ArpAccount previousValue = this._ArpAccount.Entity;
                if (((previousValue != value) 
                            || (this._ArpAccount.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._ArpAccount.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._ArpAccount.Entity = value;
                    if ((value != null)) {
                        value.JobSubsistenceAllowance = this;
                    }
                    this.SendPropertyChanged("ArpAccount");
                }
            }
        }

        /// <summary>
        /// Here this row's own identity is the joining key, matched against
        /// jobSubsistenceAllowanceId on the list entity with that lowercase first letter. A new,
        /// not yet inserted row still has key 0 at this point.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_JobSubsistenceAllowanceList", Storage="_jobSubsistenceAllowanceList", ThisKey="JobSubsistenceAllowanceId", OtherKey="jobSubsistenceAllowanceId", IsUnique=true, IsForeignKey=false)]
        public JobSubsistenceAllowanceList JobSubsistenceAllowanceList {
            get {
                return this._jobSubsistenceAllowanceList.Entity;
            }
            set {
                JobSubsistenceAllowanceList previousValue = this._jobSubsistenceAllowanceList.Entity;
                if (((previousValue != value) 
                            || (this._jobSubsistenceAllowanceList.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._jobSubsistenceAllowanceList.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._jobSubsistenceAllowanceList.Entity = value;
                    if ((value != null)) {
                        value.JobSubsistenceAllowance = this;
                    }
                    this.SendPropertyChanged("JobSubsistenceAllowanceList");
                }
            }
        }
        
        /// <summary>
        /// Raised by SendPropertyChanging from every scalar and association setter; the LINQ to SQL
        /// change tracker and data-binding code subscribe to it.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Does nothing when there are no subscribers; otherwise passes the shared empty-name
        /// argument.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates a new argument carrying the property name for each notification, but only when
        /// there is a subscriber.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Holds attributes only. MetadataType applies the attributes on each property here to the
        /// entity property with the same name, so the types declared here are never used for the
        /// entity's values.
        /// </summary>
        internal sealed class JobSubsistenceAllowanceMetadata {

            /// <summary>
            /// Matched by name to the Employee2 reference. IncludeAttribute lets RIA Services
            /// serialize the related entity to the client when the query has loaded it.
            /// </summary>
            [IncludeAttribute]
            public EntitySet<Employee2> Employee2 { get; set; }

            [IncludeAttribute]
            public EntitySet<Currency2> Currency { get; set; }

            [IncludeAttribute]
            public EntitySet<Comp> Comp { get; set; }

            [IncludeAttribute]
            public EntitySet<JobListe> Job { get; set; }

            /// <summary>
            /// ArpAccount and JobSubsistenceAllowanceList are declared with their entity types,
            /// unlike the four EntitySet properties above; only the property names and attributes
            /// matter for the match.
            /// </summary>
            [IncludeAttribute]
            public ArpAccount ArpAccount { get; set; }

            [IncludeAttribute]
            public JobSubsistenceAllowanceList JobSubsistenceAllowanceList { get; set; }
        }
    }
}
