/*
 * Holds one material or expense row, keyed by JobMatExpId, as a client-side tracked entity
 * carrying text fields, a date, a quantity and two totals. Each data setter runs the same sequence
 * as in JobAdjustmentDetail: it skips if unchanged, announces the change, validates, stores, and
 * announces completion. The key setter is shorter and raises only a property-changed notification,
 * and GetIdentity returns the key so the entity container can match instances. Every member is
 * marked for concurrency checking and original-value round-tripping, so the loaded values go back
 * to the server alongside any edits.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'JobMatExpForApproval' domain class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class JobMatExpForApproval : Entity
    {
        /// <summary>
        /// Backing fields; JobMatExpIdField starts at 0 on a new instance and is the value
        /// GetIdentity returns.
        /// </summary>
        private string ActivityTextField;
        private decimal? CostTotalField;
        private string CustNameField;
        private string EmpNameField;
        private int JobMatExpIdField;
        private string JobTextField;
        private DateTime? MatDateField;
        private string MaterialTextField;
        private decimal? QtyField;
        private decimal? SaleTotalField;

        #region Properties
        /// <summary>
        /// Gets or sets the 'ActivityText' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string ActivityText
        {
            get
            {
                return this.ActivityTextField;
            }
            set
            {
                // String comparison is ordinal, so "Paint" to "paint" counts as a change and
                // raises the full sequence, while null to null does not.
                if ((this.ActivityTextField != value))
                {
                    // The steps run as announce, validate, store, announce, so a value that fails
                    // validation leaves ActivityTextField as it was and raises no changed
                    // notification.
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this.ActivityTextField = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CostTotal' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? CostTotal
        {
            get
            {
                return this.CostTotalField;
            }
            set
            {
                // decimal? comparison: null to 0 is a change, but 2.0 to 2.00 is not, because
                // decimal equality ignores trailing zeros.
                if ((this.CostTotalField != value))
                {
                    this.RaiseDataMemberChanging("CostTotal");
                    this.ValidateProperty("CostTotal", value);
                    this.CostTotalField = value;
                    this.RaiseDataMemberChanged("CostTotal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string CustName
        {
            get
            {
                return this.CustNameField;
            }
            set
            {
                if ((this.CustNameField != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // No string here carries a StringLength mark, unlike CurrencyCode and
                    // ExpTypeDescr in JobAdjustmentDetail, so validation places no length limit on
                    // CustName.
                    this.ValidateProperty("CustName", value);
                    this.CustNameField = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string EmpName
        {
            get
            {
                return this.EmpNameField;
            }
            set
            {
                if ((this.EmpNameField != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    // The name string must match the property, EmpName here, or bindings listening
                    // for it miss the change.
                    this.EmpNameField = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobMatExpId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JobMatExpId
        {
            get
            {
                return this.JobMatExpIdField;
            }
            set
            {
                // Key setter: it makes no data-member changing or changed calls, only validation
                // and RaisePropertyChanged; Editable(false, AllowInitialValue = true) lets the
                // first assignment through and marks the key as not editable afterwards.
                if ((this.JobMatExpIdField != value))
                {
                    this.ValidateProperty("JobMatExpId", value);
                    this.JobMatExpIdField = value;
                    this.RaisePropertyChanged("JobMatExpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string JobText
        {
            get
            {
                return this.JobTextField;
            }
            set
            {
                if ((this.JobTextField != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this.JobTextField = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatDate' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? MatDate
        {
            get
            {
                return this.MatDateField;
            }
            set
            {
                // DateTime? equality ignores Kind and compares ticks, so reassigning the same
                // instant with a different Kind raises nothing.
                if ((this.MatDateField != value))
                {
                    this.RaiseDataMemberChanging("MatDate");
                    this.ValidateProperty("MatDate", value);
                    this.MatDateField = value;
                    this.RaiseDataMemberChanged("MatDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MaterialText' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string MaterialText
        {
            get
            {
                return this.MaterialTextField;
            }
            set
            {
                if ((this.MaterialTextField != value))
                {
                    this.RaiseDataMemberChanging("MaterialText");
                    this.ValidateProperty("MaterialText", value);
                    this.MaterialTextField = value;
                    this.RaiseDataMemberChanged("MaterialText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Qty' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public decimal? Qty
        {
            get
            {
                return this.QtyField;
            }
            set
            {
                // Qty carries DatabaseGenerated(Computed), marking it as produced by the database,
                // yet its setter uses the same tracked path as the other members, so client code
                // can still assign it.
                if ((this.QtyField != value))
                {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this.QtyField = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SaleTotal' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? SaleTotal
        {
            get
            {
                return this.SaleTotalField;
            }
            set
            {
                // SaleTotal and CostTotal are independent, and nothing here derives either one
                // from Qty or from the other, so a margin such as 150 - 100 = 50 must be computed
                // by the caller.
                if ((this.SaleTotalField != value))
                {
                    this.RaiseDataMemberChanging("SaleTotal");
                    this.ValidateProperty("SaleTotal", value);
                    this.SaleTotalField = value;
                    this.RaiseDataMemberChanged("SaleTotal");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the key boxed as object; the entity container compares these values, so two rows
        /// with JobMatExpId 42 map to one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this.JobMatExpIdField;
        }
    }
}
