/*
 * Holds one adjustment row on the client as a tracked entity. Each property wraps a private field,
 * and every setter runs the same change pipeline, so the entity's change tracking, validation and
 * property-change notifications stay in step with the stored value. Values arrive by data-contract
 * deserialization and go back through the same contract. The ConcurrencyCheck and
 * RoundtripOriginal marks on every member mean the values as first loaded travel back with an
 * update, not only the edited ones. RecordId is the key and GetIdentity returns it, so the entity
 * container uses it to tell one instance from another.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'JobAdjustmentDetail' domain class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class JobAdjustmentDetail : Entity
    {
        /// <summary>
        /// Backing fields are read by the getters and written only inside the setters, after
        /// validation; GetIdentity reads RecordIdField directly rather than going through the
        /// property.
        /// </summary>
        private decimal? ActualTALRATORField;
        private DateTime? AdjustmentDateField;
        /// <summary>
        /// Non-nullable int fields such as this one, ExpTypeField, JobIdField and RecordIdField
        /// start at 0 on a new instance, so a zero there can mean the value was never assigned.
        /// </summary>
        private int AdjustmentNumberField;
        private decimal? CompletionRateField;
        private string CurrencyCodeField;
        private int? CurrencyIdField;
        private decimal? ExpenseField;
        private decimal? ExpensePartInvoicedField;
        private int ExpTypeField;
        private string ExpTypeDescrField;
        private decimal? InvoicedField;
        private int JobIdField;
        private int? JobReservationIdField;
        private decimal? ManualPreviouslyAdjustmentsField;
        private decimal? NewAdjustmentField;
        private decimal? NewTALRATORField;
        private decimal? PreviouslyAdjustmentsField;
        private decimal? PreviouslyPartielInvoicedField;
        private decimal? PriceField;
        private decimal? Recognised_invoicedField;
        private int RecordIdField;
        private decimal? UnbilledField;

        #region Properties
        /// <summary>
        /// Gets or sets the 'ActualTALRATOR' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? ActualTALRATOR
        {
            // Getters return the field directly with no computation, so reading a property never
            // raises an event.
            get
            {
                return this.ActualTALRATORField;
            }
            set
            {
                // Lifted decimal? inequality treats null against null as equal and null against
                // any number as different, so assigning null twice fires nothing while going from
                // null to 0 does; decimal equality also ignores scale, so replacing 1.5 with 1.50
                // is skipped too.
                if ((this.ActualTALRATORField != value))
                {
                    // Order matters: the changing notice lets change tracking see the member
                    // before it moves, validation runs next so a rejected value never reaches the
                    // field, and the changed notice goes out only once the field holds the new
                    // value.
                    this.RaiseDataMemberChanging("ActualTALRATOR");
                    // ValidateProperty checks the value against this property's annotations; if it
                    // throws, the assignment and the changed notification below are skipped and
                    // the field keeps its old value.
                    this.ValidateProperty("ActualTALRATOR", value);
                    this.ActualTALRATORField = value;
                    this.RaiseDataMemberChanged("ActualTALRATOR");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AdjustmentDate' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? AdjustmentDate
        {
            get
            {
                return this.AdjustmentDateField;
            }
            set
            {
                // DateTime? equality compares ticks only and ignores Kind, so 10:00 local and
                // 10:00 UTC with the same ticks count as equal and raise nothing, while null to
                // any date does raise the full sequence.
                if ((this.AdjustmentDateField != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentDate");
                    this.ValidateProperty("AdjustmentDate", value);
                    this.AdjustmentDateField = value;
                    this.RaiseDataMemberChanged("AdjustmentDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AdjustmentNumber' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int AdjustmentNumber
        {
            get
            {
                return this.AdjustmentNumberField;
            }
            set
            {
                // Plain int comparison: assigning 0 to a fresh instance is not a change, because
                // the field already holds 0, so no notification is raised.
                if ((this.AdjustmentNumberField != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentNumber");
                    this.ValidateProperty("AdjustmentNumber", value);
                    this.AdjustmentNumberField = value;
                    this.RaiseDataMemberChanged("AdjustmentNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompletionRate' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? CompletionRate
        {
            get
            {
                return this.CompletionRateField;
            }
            set
            {
                // The setter places no range limit on CompletionRate, so any decimal, negative
                // ones included, is stored if validation passes.
                if ((this.CompletionRateField != value))
                {
                    this.RaiseDataMemberChanging("CompletionRate");
                    this.ValidateProperty("CompletionRate", value);
                    this.CompletionRateField = value;
                    this.RaiseDataMemberChanged("CompletionRate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(25)]
        public string CurrencyCode
        {
            get
            {
                return this.CurrencyCodeField;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, so changing only the letter
                // case, for example "abc" to "ABC", counts as a change, while an equal string held
                // in a different instance does not.
                if ((this.CurrencyCodeField != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // The StringLength(25) mark applies here: a 26-character value fails this
                    // check and is never stored, while null passes because the length rule does
                    // not treat null as too long.
                    this.ValidateProperty("CurrencyCode", value);
                    this.CurrencyCodeField = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? CurrencyId
        {
            get
            {
                return this.CurrencyIdField;
            }
            set
            {
                // int? comparison: null and 0 differ, so clearing the value from 0 to null raises
                // the changing, validation and changed steps in turn.
                if ((this.CurrencyIdField != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this.CurrencyIdField = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Expense' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Expense
        {
            get
            {
                return this.ExpenseField;
            }
            set
            {
                // Setting Expense alone does not touch ExpensePartInvoiced, Invoiced or Unbilled;
                // each member is stored independently, and nothing in this class recomputes one
                // from another.
                if ((this.ExpenseField != value))
                {
                    this.RaiseDataMemberChanging("Expense");
                    this.ValidateProperty("Expense", value);
                    this.ExpenseField = value;
                    this.RaiseDataMemberChanged("Expense");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExpensePartInvoiced' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? ExpensePartInvoiced
        {
            get
            {
                return this.ExpensePartInvoicedField;
            }
            set
            {
                if ((this.ExpensePartInvoicedField != value))
                {
                    this.RaiseDataMemberChanging("ExpensePartInvoiced");
                    this.ValidateProperty("ExpensePartInvoiced", value);
                    this.ExpensePartInvoicedField = value;
                    this.RaiseDataMemberChanged("ExpensePartInvoiced");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExpType' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int ExpType
        {
            get
            {
                return this.ExpTypeField;
            }
            set
            {
                // ExpType is a non-nullable int, unlike ExpTypeDescr beside it, so it can never be
                // cleared, only set to another number.
                if ((this.ExpTypeField != value))
                {
                    this.RaiseDataMemberChanging("ExpType");
                    this.ValidateProperty("ExpType", value);
                    this.ExpTypeField = value;
                    this.RaiseDataMemberChanged("ExpType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExpTypeDescr' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(128)]
        public string ExpTypeDescr
        {
            get
            {
                return this.ExpTypeDescrField;
            }
            set
            {
                if ((this.ExpTypeDescrField != value))
                {
                    this.RaiseDataMemberChanging("ExpTypeDescr");
                    // Checked against StringLength(128); this and CurrencyCode are the only two
                    // properties in this class that carry a length rule.
                    this.ValidateProperty("ExpTypeDescr", value);
                    this.ExpTypeDescrField = value;
                    this.RaiseDataMemberChanged("ExpTypeDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Invoiced' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Invoiced
        {
            get
            {
                return this.InvoicedField;
            }
            set
            {
                // Invoiced has no link to Recognised_invoiced or PreviouslyPartielInvoiced in this
                // class, so keeping them consistent is up to the code that assigns them.
                if ((this.InvoicedField != value))
                {
                    this.RaiseDataMemberChanging("Invoiced");
                    this.ValidateProperty("Invoiced", value);
                    this.InvoicedField = value;
                    this.RaiseDataMemberChanged("Invoiced");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JobId
        {
            get
            {
                return this.JobIdField;
            }
            set
            {
                // JobId is a plain data member, not the key, so changing it goes through the
                // tracked path and does not affect GetIdentity.
                if ((this.JobIdField != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this.JobIdField = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobReservationId' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? JobReservationId
        {
            get
            {
                return this.JobReservationIdField;
            }
            set
            {
                // Nullable, unlike JobId, so a row can carry no JobReservationId at all; going
                // from 5 to null is a change and raises the full sequence.
                if ((this.JobReservationIdField != value))
                {
                    this.RaiseDataMemberChanging("JobReservationId");
                    this.ValidateProperty("JobReservationId", value);
                    this.JobReservationIdField = value;
                    this.RaiseDataMemberChanged("JobReservationId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ManualPreviouslyAdjustments' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? ManualPreviouslyAdjustments
        {
            get
            {
                return this.ManualPreviouslyAdjustmentsField;
            }
            set
            {
                if ((this.ManualPreviouslyAdjustmentsField != value))
                {
                    this.RaiseDataMemberChanging("ManualPreviouslyAdjustments");
                    this.ValidateProperty("ManualPreviouslyAdjustments", value);
                    this.ManualPreviouslyAdjustmentsField = value;
                    this.RaiseDataMemberChanged("ManualPreviouslyAdjustments");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'NewAdjustment' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? NewAdjustment
        {
            get
            {
                return this.NewAdjustmentField;
            }
            set
            {
                if ((this.NewAdjustmentField != value))
                {
                    this.RaiseDataMemberChanging("NewAdjustment");
                    this.ValidateProperty("NewAdjustment", value);
                    // The field changes only after validation succeeds, so a handler on the
                    // changing notification still reads the previous NewAdjustment.
                    this.NewAdjustmentField = value;
                    this.RaiseDataMemberChanged("NewAdjustment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'NewTALRATOR' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? NewTALRATOR
        {
            get
            {
                return this.NewTALRATORField;
            }
            set
            {
                if ((this.NewTALRATORField != value))
                {
                    this.RaiseDataMemberChanging("NewTALRATOR");
                    this.ValidateProperty("NewTALRATOR", value);
                    // Assigning NewTALRATOR does not alter ActualTALRATOR; the two are separate
                    // tracked members with separate original values.
                    this.NewTALRATORField = value;
                    this.RaiseDataMemberChanged("NewTALRATOR");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PreviouslyAdjustments' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? PreviouslyAdjustments
        {
            get
            {
                return this.PreviouslyAdjustmentsField;
            }
            set
            {
                if ((this.PreviouslyAdjustmentsField != value))
                {
                    this.RaiseDataMemberChanging("PreviouslyAdjustments");
                    this.ValidateProperty("PreviouslyAdjustments", value);
                    // PreviouslyAdjustments and ManualPreviouslyAdjustments are separate fields,
                    // and neither setter reads or updates the other.
                    this.PreviouslyAdjustmentsField = value;
                    this.RaiseDataMemberChanged("PreviouslyAdjustments");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PreviouslyPartielInvoiced' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? PreviouslyPartielInvoiced
        {
            get
            {
                return this.PreviouslyPartielInvoicedField;
            }
            set
            {
                if ((this.PreviouslyPartielInvoicedField != value))
                {
                    this.RaiseDataMemberChanging("PreviouslyPartielInvoiced");
                    this.ValidateProperty("PreviouslyPartielInvoiced", value);
                    this.PreviouslyPartielInvoicedField = value;
                    this.RaiseDataMemberChanged("PreviouslyPartielInvoiced");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Price' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Price
        {
            get
            {
                return this.PriceField;
            }
            set
            {
                if ((this.PriceField != value))
                {
                    this.RaiseDataMemberChanging("Price");
                    this.ValidateProperty("Price", value);
                    // Price accepts null, and decimal? arithmetic with null yields null rather
                    // than 0, so null times 3 is null for any consumer that multiplies it.
                    this.PriceField = value;
                    this.RaiseDataMemberChanged("Price");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Recognised_invoiced' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Recognised_invoiced
        {
            get
            {
                return this.Recognised_invoicedField;
            }
            set
            {
                if ((this.Recognised_invoicedField != value))
                {
                    this.RaiseDataMemberChanging("Recognised_invoiced");
                    this.ValidateProperty("Recognised_invoiced", value);
                    // The name string passed to each call must match the property's name exactly,
                    // or the notifications go out under a name that bindings do not listen for.
                    this.Recognised_invoicedField = value;
                    this.RaiseDataMemberChanged("Recognised_invoiced");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this.RecordIdField;
            }
            set
            {
                // Key setter: it skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                // raises only RaisePropertyChanged, so a key assignment notifies bindings without
                // going through the data-member tracking the other setters use.
                if ((this.RecordIdField != value))
                {
                    // Validation here includes the Editable(false, AllowInitialValue = true) mark,
                    // which permits an initial value but marks the key as not editable afterwards.
                    this.ValidateProperty("RecordId", value);
                    this.RecordIdField = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Unbilled' value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Unbilled
        {
            get
            {
                return this.UnbilledField;
            }
            set
            {
                if ((this.UnbilledField != value))
                {
                    this.RaiseDataMemberChanging("Unbilled");
                    // This is the last tracked member, and like the others its original value is
                    // round-tripped to the server with an update because of RoundtripOriginal.
                    this.ValidateProperty("Unbilled", value);
                    this.UnbilledField = value;
                    this.RaiseDataMemberChanged("Unbilled");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the key as a boxed int. The entity container matches instances by this value, so
        /// two loaded rows with the same RecordId are treated as one entity, and a new entity not
        /// yet given an id reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this.RecordIdField;
        }
    }
}
