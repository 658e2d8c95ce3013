namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    #region Entities

    /// <summary>
    /// JobAdministrationFee entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class JobAdministrationFee : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private int _indexNo;
        private string _matDesc;
        private int _matID;

        public override string ToString() 
        {
        // MatDesc is Required, but it is null until set. While it is null this returns
        // an empty string.
        return MatDesc ?? string.Empty;
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once default values have
        /// been set.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the IndexNo property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIndexNoChanging(int value);

        /// <summary>
        /// This method is invoked from the IndexNo property setter.
        /// </summary>
        partial void OnIndexNoChanged();

        /// <summary>
        /// This method is invoked from the MatDesc property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnMatDescChanging(string value);

        /// <summary>
        /// This method is invoked from the MatDesc property setter.
        /// </summary>
        partial void OnMatDescChanged();

        /// <summary>
        /// This method is invoked from the MatID property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnMatIDChanging(int value);

        /// <summary>
        /// This method is invoked from the MatID property setter.
        /// </summary>
        partial void OnMatIDChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobAdministrationFee"/> class.
        /// </summary>
        public JobAdministrationFee()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'IndexNo' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                // IndexNo has no range attribute, so any int, including a negative one, passes
                // validation.
                if ((this._indexNo != value))
                {
                    this.OnIndexNoChanging(value);
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                    this.OnIndexNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatDesc' value.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string MatDesc
        {
            get
            {
                return this._matDesc;
            }
            set
            {
                if ((this._matDesc != value))
                {
                    // Required fails validation for null and, by default, for an empty string. No
                    // StringLength applies, so there is no length limit.
                    this.OnMatDescChanging(value);
                    this.RaiseDataMemberChanging("MatDesc");
                    this.ValidateProperty("MatDesc", value);
                    this._matDesc = value;
                    this.RaiseDataMemberChanged("MatDesc");
                    this.OnMatDescChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatID' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    // MatID is the key. Editable(false, AllowInitialValue=true) lets it be set
                    // only as an initial value, and it is raised without data member change
                    // tracking.
                    this.OnMatIDChanging(value);
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                    this.OnMatIDChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the <see cref="JobAdministrationFee"/> instance to uniquely identify it.
        /// </summary>
        /// <returns>An instance of <see cref="Object"/> containing the key properties of this entity.</returns>
        public override object GetIdentity()
        {
            // Identity is MatID alone. A new instance has identity 0 until an ID is set.
            return this._matID;
        }
    }
    #endregion Entities
}
