namespace WorkBook.Server.Services.JobBook.JobTeam {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// A member of a job team: one resource with its name and initials, keyed by RessId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobTeam" +
        "")]
    public sealed class Job_Team : Entity {
        
        private string _resInitials;
        
        private string _resName;
        
        private int _ressId;

        public Job_Team() {
        }

        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResName {
            get {
                return this._resName;
            }
            set {
                if ((this._resName != value)) {
                    this.RaiseDataMemberChanging("ResName");
                    this.ValidateProperty("ResName", value);
                    this._resName = value;
                    this.RaiseDataMemberChanged("ResName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RessId {
            get {
                return this._ressId;
            }
            set {
                if ((this._ressId != value)) {
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaisePropertyChanged("RessId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance, or null if the key fields are not yet initialized.</returns>
        public override object GetIdentity() {
            return this._ressId;
        }
    }
}
