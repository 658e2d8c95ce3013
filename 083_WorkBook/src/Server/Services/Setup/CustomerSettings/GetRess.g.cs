namespace WorkBook.Server.Services.Setup.CustomerSettings {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings" +
        "")]
    public sealed partial class Ress : Entity {
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private bool _userAccess;
        
        public Ress() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAccess' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool UserAccess {
            get {
                return this._userAccess;
            }
            set {
                if ((this._userAccess != value)) {
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'Ress' object.
        /// </summary>
        /// <returns>An object instance that represents the key of the current <see cref="WorkBook.Server.Services.Setup.CustomerSettings.Ress"/>.</returns>
        public override object GetIdentity() {
            return this._ressID;
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnRessAktivChanging(bool value);
        partial void OnRessAktivChanged();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        partial void OnRessTypeIDChanging(short value);
        partial void OnRessTypeIDChanged();
        partial void OnUserAccessChanging(bool value);
        partial void OnUserAccessChanged();
        #endregion
    }
}
