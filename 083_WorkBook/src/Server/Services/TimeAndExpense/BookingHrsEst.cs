namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;

    /// <summary>
    /// The 'BookingHrsEst' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class BookingHrsEst : Entity
    {

        /// <summary>
        /// Creates a new <see cref="BookingHrsEst"/> instance.
        /// </summary>
        public BookingHrsEst()
        {
            // OnCreated sees Hrs and TotalTimeReg at 0 and the nullable hours at null.
            this.OnCreated();
        }
        /// <summary>
        /// Gets or sets the 'Hrs' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                // Decimal equality ignores scale, so changing 8.0 to 8.00 counts as the same value
                // and raises nothing.
                if ((this._hrs != value))
                {
                    this.OnHrsChanging(value);
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                    this.OnHrsChanged();
                }
            }
        }
        private decimal _hrs;
        /// <summary>
        /// Gets or sets the 'HrsEstRem' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> HrsEstRem
        {
            get
            {
                return this._hrsEstRem;
            }
            set
            {
                // A null HrsEstRem differs from 0, so changing null to 0 is tracked as a
                // modification.
                if ((this._hrsEstRem != value))
                {
                    this.OnHrsEstRemChanging(value);
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                    this.OnHrsEstRemChanged();
                }
            }
        }
        private Nullable<decimal> _hrsEstRem;
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // RecId is the key, editable only at initialization and supplied by the server as
                // an identity, so it is 0 on new records.
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Only a property change is raised; the key write itself does not dirty the
                    // entity.
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        private int _recId;
        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // RegHrs is nullable while TotalTimeReg is not, so "no registered hours" (null)
                // stays distinct from a registered total of 0.
                if ((this._regHrs != value))
                {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }
        private Nullable<decimal> _regHrs;
        /// <summary>
        /// Gets or sets the 'TotalTimeReg' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal TotalTimeReg
        {
            get
            {
                return this._totalTimeReg;
            }
            set
            {
                if ((this._totalTimeReg != value))
                {
                    this.OnTotalTimeRegChanging(value);
                    this.RaiseDataMemberChanging("TotalTimeReg");
                    this.ValidateProperty("TotalTimeReg", value);
                    this._totalTimeReg = value;
                    this.RaiseDataMemberChanged("TotalTimeReg");
                    this.OnTotalTimeRegChanged();
                }
            }
        }
        private decimal _totalTimeReg;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is RecId, so new unsaved records all share the identity 0 until the
            // server assigns keys.
            return this._recId;
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the Hrs property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnHrsChanging(decimal value);
        /// <summary>
        /// This method is invoked after the value of the Hrs property has changed.
        /// </summary>
        partial void OnHrsChanged();

        /// <summary>
        /// This method is invoked before the value of the HrsEstRem property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnHrsEstRemChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the HrsEstRem property has changed.
        /// </summary>
        partial void OnHrsEstRemChanged();

        /// <summary>
        /// This method is invoked before the value of the RecId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRecIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the RecId property has changed.
        /// </summary>
        partial void OnRecIdChanged();

        /// <summary>
        /// This method is invoked before the value of the RegHrs property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRegHrsChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the RegHrs property has changed.
        /// </summary>
        partial void OnRegHrsChanged();

        /// <summary>
        /// This method is invoked before the value of the TotalTimeReg property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTotalTimeRegChanging(decimal value);
        /// <summary>
        /// This method is invoked after the value of the TotalTimeReg property has changed.
        /// </summary>
        partial void OnTotalTimeRegChanged();
        #endregion
    }
}
