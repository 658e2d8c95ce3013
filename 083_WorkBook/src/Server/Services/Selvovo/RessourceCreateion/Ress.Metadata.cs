/*
 * Client-side RIA Services entity for a resource record, holding a name, initials, an active flag,
 * a type number, an optional account type, a login and a password. Each data property setter does
 * nothing when the value is unchanged; otherwise it raises the changing notification, validates
 * the new value against the property's attributes, stores it and raises the changed notification,
 * in that order. The integer key doubles as the entity identity, and the text form is the name or
 * an empty string.
 */
namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    /// <summary>
    /// The contract namespace becomes part of the serialized member names, so it has to match what
    /// the service sends for these members to deserialize.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed class Ress : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing fields are written only through the property setters below, so edits always pass
        /// the change and validation steps.
        /// </summary>
        private string _resInitials;
        private bool _ressAktiv;
        private int _ressID;
        private string _ressNavn;
        private short _ressTypeID;
        private int? _userAcountType;
        private string _userLogin;
        private string _userPW;

        public Ress() {
        }

        [DataMember()]
        [StringLength(10)]
        [RoundtripOriginal()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                // Assigning an equal value raises no notifications and runs no validation; for
                // strings the comparison is by content, so a new but equal string is ignored.
                if ((this._resInitials != value)) {
                    // The changing notification comes before validation and storage, so change
                    // tracking can observe the property before its value is replaced.
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }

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
        /// Editable false with AllowInitialValue accepts a first value on a new entity but treats
        /// the key as read-only afterwards; DatabaseGenerated Identity marks it as assigned by the
        /// database.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // The key setter raises only a plain property-changed event, with no data-member
                // changing and changed calls, so the key is handled apart from the tracked data
                // members.
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Required rejects a missing name, and StringLength caps it at 255 characters, both
        /// checked by ValidateProperty in the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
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

        [DataMember()]
        [RoundtripOriginal()]
        public int? UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                // Lifted comparison on int? treats null and 0 as different, so switching between
                // them runs the full setter sequence.
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string UserLogin {
            get {
                return this._userLogin;
            }
            set {
                if ((this._userLogin != value)) {
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }

        /// <summary>
        /// StringLength caps the stored password at 50 characters, the same limit as the login.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string UserPW {
            get {
                return this._userPW;
            }
            set {
                if ((this._userPW != value)) {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }

        /// <summary>
        /// Identity is the key field, so entities are matched by RessID alone.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }

        /// <summary>
        /// A resource named "Lager" shows as "Lager"; with no name set it shows as an empty string
        /// instead of null.
        /// </summary>
        public override string ToString() {
            return RessNavn ?? string.Empty;
        }
    }
}
