/*
 * Represents one job row in a list used for consolidation as a client-side RIA Services entity
 * keyed by a nullable JobId. It carries amounts, a Checked flag, type codes, a job end date, job
 * and project names and a status id. Non-key setters skip unchanged values, announce the change,
 * validate, store and announce completion. Unlike the other entities here, only the key carries
 * RoundtripOriginal, and no member carries ConcurrencyCheck. Original values of the other members
 * are therefore not sent back on submit, and none take part in concurrency checks. GetIdentity
 * returns JobId, which can be null.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Invoice
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The <see cref="WorkBook.Server.Services.JobBook.Invoice.ConsolidateJobList"/> entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Invoice")]
    public sealed class ConsolidateJobList : Entity
    {
        
        /// <summary>
        /// Gets or sets the 'ApprovedPriceAmount' value.
        /// </summary>
        [DataMember()]
        public decimal? ApprovedPriceAmount
        {
            get
            {
                return this._approvedPriceAmount;
            }
            set
            {
                // Lifted decimal? comparison: null over 0m is a change, and 0m over 0.00m is not,
                // because decimal equality ignores scale.
                if ((this._approvedPriceAmount != value))
                {
                    // Raised before the write so change tracking sees the old amount. Because the
                    // member lacks RoundtripOriginal, that original stays on the client and does
                    // not go back with the submit.
                    this.RaiseDataMemberChanging("ApprovedPriceAmount");
                    this.ValidateProperty("ApprovedPriceAmount", value);
                    this._approvedPriceAmount = value;
                    this.RaiseDataMemberChanged("ApprovedPriceAmount");
                }
            }
        }
        private decimal? _approvedPriceAmount;

        /// <summary>
        /// Gets or sets the 'Checked' value.
        /// </summary>
        [DataMember()]
        public bool Checked
        {
            get
            {
                return this._checked;
            }
            set
            {
                // Checked changes only on a true/false flip. A new row starts false, so assigning
                // false raises no events.
                if ((this._checked != value))
                {
                    this.RaiseDataMemberChanging("Checked");
                    this.ValidateProperty("Checked", value);
                    this._checked = value;
                    this.RaiseDataMemberChanged("Checked");
                }
            }
        }
        private bool _checked;

        /// <summary>
        /// Gets or sets the 'ConsAmt' value.
        /// </summary>
        [DataMember()]
        public decimal? ConsAmt
        {
            get
            {
                return this._consAmt;
            }
            set
            {
                // ConsAmt is not derived from ApprovedPriceAmount or any other member here; each
                // amount holds exactly what was assigned.
                if ((this._consAmt != value))
                {
                    this.RaiseDataMemberChanging("ConsAmt");
                    this.ValidateProperty("ConsAmt", value);
                    this._consAmt = value;
                    this.RaiseDataMemberChanged("ConsAmt");
                }
            }
        }
        private decimal? _consAmt;

        /// <summary>
        /// Gets or sets the 'DataSourceType' value.
        /// </summary>
        [DataMember()]
        public int? DataSourceType
        {
            get
            {
                return this._dataSourceType;
            }
            set
            {
                // DataSourceType and InvoiceType are plain nullable ints with no range annotation.
                // This setter accepts any number or null.
                if ((this._dataSourceType != value))
                {
                    this.RaiseDataMemberChanging("DataSourceType");
                    this.ValidateProperty("DataSourceType", value);
                    this._dataSourceType = value;
                    this.RaiseDataMemberChanged("DataSourceType");
                }
            }
        }
        private int? _dataSourceType;

        /// <summary>
        /// Gets or sets the 'InvoiceType' value.
        /// </summary>
        [DataMember()]
        public int? InvoiceType
        {
            get
            {
                return this._invoiceType;
            }
            set
            {
                if ((this._invoiceType != value))
                {
                    this.RaiseDataMemberChanging("InvoiceType");
                    this.ValidateProperty("InvoiceType", value);
                    this._invoiceType = value;
                    this.RaiseDataMemberChanged("InvoiceType");
                }
            }
        }
        private int? _invoiceType;

        /// <summary>
        /// Gets or sets the 'JobEndDate' value.
        /// </summary>
        [DataMember()]
        public DateTime? JobEndDate
        {
            get
            {
                return this._jobEndDate;
            }
            set
            {
                // Nullable DateTime comparison is lifted and compares ticks, ignoring Kind. Null
                // to a date is a change; the same ticks with a different Kind is not.
                if ((this._jobEndDate != value))
                {
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                }
            }
        }
        private DateTime? _jobEndDate;

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // The key setter skips the changing/changed pair, so assigning JobId is not
                // tracked as an edit. Editable(false, AllowInitialValue=true) permits only the
                // initial assignment, and RoundtripOriginal sends the original key back with
                // changes.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        private int? _jobId;

        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // JobName and ProjectName have no length or Required annotation, so null, empty
                // and long strings all pass this setter.
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        private string _jobName;

        /// <summary>
        /// Gets or sets the 'JobStatusId' value.
        /// </summary>
        [DataMember()]
        public int? JobStatusId
        {
            get
            {
                return this._jobStatusId;
            }
            set
            {
                if ((this._jobStatusId != value))
                {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        private int? _jobStatusId;

        /// <summary>
        /// Gets or sets the 'ProjectName' value.
        /// </summary>
        [DataMember()]
        public string ProjectName
        {
            get
            {
                return this._projectName;
            }
            set
            {
                if ((this._projectName != value))
                {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }
        private string _projectName;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Boxing an int? that holds no value yields null, so a row with no JobId reports a
            // null identity. Rows holding the same JobId report equal identities.
            return this._jobId;
        }
    }
}
