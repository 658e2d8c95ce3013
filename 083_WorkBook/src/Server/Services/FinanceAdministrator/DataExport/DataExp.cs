/*
 * Describes one data export definition on the client: its name, target file path, active, standard
 * and raw-output flags, the raw output encoding, and a procedure name and code. It owns two lazily
 * built collections. DataExpParms is matched on ExpId, and ReportColumns is matched by comparing
 * each column's Id with ExpId. For both, the attach and detach callbacks set or clear the child's
 * DataExp so both sides agree. Scalar setters run the same notify, validate and store sequence,
 * and ExpId serves as both key and identity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.DataExport")]
    public sealed class DataExp : Entity
    {
        private EntityCollection<DataExpParm> _dataExpParms;
        private int _expId;
        private string _expName;
        private string _filePath;
        private bool _isActive;
        private bool _isStandard;
        private bool _outputRaw;
        private string _outputRawEncoding;
        private string _procedureCode;
        private string _procedureName;

        [Association("DataExp_DataExpParm", "ExpId", "ExpId")]
        public EntityCollection<DataExpParm> DataExpParms
        {
            get
            {
                if ((this._dataExpParms == null))
                {
                    // The collection is built on first access with three callbacks. The filter
                    // decides which loaded DataExpParm rows belong here, and attach and detach
                    // keep each row's DataExp reference in step as rows are added or removed.
                    this._dataExpParms = new EntityCollection<DataExpParm>(this, "DataExpParms", this.FilterDataExpParms, this.AttachDataExpParms, this.DetachDataExpParms);
                }
                return this._dataExpParms;
            }
        }

        /// <summary>
        /// ExpId is the key: it may take only an initial value, carries its original value back on
        /// update and is checked for concurrency.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int ExpId
        {
            get
            {
                return this._expId;
            }
            set
            {
                if ((this._expId != value))
                {
                    // As with the other key setters, only a plain property-changed notice is
                    // raised, not the data-member changing and changed pair.
                    this.ValidateProperty("ExpId", value);
                    this._expId = value;
                    this.RaisePropertyChanged("ExpId");
                }
            }
        }

        /// <summary>
        /// ExpName must be present and at most 100 characters long. ValidateProperty applies these
        /// attributes to the incoming value before it is stored.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string ExpName
        {
            get
            {
                return this._expName;
            }
            set
            {
                if ((this._expName != value))
                {
                    this.RaiseDataMemberChanging("ExpName");
                    this.ValidateProperty("ExpName", value);
                    this._expName = value;
                    this.RaiseDataMemberChanged("ExpName");
                }
            }
        }

        /// <summary>
        /// FilePath has a 254-character cap but no Required attribute, so null passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(254)]
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                if ((this._filePath != value))
                {
                    this.RaiseDataMemberChanging("FilePath");
                    this.ValidateProperty("FilePath", value);
                    this._filePath = value;
                    this.RaiseDataMemberChanged("FilePath");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsStandard
        {
            get
            {
                return this._isStandard;
            }
            set
            {
                if ((this._isStandard != value))
                {
                    this.RaiseDataMemberChanging("IsStandard");
                    this.ValidateProperty("IsStandard", value);
                    this._isStandard = value;
                    this.RaiseDataMemberChanged("IsStandard");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool OutputRaw
        {
            get
            {
                return this._outputRaw;
            }
            set
            {
                if ((this._outputRaw != value))
                {
                    this.RaiseDataMemberChanging("OutputRaw");
                    this.ValidateProperty("OutputRaw", value);
                    this._outputRaw = value;
                    this.RaiseDataMemberChanged("OutputRaw");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string OutputRawEncoding
        {
            get
            {
                return this._outputRawEncoding;
            }
            set
            {
                if ((this._outputRawEncoding != value))
                {
                    this.RaiseDataMemberChanging("OutputRawEncoding");
                    this.ValidateProperty("OutputRawEncoding", value);
                    this._outputRawEncoding = value;
                    this.RaiseDataMemberChanged("OutputRawEncoding");
                }
            }
        }

        /// <summary>
        /// ProcedureCode has no length limit and, unlike most members here, no ConcurrencyCheck. It
        /// takes no part in the concurrency check, though its original value still round-trips.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string ProcedureCode
        {
            get
            {
                return this._procedureCode;
            }
            set
            {
                if ((this._procedureCode != value))
                {
                    this.RaiseDataMemberChanging("ProcedureCode");
                    this.ValidateProperty("ProcedureCode", value);
                    this._procedureCode = value;
                    this.RaiseDataMemberChanged("ProcedureCode");
                }
            }
        }

        [DataMember()]
        [StringLength(150)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ProcedureName
        {
            get
            {
                return this._procedureName;
            }
            set
            {
                if ((this._procedureName != value))
                {
                    this.RaiseDataMemberChanging("ProcedureName");
                    this.ValidateProperty("ProcedureName", value);
                    this._procedureName = value;
                    this.RaiseDataMemberChanged("ProcedureName");
                }
            }
        }

        /// <summary>
        /// The collection calls this when a parameter is added, pointing the parameter back at this
        /// export.
        /// </summary>
        private void AttachDataExpParms(DataExpParm entity)
        {
            entity.DataExp = this;
        }

        /// <summary>
        /// The collection calls this when a parameter is removed, clearing the parameter's
        /// back-reference.
        /// </summary>
        private void DetachDataExpParms(DataExpParm entity)
        {
            entity.DataExp = null;
        }

        /// <summary>
        /// A parameter belongs here when its ExpId equals this ExpId, so with ExpId 7 only
        /// parameters whose ExpId is 7 appear.
        /// </summary>
        private bool FilterDataExpParms(DataExpParm entity)
        {
            return (entity.ExpId == this.ExpId);
        }

        /// <summary>
        /// The identity is ExpId, so instances with the same id are treated as one entity in the
        /// set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._expId;
        }

        /// <summary>
        /// Gives the name followed by the id in parentheses, for example "Payroll (7)" for ExpName
        /// Payroll and ExpId 7. A null name yields " (7)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.ExpName, this.ExpId);
        }

        /// <summary>
        /// ReportColumns builds this on first read, as with the parameter collection.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ReportColumn> _reportColumns;

        /// <summary>
        /// Gets the collection of associated <see cref="ReportColumn"/> entities (the other side of 'DataExp_ReportColumn').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("DataExp_ReportColumn", "ExpId", "Id")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ReportColumn> ReportColumns {
            get {
                if ((this._reportColumns == null)) {
                    this._reportColumns = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ReportColumn>(this, "ReportColumns", this.FilterReportColumns, this.AttachReportColumns, this.DetachReportColumns);
                }
                return this._reportColumns;
            }
        }

        /// <summary>
        /// Attach and detach keep each column's DataExp reference in step with its membership in
        /// ReportColumns.
        /// </summary>
        private void AttachReportColumns(ReportColumn entity) {
            entity.DataExp = this;
        }

        private void DetachReportColumns(ReportColumn entity) {
            entity.DataExp = null;
        }

        /// <summary>
        /// Membership compares the column's Id with ExpId, so with ExpId 7 the collection holds
        /// only a loaded column whose Id is 7.
        /// </summary>
        private bool FilterReportColumns(ReportColumn entity) {
            return (entity.Id == this.ExpId);
        }
    }
}
