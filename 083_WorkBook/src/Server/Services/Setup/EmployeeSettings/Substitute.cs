/*
 * Holds one client-side resource record: an integer id, a required name, an active flag and an
 * optional account-type number. The non-key setters validate and track changes through the base
 * Entity. No member carries a concurrency check, so round-tripped originals are sent without a
 * conflict comparison. ToString returns the name for display.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class Substitute : Entity
    {
        private bool _ressAktiv;
        
        private int _ressID;

        private string _ressNavn;

        private System.Nullable<int> _userAcountType;
        
        public Substitute()
        {
        }
        
        /// <summary>
        /// Unlike the team and capacity entities, these members have no ConcurrencyCheck. Their
        /// originals are round-tripped, but they take no part in conflict detection.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// RessID is the key and is marked as database-generated identity, so the value for a new
        /// row comes from the database. A client can set it only while the entity is new.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // As with the other keys, this setter validates and raises PropertyChanged without
                // the data-member change tracking the other setters use.
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn must be present and at most 255 characters once validated.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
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
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._ressID;
        }

        /// <summary>
        /// Display controls that fall back to ToString show the resource name rather than the type
        /// name.
        /// </summary>
        public override string ToString()
        {
            return this.RessNavn.ToString();
        }
    }
}
