namespace WorkBook.Server.Services.TimeAndExpense
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;

    /// <summary>
    /// The 'Activity' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class Activity : Entity
    {

        /// <summary>
        /// Creates a new <see cref="Activity"/> instance.
        /// </summary>
        public Activity()
        {
            // OnCreated runs with AID at 0 and every flag false, so any non-default initial value
            // has to be set there or by the caller.
            this.OnCreated();
        }
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.OnActTxtChanging(value);
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }
        private string _actTxt;
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // AID is the key and cannot be edited after its initial value, so this setter is
                // meant to run once per instance.
                if ((this._aid != value))
                {
                    this.OnAIDChanging(value);
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Only a property change is raised for the key, so setting it does not count
                    // as a tracked modification.
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        private int _aid;
        /// <summary>
        /// Gets or sets the 'AllowExpReg' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowExpReg
        {
            get
            {
                return this._allowExpReg;
            }
            set
            {
                if ((this._allowExpReg != value))
                {
                    this.OnAllowExpRegChanging(value);
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                    this.OnAllowExpRegChanged();
                }
            }
        }
        private bool _allowExpReg;
        /// <summary>
        /// Gets or sets the 'AllowTimeReg' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                if ((this._allowTimeReg != value))
                {
                    this.OnAllowTimeRegChanging(value);
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                    this.OnAllowTimeRegChanged();
                }
            }
        }
        private bool _allowTimeReg;
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the AID value itself; two unsaved activities both at 0 share the
            // same identity.
            return this._aid;
        }


        /// <summary>
        /// Returns a textual representation for this entity instance.
        /// </summary>
        /// <returns>The textual representation of this entity instance.</returns>
        public override string ToString()
        {
            // Output takes the form "AID - ActTxt", for example "12 - Design"; a null ActTxt
            // yields "12 - " with nothing after the dash.
            return this.AID + " - " + this.ActTxt;
        }


        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the ActTxt property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnActTxtChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the ActTxt property has changed.
        /// </summary>
        partial void OnActTxtChanged();

        /// <summary>
        /// This method is invoked before the value of the AID property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAIDChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the AID property has changed.
        /// </summary>
        partial void OnAIDChanged();

        /// <summary>
        /// This method is invoked before the value of the AllowExpReg property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAllowExpRegChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the AllowExpReg property has changed.
        /// </summary>
        partial void OnAllowExpRegChanged();

        /// <summary>
        /// This method is invoked before the value of the AllowTimeReg property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAllowTimeRegChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the AllowTimeReg property has changed.
        /// </summary>
        partial void OnAllowTimeRegChanged();

        /// <summary>
        /// This method is invoked before the value of the IsActive property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsActiveChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the IsActive property has changed.
        /// </summary>
        partial void OnIsActiveChanged();
        #endregion
    }
}
