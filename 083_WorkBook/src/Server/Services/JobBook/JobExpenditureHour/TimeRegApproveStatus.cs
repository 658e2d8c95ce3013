/*
 * Holds one approval status record for time registration on the client as a RIA Services entity.
 * It carries the date, hours, description, employee name, cost and sale values with their totals,
 * plus the employee and manager approval dates, ids and initials and a status number. Each
 * property except JobId uses the same sequence: equality check, RaiseDataMemberChanging,
 * ValidateProperty, field write and RaiseDataMemberChanged. JobId is both the key and the
 * identity. The type declares no navigation properties, so related data such as the employee's
 * name is carried as plain values.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// Uses the same contract namespace string as TimeReg, so both types serialize under one
    /// namespace and it must match the server's for members to be read.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure" +
        "Hour")]
    public sealed class TimeRegApproveStatus : Entity
    {
        /// <summary>
        /// Backing fields; each should change only through its property setter so that validation
        /// and change notifications run.
        /// </summary>
        private string _actTxt;
        
        private int _aid;
        
        private System.Nullable<System.DateTime> _apprEmpDate;
        
        private System.Nullable<int> _apprEmpId;
        
        private string _apprEmpIni;
        
        private System.Nullable<System.DateTime> _apprManDate;
        
        private System.Nullable<int> _apprManId;
        
        private string _apprManIni;
        
        /// <summary>
        /// A non-nullable int, so a new instance starts at 0 until a value is assigned.
        /// </summary>
        private int _apprStat;
        
        private System.Nullable<decimal> _cost;
        
        private System.Nullable<decimal> _costTotal;
        
        private string _empName;
        
        private int _jobId;
        
        private System.DateTime _regDate;
        
        private string _regDescr;
        
        private System.Nullable<decimal> _regHrs;
        
        private System.Nullable<decimal> _sale;
        
        private System.Nullable<decimal> _saleTotal;
        
        public TimeRegApproveStatus()
        {
        }
        
        /// <summary>
        /// Up to 2000 characters; the limit is checked in the setter's ValidateProperty call before
        /// the field changes.
        /// </summary>
        [DataMember()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// 1:n w JobExp.ANo
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Equal values return early with no notification or validation; for an int,
                // assigning 12 over 12 does nothing.
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ApprEmpDate
        {
            get
            {
                return this._apprEmpDate;
            }
            set
            {
                // Nullable date comparison: null over null is skipped, while clearing a stored
                // date to null counts as a change and runs the full sequence.
                if ((this._apprEmpDate != value))
                {
                    this.RaiseDataMemberChanging("ApprEmpDate");
                    this.ValidateProperty("ApprEmpDate", value);
                    this._apprEmpDate = value;
                    this.RaiseDataMemberChanged("ApprEmpDate");
                }
            }
        }
        
        /// <summary>
        /// The id, initials and date for each approver are separate properties, and setting one of
        /// them never updates the others.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ApprEmpId
        {
            get
            {
                return this._apprEmpId;
            }
            set
            {
                if ((this._apprEmpId != value))
                {
                    this.RaiseDataMemberChanging("ApprEmpId");
                    this.ValidateProperty("ApprEmpId", value);
                    this._apprEmpId = value;
                    this.RaiseDataMemberChanged("ApprEmpId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5) caps the initials at five characters, checked before the field is
        /// written; ApprManIni below carries the same limit.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprEmpIni
        {
            get
            {
                return this._apprEmpIni;
            }
            set
            {
                if ((this._apprEmpIni != value))
                {
                    this.RaiseDataMemberChanging("ApprEmpIni");
                    this.ValidateProperty("ApprEmpIni", value);
                    this._apprEmpIni = value;
                    this.RaiseDataMemberChanged("ApprEmpIni");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ApprManDate
        {
            get
            {
                return this._apprManDate;
            }
            set
            {
                if ((this._apprManDate != value))
                {
                    this.RaiseDataMemberChanging("ApprManDate");
                    this.ValidateProperty("ApprManDate", value);
                    this._apprManDate = value;
                    this.RaiseDataMemberChanged("ApprManDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a record can exist with no manager id set; null over null is skipped by the
        /// equality check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ApprManId
        {
            get
            {
                return this._apprManId;
            }
            set
            {
                if ((this._apprManId != value))
                {
                    this.RaiseDataMemberChanging("ApprManId");
                    this.ValidateProperty("ApprManId", value);
                    this._apprManId = value;
                    this.RaiseDataMemberChanged("ApprManId");
                }
            }
        }
        
        [DataMember()]
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprManIni
        {
            get
            {
                return this._apprManIni;
            }
            set
            {
                if ((this._apprManIni != value))
                {
                    this.RaiseDataMemberChanging("ApprManIni");
                    this.ValidateProperty("ApprManIni", value);
                    this._apprManIni = value;
                    this.RaiseDataMemberChanged("ApprManIni");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ApprStat
        {
            get
            {
                return this._apprStat;
            }
            set
            {
                if ((this._apprStat != value))
                {
                    this.RaiseDataMemberChanging("ApprStat");
                    this.ValidateProperty("ApprStat", value);
                    this._apprStat = value;
                    this.RaiseDataMemberChanged("ApprStat");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // Decimal equality ignores scale, so with 1.0 stored, assigning 1.00 compares
                // equal and the field keeps 1.0 without notifications, while assigning 0 over null
                // is a change.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from Cost; this entity never computes it from Cost or RegHrs and only holds
        /// what is assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CostTotal
        {
            get
            {
                return this._costTotal;
            }
            set
            {
                if ((this._costTotal != value))
                {
                    this.RaiseDataMemberChanging("CostTotal");
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaiseDataMemberChanged("CostTotal");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(50): ValidateProperty flags null, empty text and
        /// names over 50 characters as invalid.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// JobId is the key; Editable(false, AllowInitialValue=true) allows its first value but
        /// marks later edits as not allowed.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // As the key setter it skips the data member notifications and raises only a plain
                // property change after validation.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable DateTime, so a new instance starts at DateTime.MinValue rather than null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        [DataMember()]
        [StringLength(1000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        
        /// <summary>
        /// Nullable hours, compared with decimal equality: with 7.5 stored, assigning 7.50 is
        /// treated as no change and the stored scale stays.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// Like CostTotal, held as assigned and never derived here from Sale or RegHrs.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SaleTotal
        {
            get
            {
                return this._saleTotal;
            }
            set
            {
                if ((this._saleTotal != value))
                {
                    this.RaiseDataMemberChanging("SaleTotal");
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaiseDataMemberChanged("SaleTotal");
                }
            }
        }

        /// <summary>
        /// The identity is JobId alone, so two records with the same JobId count as the same entity
        /// within one entity set; AID and RegDate play no part in it.
        /// </summary>
        public override object GetIdentity()
        {
            return _jobId;
        }
    }
}
