namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    #region Entities

    /// <summary>
    /// Lang entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class Lang : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private bool _extUse;
        private bool _isTranslated;
        private string _langName;
        private int _lcid;

        public override string ToString() 
        {
        // LangName is Required and capped at 255 characters. It is null until set, and while it is
        // null this returns an empty string.
        return LangName ?? string.Empty;
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once default values have
        /// been set.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the ExtUse property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExtUseChanging(bool value);

        /// <summary>
        /// This method is invoked from the ExtUse property setter.
        /// </summary>
        partial void OnExtUseChanged();

        /// <summary>
        /// This method is invoked from the IsTranslated property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsTranslatedChanging(bool value);

        /// <summary>
        /// This method is invoked from the IsTranslated property setter.
        /// </summary>
        partial void OnIsTranslatedChanged();

        /// <summary>
        /// This method is invoked from the LangName property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnLangNameChanging(string value);

        /// <summary>
        /// This method is invoked from the LangName property setter.
        /// </summary>
        partial void OnLangNameChanged();

        /// <summary>
        /// This method is invoked from the LCID property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnLCIDChanging(int value);

        /// <summary>
        /// This method is invoked from the LCID property setter.
        /// </summary>
        partial void OnLCIDChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Lang"/> class.
        /// </summary>
        public Lang()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ExtUse' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool ExtUse
        {
            get
            {
                return this._extUse;
            }
            set
            {
                // Only a real change, false to true or back, gets past this check. Reassigning the
                // same flag does not mark the entity modified.
                if ((this._extUse != value))
                {
                    this.OnExtUseChanging(value);
                    // ExtUse and IsTranslated are under ConcurrencyCheck, so their original values
                    // travel back on update and take part in the concurrency comparison.
                    this.RaiseDataMemberChanging("ExtUse");
                    this.ValidateProperty("ExtUse", value);
                    this._extUse = value;
                    this.RaiseDataMemberChanged("ExtUse");
                    this.OnExtUseChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsTranslated' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsTranslated
        {
            get
            {
                return this._isTranslated;
            }
            set
            {
                if ((this._isTranslated != value))
                {
                    this.OnIsTranslatedChanging(value);
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                    this.OnIsTranslatedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LangName' value.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [DataMember()]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                if ((this._langName != value))
                {
                    // The Changing hook runs before validation, so it sees a value that may still
                    // fail Required or StringLength(255).
                    this.OnLangNameChanging(value);
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                // LCID is the key. It is an int with no range attribute, so any value passes
                // validation. Editable(false, AllowInitialValue=true) allows it only as an initial
                // value.
                if ((this._lcid != value))
                {
                    this.OnLCIDChanging(value);
                    // There is no RaiseDataMemberChanging here, unlike the non-key members, so
                    // this change is not tracked as a data member edit.
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the <see cref="Lang"/> instance to uniquely identify it.
        /// </summary>
        /// <returns>An instance of <see cref="Object"/> containing the key properties of this entity.</returns>
        public override object GetIdentity()
        {
            // Identity is LCID alone. A new instance has identity 0 until it is set.
            return this._lcid;
        }
    }
    #endregion Entities
}
