namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;


    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r")]
    public sealed partial class FinProjectPosting : Entity
    {
        private string _accDesc;
        private int? _accNo;
        private string _accTypeDescr;
        private decimal _amount;

        /// <summary>
        /// Initializes a new instance of the <see cref="FinProjectPosting"/> class.
        /// </summary>
        public FinProjectPosting()
        {
            // OnCreated runs before any deserialized values are assigned.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // The Required, ConcurrencyCheck and RoundtripOriginal attributes mean this value
                // is validated and its original is sent back with updates.
                if ((this._accDesc != value))
                {
                    this.OnAccDescChanging(value);
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation applies Required here, so a null or empty AccDesc is reported as
                    // invalid before it is stored.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                    this.OnAccDescChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int? AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    // AccNo is a nullable key and is non-editable after its initial value. Like
                    // NodeId, it raises a plain property change with no DataMember snapshot.
                    this.OnAccNoChanging(value);
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaisePropertyChanged("AccNo");
                    this.OnAccNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccTypeDescr' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccTypeDescr
        {
            get
            {
                return this._accTypeDescr;
            }
            set
            {
                // AccTypeDescr follows the same Required rule as AccDesc. Its original value
                // travels with updates for the concurrency check.
                if ((this._accTypeDescr != value))
                {
                    this.OnAccTypeDescrChanging(value);
                    this.RaiseDataMemberChanging("AccTypeDescr");
                    this.ValidateProperty("AccTypeDescr", value);
                    this._accTypeDescr = value;
                    this.RaiseDataMemberChanged("AccTypeDescr");
                    this.OnAccTypeDescrChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal comparison is by value, so 1.0m and 1.00m are equal and skip the update.
                if ((this._amount != value))
                {
                    this.OnAmountChanging(value);
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AccDesc"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAccDescChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AccDesc"/> property has changed.
        /// </summary>
        partial void OnAccDescChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AccNo"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAccNoChanging(int? value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AccNo"/> property has changed.
        /// </summary>
        partial void OnAccNoChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AccTypeDescr"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAccTypeDescrChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AccTypeDescr"/> property has changed.
        /// </summary>
        partial void OnAccTypeDescrChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="Amount"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAmountChanging(decimal value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="Amount"/> property has changed.
        /// </summary>
        partial void OnAmountChanged();

        #endregion

        #region IEntityWithKey

        /// <summary>
        /// Gets the unique identity of this 'FinProjectPosting' instance.
        /// </summary>
        /// <returns>An object containing the unique identity value of this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed int?. An AccNo without a value yields a null identity, so
            // it should be set before the entity is attached.
            return this._accNo;
        }

        #endregion
    }
}
