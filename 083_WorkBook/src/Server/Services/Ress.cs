namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    #region Entities

    /// <summary>
    /// Ress entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class Ress : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private string _resInitials;
        private bool _ressAktiv;
        private int _ressID;
        private string _ressNavn;
        private short _ressTypeID;
        private Nullable<int> _userAcountType;
        private string _userLogin;
        private string _userPW;

        public override string ToString() 
        {
        // RessNavn is Required, but it is null until set. While it is null this returns
        // an empty string.
        return RessNavn ?? string.Empty;
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once default values have
        /// been set.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the ResInitials property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnResInitialsChanging(string value);

        /// <summary>
        /// This method is invoked from the ResInitials property setter.
        /// </summary>
        partial void OnResInitialsChanged();

        /// <summary>
        /// This method is invoked from the RessAktiv property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRessAktivChanging(bool value);

        /// <summary>
        /// This method is invoked from the RessAktiv property setter.
        /// </summary>
        partial void OnRessAktivChanged();

        /// <summary>
        /// This method is invoked from the RessID property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRessIDChanging(int value);

        /// <summary>
        /// This method is invoked from the RessID property setter.
        /// </summary>
        partial void OnRessIDChanged();

        /// <summary>
        /// This method is invoked from the RessNavn property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRessNavnChanging(string value);

        /// <summary>
        /// This method is invoked from the RessNavn property setter.
        /// </summary>
        partial void OnRessNavnChanged();

        /// <summary>
        /// This method is invoked from the RessTypeID property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRessTypeIDChanging(short value);

        /// <summary>
        /// This method is invoked from the RessTypeID property setter.
        /// </summary>
        partial void OnRessTypeIDChanged();

        /// <summary>
        /// This method is invoked from the UserAcountType property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnUserAcountTypeChanging(Nullable<int> value);

        /// <summary>
        /// This method is invoked from the UserAcountType property setter.
        /// </summary>
        partial void OnUserAcountTypeChanged();

        /// <summary>
        /// This method is invoked from the UserLogin property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnUserLoginChanging(string value);

        /// <summary>
        /// This method is invoked from the UserLogin property setter.
        /// </summary>
        partial void OnUserLoginChanged();

        /// <summary>
        /// This method is invoked from the UserPW property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnUserPWChanging(string value);

        /// <summary>
        /// This method is invoked from the UserPW property setter.
        /// </summary>
        partial void OnUserPWChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Ress"/> class.
        /// </summary>
        public Ress()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(5)]
        [DataMember()]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                // This is the pattern every member follows. An equal value returns early.
                // Otherwise the order is Changing hook, change tracking, validation, assignment,
                // notification and Changed hook.
                if ((this._resInitials != value))
                {
                    this.OnResInitialsChanging(value);
                    this.RaiseDataMemberChanging("ResInitials");
                    // StringLength(5) applies without Required, so null and empty initials pass
                    // validation.
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                    this.OnResInitialsChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                // No Ress member carries ConcurrencyCheck, so none takes part in the concurrency
                // comparison on update. RoundtripOriginal still sends the original values back.
                if ((this._ressAktiv != value))
                {
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // RessID is the key. Editable(false, AllowInitialValue=true) allows it only as an
                // initial value. It is raised through RaisePropertyChanged without data member
                // change tracking.
                if ((this._ressID != value))
                {
                    this.OnRessIDChanging(value);
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [DataMember()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    // Required and StringLength(255) reject null, an empty string by default, and
                    // names longer than 255 characters.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                // As a short, RessTypeID stays within -32768 to 32767. A wider value must be
                // converted by the caller first, and that conversion can overflow.
                if ((this._ressTypeID != value))
                {
                    this.OnRessTypeIDChanging(value);
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // Under Nullable comparison, null to null counts as equal and returns early. Null
                // to 0 counts as a change, so clearing a 0 to null runs validation and notifies.
                if ((this._userAcountType != value))
                {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UserLogin' value.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(50)]
        [DataMember()]
        public string UserLogin
        {
            get
            {
                return this._userLogin;
            }
            set
            {
                if ((this._userLogin != value))
                {
                    this.OnUserLoginChanging(value);
                    this.RaiseDataMemberChanging("UserLogin");
                    // Up to 50 characters. This member is not Required, so null passes.
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                    this.OnUserLoginChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UserPW' value.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(50)]
        [DataMember()]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                if ((this._userPW != value))
                {
                    this.OnUserPWChanging(value);
                    this.RaiseDataMemberChanging("UserPW");
                    // Up to 50 characters and not Required. As with every Ress member,
                    // RoundtripOriginal returns the previous value with an update.
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                    this.OnUserPWChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the <see cref="Ress"/> instance to uniquely identify it.
        /// </summary>
        /// <returns>An instance of <see cref="Object"/> containing the key properties of this entity.</returns>
        public override object GetIdentity()
        {
            // Identity is RessID alone. A new instance has identity 0 until an ID is set.
            return this._ressID;
        }
    }
    #endregion Entities
}
