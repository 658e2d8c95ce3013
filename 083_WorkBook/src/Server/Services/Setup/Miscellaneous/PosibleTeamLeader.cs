/*
 * Describes one resource offered as a possible team leader: an active flag, a database-generated
 * numeric key, a required name and a short type code. Setters share one pattern: they skip
 * unchanged values, validate against the attributes, store the value and raise change
 * notifications through the base Entity. The name doubles as the display text.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class PosibleTeamLeader : Entity {
        
        private bool _ressAktiv;

        private int _ressID;

        private string _ressNavn;
        
        private short _ressTypeID;
        
        public PosibleTeamLeader() {
        }

        /// <summary>
        /// A plain bool, so it has no validation attributes. Only an actual switch between true and
        /// false raises the changing and changed notices.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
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
        /// The key is generated by the database and can only be set while the entity is new. Like
        /// the other keys here, its setter raises a plain property change rather than the
        /// data-member pair.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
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
        /// ValidateProperty enforces these attributes, so a null or empty name, or one longer than
        /// 255 characters, throws and leaves the old name in place.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Required()]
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
        
        [RoundtripOriginal()]
        [DataMember()]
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
        /// Returns the boxed RessID as the identity used to tell loaded instances apart.
        /// </summary>
        public override object GetIdentity() {
			return this._ressID;
        }

        public override string ToString() {
			// Returns the name as stored, with no substitute text, so the result is null until
			// RessNavn is set.
			return this.RessNavn;
        }
    }
}
