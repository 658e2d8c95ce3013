/*
 * Maps rows of dbo.JobValuationOverview to objects for LINQ to SQL. Each row is one summary per
 * valuation: its job, period, journal number, regulation totals by category, and who created,
 * updated and approved it. ValuationId is the only primary key, so a DataContext identifies and
 * caches rows by it alone. Each setter runs the same steps as in JobValuationHistory: Changing
 * hook, PropertyChanging with shared empty-name arguments, field write, PropertyChanged with the
 * name, Changed hook. Values are kept exactly as read, and nothing here computes one column from
 * the others.
 */
using System;
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobValuationOverview")]
    public partial class JobValuationOverview : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
		
		/// <summary>
		/// This single instance with an empty name is shared by every PropertyChanging event of
		/// every object of this class, so listeners cannot tell which property is about to change.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// A plain int mapped to NOT NULL, so every row has a job id, and a new object starts at
		/// zero until one is set.
		/// </summary>
		private int _JobId;
		
		private int _ValuationId;
		
		/// <summary>
		/// FromDate and ToDate are independent nullable dates; nothing here checks that FromDate
		/// comes before ToDate.
		/// </summary>
		private System.Nullable<System.DateTime> _FromDate;
		
		private System.Nullable<System.DateTime> _ToDate;
		
		private int _JournalNo;
		
		/// <summary>
		/// RecordScope is a nullable int, and RecordScopeDescr is a separate text column; setting
		/// one does not update the other.
		/// </summary>
		private System.Nullable<int> _RecordScope;
		
		private string _RecordScopeDescr;
		
		/// <summary>
		/// The regulation amounts are Decimal(38,2), which is wider than the range of .NET decimal
		/// (about 7.9 × 10^28). A column value beyond that range cannot be read into these fields.
		/// </summary>
		private System.Nullable<decimal> _HoursRegulation;
		
		private System.Nullable<decimal> _MaterialRegulation;
		
		private System.Nullable<decimal> _ExternalExpRegulation;
		
		/// <summary>
		/// TotalRegulation is stored, not computed. Setting the hours, material or external amounts
		/// leaves it unchanged, so a total of 100 stays 100 even after HoursRegulation moves from
		/// 40 to 50.
		/// </summary>
		private System.Nullable<decimal> _TotalRegulation;
		
		/// <summary>
		/// The name columns are nullable NVarChar(255) and start as null on a new object.
		/// </summary>
		private string _CreatedByEmpName;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private string _UpdatedByEmpName;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		/// <summary>
		/// This is a nullable number, separate from the ValuationId key; null means the row has no
		/// number.
		/// </summary>
		private System.Nullable<int> _JobValuationNumber;
		
		private string _ApprovedByEmpName;
		
		/// <summary>
		/// ApprovalStatusText is its own column, and setting ApprovalStatus does not change it.
		/// </summary>
		private string _ApprovalStatusText;
		
		/// <summary>
		/// Plain int on a NOT NULL column, so a new object reports status 0 until a value is set.
		/// </summary>
		private int _ApprovalStatus;
		
		private string _ValuationType;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Only OnCreated and the per-property hooks are declared in this class. An implementation
		/// in another declaration of this partial class runs at those points, and a hook with no
		/// implementation does nothing.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the new value before the field is written. It can compare
		/// that value with the current field, or throw to prevent the change.
		/// </summary>
		partial void OnJobIdChanging(int value);
		partial void OnJobIdChanged();
		partial void OnValuationIdChanging(int value);
		partial void OnValuationIdChanged();
		partial void OnFromDateChanging(System.Nullable<System.DateTime> value);
		partial void OnFromDateChanged();
		partial void OnToDateChanging(System.Nullable<System.DateTime> value);
		partial void OnToDateChanged();
		partial void OnJournalNoChanging(int value);
		partial void OnJournalNoChanged();
		partial void OnRecordScopeChanging(System.Nullable<int> value);
		partial void OnRecordScopeChanged();
		partial void OnRecordScopeDescrChanging(string value);
		partial void OnRecordScopeDescrChanged();
		partial void OnHoursRegulationChanging(System.Nullable<decimal> value);
		partial void OnHoursRegulationChanged();
		partial void OnMaterialRegulationChanging(System.Nullable<decimal> value);
		partial void OnMaterialRegulationChanged();
		partial void OnExternalExpRegulationChanging(System.Nullable<decimal> value);
		partial void OnExternalExpRegulationChanged();
		partial void OnTotalRegulationChanging(System.Nullable<decimal> value);
		partial void OnTotalRegulationChanged();
		partial void OnCreatedByEmpNameChanging(string value);
		partial void OnCreatedByEmpNameChanged();
		partial void OnCreatedDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreatedDateChanged();
		partial void OnUpdatedByEmpNameChanging(string value);
		partial void OnUpdatedByEmpNameChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnJobValuationNumberChanging(System.Nullable<int> value);
		partial void OnJobValuationNumberChanged();
		partial void OnApprovedByEmpNameChanging(string value);
		partial void OnApprovedByEmpNameChanged();
		partial void OnApprovalStatusTextChanging(string value);
		partial void OnApprovalStatusTextChanged();
		partial void OnApprovalStatusChanging(int value);
		partial void OnApprovalStatusChanged();
		partial void OnValuationTypeChanging(string value);
		partial void OnValuationTypeChanged();
		#endregion
		
        /// <summary>
        /// Leaves every field at its default and then runs OnCreated. LINQ to SQL also uses this
        /// constructor for rows it reads, before it fills in their columns.
        /// </summary>
        public JobValuationOverview()
        {
            OnCreated();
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
                // An equal value skips every hook and event, so reassigning the same job id raises
                // nothing.
                if ((this._JobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// As the sole primary key, ValuationId is what LINQ to SQL uses for its identity cache.
        /// Two queries through one DataContext that return the same ValuationId give back the same
        /// object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValuationId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ValuationId
        {
            get
            {
                return this._ValuationId;
            }
            set
            {
                // LINQ to SQL refuses a change to the primary key of a tracked object when changes
                // are submitted. This setter only sets the field and raises the events.
                if ((this._ValuationId != value))
                {
                    this.OnValuationIdChanging(value);
                    // PropertyChanging has to come before the write so that LINQ to SQL's change
                    // tracker can copy the original values first.
                    this.SendPropertyChanging();
                    this._ValuationId = value;
                    this.SendPropertyChanged("ValuationId");
                    this.OnValuationIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> FromDate
        {
            get
            {
                return this._FromDate;
            }
            set
            {
                // Nullable DateTime comparison is lifted: null compared with null is no change,
                // and null compared with any date is a change that raises both events.
                if ((this._FromDate != value))
                {
                    this.OnFromDateChanging(value);
                    this.SendPropertyChanging();
                    this._FromDate = value;
                    this.SendPropertyChanged("FromDate");
                    this.OnFromDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ToDate
        {
            get
            {
                return this._ToDate;
            }
            set
            {
                if ((this._ToDate != value))
                {
                    this.OnToDateChanging(value);
                    this.SendPropertyChanging();
                    this._ToDate = value;
                    this.SendPropertyChanged("ToDate");
                    this.OnToDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNo", DbType="Int NOT NULL")]
        public int JournalNo
        {
            get
            {
                return this._JournalNo;
            }
            set
            {
                if ((this._JournalNo != value))
                {
                    this.OnJournalNoChanging(value);
                    this.SendPropertyChanging();
                    this._JournalNo = value;
                    this.SendPropertyChanged("JournalNo");
                    this.OnJournalNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordScope", DbType="Int")]
        public System.Nullable<int> RecordScope
        {
            get
            {
                return this._RecordScope;
            }
            set
            {
                if ((this._RecordScope != value))
                {
                    this.OnRecordScopeChanging(value);
                    this.SendPropertyChanging();
                    this._RecordScope = value;
                    this.SendPropertyChanged("RecordScope");
                    this.OnRecordScopeChanged();
                }
            }
        }
        
        /// <summary>
        /// The setter does not enforce the column's limit of 1000 characters; a longer string is
        /// accepted here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordScopeDescr", DbType="NVarChar(1000)")]
        public string RecordScopeDescr
        {
            get
            {
                return this._RecordScopeDescr;
            }
            set
            {
                if ((this._RecordScopeDescr != value))
                {
                    this.OnRecordScopeDescrChanging(value);
                    this.SendPropertyChanging();
                    this._RecordScopeDescr = value;
                    this.SendPropertyChanged("RecordScopeDescr");
                    this.OnRecordScopeDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale, so replacing 1.5 with 1.50 raises nothing, while 1.5 to
        /// 1.51 raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursRegulation", DbType="Decimal(38,2)")]
        public System.Nullable<decimal> HoursRegulation
        {
            get
            {
                return this._HoursRegulation;
            }
            set
            {
                if ((this._HoursRegulation != value))
                {
                    this.OnHoursRegulationChanging(value);
                    this.SendPropertyChanging();
                    this._HoursRegulation = value;
                    this.SendPropertyChanged("HoursRegulation");
                    this.OnHoursRegulationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialRegulation", DbType="Decimal(38,2)")]
        public System.Nullable<decimal> MaterialRegulation
        {
            get
            {
                return this._MaterialRegulation;
            }
            set
            {
                if ((this._MaterialRegulation != value))
                {
                    this.OnMaterialRegulationChanging(value);
                    this.SendPropertyChanging();
                    this._MaterialRegulation = value;
                    this.SendPropertyChanged("MaterialRegulation");
                    this.OnMaterialRegulationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalExpRegulation", DbType="Decimal(38,2)")]
        public System.Nullable<decimal> ExternalExpRegulation
        {
            get
            {
                return this._ExternalExpRegulation;
            }
            set
            {
                if ((this._ExternalExpRegulation != value))
                {
                    this.OnExternalExpRegulationChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalExpRegulation = value;
                    this.SendPropertyChanged("ExternalExpRegulation");
                    this.OnExternalExpRegulationChanged();
                }
            }
        }
        
        /// <summary>
        /// Only this setter changes the total; the three category setters above never touch it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRegulation", DbType="Decimal(38,2)")]
        public System.Nullable<decimal> TotalRegulation
        {
            get
            {
                return this._TotalRegulation;
            }
            set
            {
                if ((this._TotalRegulation != value))
                {
                    this.OnTotalRegulationChanging(value);
                    this.SendPropertyChanging();
                    this._TotalRegulation = value;
                    this.SendPropertyChanged("TotalRegulation");
                    this.OnTotalRegulationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByEmpName", DbType="NVarChar(255)")]
        public string CreatedByEmpName
        {
            get
            {
                return this._CreatedByEmpName;
            }
            set
            {
                // String != compares the text ordinally, so an equal name from a different string
                // instance counts as no change, but a change in case counts as a change.
                if ((this._CreatedByEmpName != value))
                {
                    this.OnCreatedByEmpNameChanging(value);
                    this.SendPropertyChanging();
                    this._CreatedByEmpName = value;
                    this.SendPropertyChanged("CreatedByEmpName");
                    this.OnCreatedByEmpNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                if ((this._CreatedDate != value))
                {
                    this.OnCreatedDateChanging(value);
                    this.SendPropertyChanging();
                    this._CreatedDate = value;
                    this.SendPropertyChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedByEmpName", DbType="NVarChar(255)")]
        public string UpdatedByEmpName
        {
            get
            {
                return this._UpdatedByEmpName;
            }
            set
            {
                if ((this._UpdatedByEmpName != value))
                {
                    this.OnUpdatedByEmpNameChanging(value);
                    this.SendPropertyChanging();
                    this._UpdatedByEmpName = value;
                    this.SendPropertyChanged("UpdatedByEmpName");
                    this.OnUpdatedByEmpNameChanged();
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
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;: going from null to 1 or from 1 to null raises the events, and null
        /// to null does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobValuationNumber", DbType="Int")]
        public System.Nullable<int> JobValuationNumber
        {
            get
            {
                return this._JobValuationNumber;
            }
            set
            {
                if ((this._JobValuationNumber != value))
                {
                    this.OnJobValuationNumberChanging(value);
                    this.SendPropertyChanging();
                    this._JobValuationNumber = value;
                    this.SendPropertyChanged("JobValuationNumber");
                    this.OnJobValuationNumberChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedByEmpName", DbType="NVarChar(255)")]
        public string ApprovedByEmpName
        {
            get
            {
                return this._ApprovedByEmpName;
            }
            set
            {
                if ((this._ApprovedByEmpName != value))
                {
                    this.OnApprovedByEmpNameChanging(value);
                    this.SendPropertyChanging();
                    this._ApprovedByEmpName = value;
                    this.SendPropertyChanged("ApprovedByEmpName");
                    this.OnApprovedByEmpNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatusText", DbType="NVarChar(1000)")]
        public string ApprovalStatusText
        {
            get
            {
                return this._ApprovalStatusText;
            }
            set
            {
                if ((this._ApprovalStatusText != value))
                {
                    this.OnApprovalStatusTextChanging(value);
                    this.SendPropertyChanging();
                    this._ApprovalStatusText = value;
                    this.SendPropertyChanged("ApprovalStatusText");
                    this.OnApprovalStatusTextChanged();
                }
            }
        }
        
        /// <summary>
        /// NOT NULL int; its meaning comes from outside this class, since ApprovalStatusText is
        /// stored separately and not derived from it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int NOT NULL")]
        public int ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.OnApprovalStatusChanging(value);
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable NVarChar(1000) text with no length check in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValuationType", DbType="NVarChar(1000)")]
        public string ValuationType
        {
            get
            {
                return this._ValuationType;
            }
            set
            {
                if ((this._ValuationType != value))
                {
                    this.OnValuationTypeChanging(value);
                    this.SendPropertyChanging();
                    this._ValuationType = value;
                    this.SendPropertyChanged("ValuationType");
                    this.OnValuationTypeChanged();
                }
            }
        }

        /// <summary>
        /// PropertyChanging is raised before each write with empty-name arguments, and
        /// PropertyChanged after each write with the property name.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging only when there is a subscriber. It is protected virtual so a
        /// derived class can change how every setter notifies.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates new arguments on every call so each listener sees which property changed, for
        /// example "TotalRegulation". Nothing is raised when there are no subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
