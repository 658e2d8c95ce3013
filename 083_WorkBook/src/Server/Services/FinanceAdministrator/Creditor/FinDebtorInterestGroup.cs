namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed partial class FinDebtorInterestGroup : Entity
    {
        /// <summary>
        /// Both amounts are nullable and unbounded, so null, zero and negative values all pass
        /// validation.
        /// </summary>
        private decimal? _accrualOfInterestYearPercent;
        private int _interestGroupId;
        private decimal? _reminderChargeAmount;
        private string _title;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinDebtorInterestGroup()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccrualOfInterestYearPercent' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AccrualOfInterestYearPercent
        {
            get
            {
                return this._accrualOfInterestYearPercent;
            }
            set
            {
                // A nullable decimal compares by value, so 5.0 and 5.00 count as equal, and
                // setting one over the other raises no change.
                if ((this._accrualOfInterestYearPercent != value))
                {
                    this.OnAccrualOfInterestYearPercentChanging(value);
                    this.RaiseDataMemberChanging("AccrualOfInterestYearPercent");
                    this.ValidateProperty("AccrualOfInterestYearPercent", value);
                    this._accrualOfInterestYearPercent = value;
                    this.RaiseDataMemberChanged("AccrualOfInterestYearPercent");
                    this.OnAccrualOfInterestYearPercentChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InterestGroupId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InterestGroupId
        {
            get
            {
                return this._interestGroupId;
            }
            set
            {
                if ((this._interestGroupId != value))
                {
                    // InterestGroupId is editable only as an initial value and has no
                    // database-generated attribute, so the id is expected to be supplied.
                    this.ValidateProperty("InterestGroupId", value);
                    this._interestGroupId = value;
                    this.RaisePropertyChanged("InterestGroupId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReminderChargeAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ReminderChargeAmount
        {
            get
            {
                return this._reminderChargeAmount;
            }
            set
            {
                if ((this._reminderChargeAmount != value))
                {
                    this.OnReminderChargeAmountChanging(value);
                    this.RaiseDataMemberChanging("ReminderChargeAmount");
                    this.ValidateProperty("ReminderChargeAmount", value);
                    this._reminderChargeAmount = value;
                    this.RaiseDataMemberChanged("ReminderChargeAmount");
                    this.OnReminderChargeAmountChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // Required and StringLength(100) apply, so a null, empty or overlong title
                    // fails.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked when the value of the AccrualOfInterestYearPercent property is changing.
        /// </summary>
        partial void OnAccrualOfInterestYearPercentChanging(decimal? value);

        /// <summary>
        /// This method is invoked after the value of the AccrualOfInterestYearPercent property has changed.
        /// </summary>
        partial void OnAccrualOfInterestYearPercentChanged();

        /// <summary>
        /// This method is invoked when the value of the ReminderChargeAmount property is changing.
        /// </summary>
        partial void OnReminderChargeAmountChanging(decimal? value);

        /// <summary>
        /// This method is invoked after the value of the ReminderChargeAmount property has changed.
        /// </summary>
        partial void OnReminderChargeAmountChanged();

        /// <summary>
        /// This method is invoked when the value of the Title property is changing.
        /// </summary>
        partial void OnTitleChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the Title property has changed.
        /// </summary>
        partial void OnTitleChanged();
        #endregion
        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance.
        /// </summary>
        /// <returns>
        /// A value that uniquely identifies the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is InterestGroupId.
            return this._interestGroupId;
        }
        #endregion
        #region object overrides

        /// <summary>
        /// Returns a human-readable representation of this object.
        /// </summary>
        /// <returns>
        /// A human-readable representation of this object.
        /// </returns>
        public override string ToString()
        {
            // Returns Title as it is, even when it is null.
            return Title;
        }
        #endregion
    }
}
