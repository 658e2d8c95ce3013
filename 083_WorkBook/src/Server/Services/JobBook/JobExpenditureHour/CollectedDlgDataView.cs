/*
 * Holds one client-side entity row that combines customer, employee and job names with a dated
 * registration of hours and description texts. Its identity is the pair JobID and RecId rather
 * than a single value. All setters share one guard: they return at once on an equal value,
 * otherwise they validate the new value and then store it with notifications. The two key setters
 * raise only a plain property-changed notification instead of the data-member changing and changed
 * pair.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// 'CollectedDlgDataView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed partial class CollectedDlgDataView : Entity
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// The constructor only calls OnCreated, which the compiler drops together with this call
        /// when no other part of the partial class implements it.
        /// </summary>
        public CollectedDlgDataView()
        {
            this.OnCreated();
        }

        #region Model-defined Properties

        /// <summary>
        /// CustName is both Required and capped at 250 characters. ValidateProperty in the setter
        /// checks both rules against the incoming value.
        /// </summary>
        private string _custName;

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// EmpName is Required and capped at 50 characters, both checked when the setter runs.
        /// </summary>
        private string _empName;

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        /// First half of the composite key. Unlike most members, it carries no ConcurrencyCheck
        /// attribute, and its setter skips the data-member changing and changed pair.
        /// </summary>
        private int _jobID;

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobNavn is Required and capped at 255 characters. It has no ConcurrencyCheck attribute,
        /// unlike the other name fields.
        /// </summary>
        private string _jobNavn;

        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key. DatabaseGenerated(Computed) marks its value as
        /// produced by the database, and Editable(false, AllowInitialValue=true) is checked by
        /// ValidateProperty in the setter.
        /// </summary>
        private int _recId;

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [Editable(false, AllowInitialValue=true)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// RegDate is non-nullable, so a new instance reads DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        private DateTime _regDate;

        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime RegDate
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

        /// <summary>
        /// RegDescr is capped at 1000 characters. RegDescrInternal below has no length attribute at
        /// all.
        /// </summary>
        private string _regDescr;

        /// <summary>
        /// Gets or sets the 'RegDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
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

        private string _regDescrInternal;

        /// <summary>
        /// Gets or sets the 'RegDescrInternal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescrInternal
        {
            get
            {
                return this._regDescrInternal;
            }
            set
            {
                if ((this._regDescrInternal != value))
                {
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    this._regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                }
            }
        }

        /// <summary>
        /// RegDescrReq is a plain bool and reads false until set. Nothing in this class ties it to
        /// the description fields.
        /// </summary>
        private bool _regDescrReq;

        /// <summary>
        /// Gets or sets the 'RegDescrReq' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool RegDescrReq
        {
            get
            {
                return this._regDescrReq;
            }
            set
            {
                if ((this._regDescrReq != value))
                {
                    this.RaiseDataMemberChanging("RegDescrReq");
                    this.ValidateProperty("RegDescrReq", value);
                    this._regDescrReq = value;
                    this.RaiseDataMemberChanged("RegDescrReq");
                }
            }
        }

        /// <summary>
        /// RegHrs is nullable, so "no hours" (null) is kept apart from 0 hours for the change check
        /// in its setter.
        /// </summary>
        private decimal? _regHrs;

        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RegHrs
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

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Builds a two-part key from the fields in JobID, RecId order. For example, (10, 5)
            // and (10, 6) identify different rows, while two instances that both hold (10, 5)
            // share one identity.
            return EntityKey.Create(this._jobID, this._recId);
        }
        #endregion
    }
}
