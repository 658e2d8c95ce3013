/*
 * Holds one financial journal row awaiting approval as a client-side entity of the DomainServices
 * client library. It carries company, creator, creation date, currency, debit and credit amounts,
 * and journal name and number, and is keyed by RecordId. Most setters follow one sequence: skip
 * when the value is equal, call a partial Changing hook, announce the change to the Entity base,
 * validate, store, announce completion, then call a partial Changed hook. The ConcurrencyCheck and
 * RoundtripOriginal attributes mark each property so its prior value travels back with an update.
 * GetIdentity hands RecordId to the base as the entity's identity.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'FinJournalForApproval' class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class FinJournalForApproval : Entity
    {
        /// <summary>
        /// Member '_compID'.
        /// </summary>
        private int _compID;

        /// <summary>
        /// Member '_compName'.
        /// </summary>
        private string _compName;

        /// <summary>
        /// Member '_createdByResource'.
        /// </summary>
        private string _createdByResource;

        /// <summary>
        /// Member '_createdDate'.
        /// </summary>
        private System.DateTime _createdDate;

        /// <summary>
        /// Member '_creditAmount'.
        /// </summary>
        private Nullable<decimal> _creditAmount;

        /// <summary>
        /// Member '_currencyCode'.
        /// </summary>
        private string _currencyCode;

        /// <summary>
        /// Member '_debitAmount'.
        /// </summary>
        private Nullable<decimal> _debitAmount;

        /// <summary>
        /// Member '_journName'.
        /// </summary>
        private string _journName;

        /// <summary>
        /// Member '_journNo'.
        /// </summary>
        private int _journNo;

        /// <summary>
        /// Member '_recordId'.
        /// </summary>
        private int _recordId;

        /// <summary>
        /// Initializes a new instance of the <see cref="FinJournalForApproval" /> class.
        /// </summary>
        public FinJournalForApproval()
        {
        }

        /// <summary>
        /// Gets or sets 'CompID'.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompID
        {
            get
            {
                // Getters return the backing field directly; no hooks, validation or notifications
                // run on reads.
                return this._compID;
            }

            set
            {
                // The equality test makes reassigning the current value a no-op, so no hooks,
                // validation or change tracking run and the entity is not marked as edited.
                if ((this._compID != value))
                {
                    // The Changing hook sees the proposed value while the field still holds the
                    // old one; a partial method with no implementation in another part of the
                    // class disappears together with its calls.
                    this.OnCompIDChanging(value);
                    // Raised before validation and assignment so the Entity base can do its
                    // pre-change tracking while the old value is still in place.
                    this.RaiseDataMemberChanging("CompID");
                    // Validation runs against the incoming value before the field is written, so
                    // the property's attribute rules are checked for the value about to be stored.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // Raised only after the field holds the new value, so anything reading the
                    // property in response sees the updated value.
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'CompName'.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        public string CompName
        {
            get
            {
                return this._compName;
            }

            set
            {
                // String comparison here is by value, so assigning an equal string held in a
                // different instance is skipped.
                if ((this._compName != value))
                {
                    this.OnCompNameChanging(value);
                    this.RaiseDataMemberChanging("CompName");
                    // CompName carries Required, which by default rejects null, empty and
                    // whitespace-only strings, so such values fail validation here.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'CreatedByResource'.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string CreatedByResource
        {
            get
            {
                return this._createdByResource;
            }

            set
            {
                if ((this._createdByResource != value))
                {
                    this.OnCreatedByResourceChanging(value);
                    this.RaiseDataMemberChanging("CreatedByResource");
                    // CreatedByResource has no validation attribute, so null or empty values pass
                    // this check.
                    this.ValidateProperty("CreatedByResource", value);
                    this._createdByResource = value;
                    this.RaiseDataMemberChanged("CreatedByResource");
                    this.OnCreatedByResourceChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'CreatedDate'.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginalAttribute()]
        public System.DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }

            set
            {
                // DateTime inequality compares ticks only, so a value naming the same instant with
                // a different Kind is treated as unchanged and not stored.
                if ((this._createdDate != value))
                {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'CreditAmount'.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> CreditAmount
        {
            get
            {
                return this._creditAmount;
            }

            set
            {
                // The lifted nullable comparison treats null and 0m as different, so going from
                // null to 0 runs the full sequence. Decimal equality ignores scale, so replacing
                // 1.0m with 1.00m counts as equal and the stored 1.0m is kept.
                if ((this._creditAmount != value))
                {
                    this.OnCreditAmountChanging(value);
                    this.RaiseDataMemberChanging("CreditAmount");
                    this.ValidateProperty("CreditAmount", value);
                    this._creditAmount = value;
                    this.RaiseDataMemberChanged("CreditAmount");
                    this.OnCreditAmountChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'CurrencyCode'.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }

            set
            {
                if ((this._currencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // CurrencyCode carries no validation attribute either, so clearing it to null
                    // passes this check and is stored.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'DebitAmount'.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> DebitAmount
        {
            get
            {
                return this._debitAmount;
            }

            set
            {
                // Same nullable rules as CreditAmount: null to null is skipped, while null to any
                // number, including zero, is a change.
                if ((this._debitAmount != value))
                {
                    this.OnDebitAmountChanging(value);
                    this.RaiseDataMemberChanging("DebitAmount");
                    this.ValidateProperty("DebitAmount", value);
                    this._debitAmount = value;
                    this.RaiseDataMemberChanged("DebitAmount");
                    this.OnDebitAmountChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'JournName'.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        public string JournName
        {
            get
            {
                return this._journName;
            }

            set
            {
                if ((this._journName != value))
                {
                    this.OnJournNameChanging(value);
                    this.RaiseDataMemberChanging("JournName");
                    // JournName is also Required, so a null or blank journal name fails this
                    // validation just as CompName does.
                    this.ValidateProperty("JournName", value);
                    this._journName = value;
                    this.RaiseDataMemberChanged("JournName");
                    this.OnJournNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'JournNo'.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }

            set
            {
                if ((this._journNo != value))
                {
                    this.OnJournNoChanging(value);
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets 'RecordId'.
        /// </summary>
        [ConcurrencyCheck()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }

            set
            {
                if ((this._recordId != value))
                {
                    // Unlike the other setters, no RaiseDataMemberChanging call precedes
                    // validation, so a key assignment is not announced to the base as a data
                    // member change.
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only a plain property change notification is raised, telling listeners about
                    // the new key without the DataMemberChanged step the other properties use.
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        /* Extensibility Method Definitions */

        partial void OnCompIDChanged();

        /// <summary>
        /// Each property has a Changing hook taking the proposed value and a parameterless Changed
        /// hook. Another part of this partial class can implement them to react before the base is
        /// notified and after the value is stored.
        /// </summary>
        partial void OnCompIDChanging(int value);

        partial void OnCompNameChanged();

        partial void OnCompNameChanging(string value);

        partial void OnCreatedByResourceChanged();

        partial void OnCreatedByResourceChanging(string value);

        partial void OnCreatedDateChanged();

        partial void OnCreatedDateChanging(System.DateTime value);

        partial void OnCreditAmountChanged();

        partial void OnCreditAmountChanging(Nullable<decimal> value);

        partial void OnCurrencyCodeChanged();

        partial void OnCurrencyCodeChanging(string value);

        partial void OnDebitAmountChanged();

        partial void OnDebitAmountChanging(Nullable<decimal> value);

        partial void OnJournNameChanged();

        partial void OnJournNameChanging(string value);

        partial void OnJournNoChanged();

        partial void OnJournNoChanging(int value);

        partial void OnRecordIdChanged();

        /// <summary>
        /// RecordId's hooks wrap a setter that skips the DataMember notifications, so code in them
        /// runs around a key assignment rather than a tracked edit.
        /// </summary>
        partial void OnRecordIdChanging(int value);

        #region Identity
        /// <summary>
        /// Returns the values of this object's key properties.
        /// </summary>
        /// <returns>An object that contains the values of this object's key properties.</returns>
        public override object GetIdentity() {
            // Returning the boxed RecordId makes the key alone decide identity, so two instances
            // with the same RecordId count as the same entity to the base, and an unassigned key
            // reads as 0.
            return RecordId;
        }
        #endregion
    }
}
