namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    #region Entities

    /// <summary>
    /// SysLand entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class SysLand : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Aktiv is stored as an int, not a bool, and no range attribute limits it, so any int
        /// passes validation.
        /// </summary>
        private int _aktiv;
        private string _landeKode;
        private string _landeKode3Bogstaver;
        private string _landeNavn;

        public override string ToString() 
        {
        // LandeNavn is Required, but it is null until set. While it is null this returns
        // an empty string.
        return LandeNavn ?? string.Empty;
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once default values have
        /// been set.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the Aktiv property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAktivChanging(int value);

        /// <summary>
        /// This method is invoked from the Aktiv property setter.
        /// </summary>
        partial void OnAktivChanged();

        /// <summary>
        /// This method is invoked from the LandeKode property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnLandeKodeChanging(string value);

        /// <summary>
        /// This method is invoked from the LandeKode property setter.
        /// </summary>
        partial void OnLandeKodeChanged();

        /// <summary>
        /// This method is invoked from the LandeKode3Bogstaver property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnLandeKode3BogstaverChanging(string value);

        /// <summary>
        /// This method is invoked from the LandeKode3Bogstaver property setter.
        /// </summary>
        partial void OnLandeKode3BogstaverChanged();

        /// <summary>
        /// This method is invoked from the LandeNavn property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnLandeNavnChanging(string value);

        /// <summary>
        /// This method is invoked from the LandeNavn property setter.
        /// </summary>
        partial void OnLandeNavnChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SysLand"/> class.
        /// </summary>
        public SysLand()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Aktiv' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int Aktiv
        {
            get
            {
                return this._aktiv;
            }
            set
            {
                if ((this._aktiv != value))
                {
                    this.OnAktivChanging(value);
                    this.RaiseDataMemberChanging("Aktiv");
                    this.ValidateProperty("Aktiv", value);
                    this._aktiv = value;
                    this.RaiseDataMemberChanged("Aktiv");
                    this.OnAktivChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LandeKode' value.
        /// </summary>
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public string LandeKode
        {
            get
            {
                return this._landeKode;
            }
            set
            {
                // The string != compares contents, so assigning an equal string from another
                // instance changes nothing and raises no notification.
                if ((this._landeKode != value))
                {
                    // This key member is validated and raised through RaisePropertyChanged only,
                    // without the data member change calls. Editable(false,
                    // AllowInitialValue=true) allows only an initial value.
                    this.OnLandeKodeChanging(value);
                    // Required and StringLength(10) apply here, so null or a code longer than ten
                    // characters fails.
                    this.ValidateProperty("LandeKode", value);
                    this._landeKode = value;
                    this.RaisePropertyChanged("LandeKode");
                    this.OnLandeKodeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LandeKode3Bogstaver' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        [DataMember()]
        public string LandeKode3Bogstaver
        {
            get
            {
                return this._landeKode3Bogstaver;
            }
            set
            {
                if ((this._landeKode3Bogstaver != value))
                {
                    this.OnLandeKode3BogstaverChanging(value);
                    this.RaiseDataMemberChanging("LandeKode3Bogstaver");
                    // Up to five characters. This member is not Required, so null passes.
                    this.ValidateProperty("LandeKode3Bogstaver", value);
                    this._landeKode3Bogstaver = value;
                    this.RaiseDataMemberChanged("LandeKode3Bogstaver");
                    this.OnLandeKode3BogstaverChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LandeNavn' value.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [DataMember()]
        public string LandeNavn
        {
            get
            {
                return this._landeNavn;
            }
            set
            {
                if ((this._landeNavn != value))
                {
                    this.OnLandeNavnChanging(value);
                    this.RaiseDataMemberChanging("LandeNavn");
                    // Required plus StringLength(255) means that null, an empty string by default,
                    // and strings over 255 characters all fail validation.
                    this.ValidateProperty("LandeNavn", value);
                    this._landeNavn = value;
                    this.RaiseDataMemberChanged("LandeNavn");
                    this.OnLandeNavnChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the <see cref="SysLand"/> instance to uniquely identify it.
        /// </summary>
        /// <returns>An instance of <see cref="Object"/> containing the key properties of this entity.</returns>
        public override object GetIdentity()
        {
            // Identity is the LandeKode string. A new instance has a null identity until LandeKode
            // is set.
            return this._landeKode;
        }
    }
    #endregion Entities
}
