/*
 * Holds one client-side team record: an integer TeamID key, a required name of up to 250
 * characters, an optional leader id, optional external code and number, and two boolean flags.
 * Every property is concurrency-checked and round-tripped, so an update of any field sends every
 * originally loaded value for comparison. Non-key setters skip equal values, mark the member as
 * changing, validate, store and notify. The key takes a shorter untracked path, and GetIdentity
 * returns TeamID for the entity container.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class SysTeam : Entity
    {
        private bool _allRessFlg;

        private string _externalCd;

        private System.Nullable<int> _externalNum;
        
        private int _teamID;

        private System.Nullable<int> _teamLeaderID;

        private string _teamNavn;

        private bool _teamStandardFlg;
        
        public SysTeam()
        {
        }
        
        /// <summary>
        /// AllRessFlg is a plain bool, so it defaults to false until a loaded or assigned value
        /// replaces it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllRessFlg
        {
            get
            {
                return this._allRessFlg;
            }
            set
            {
                if ((this._allRessFlg != value))
                {
                    this.RaiseDataMemberChanging("AllRessFlg");
                    this.ValidateProperty("AllRessFlg", value);
                    this._allRessFlg = value;
                    this.RaiseDataMemberChanged("AllRessFlg");
                }
            }
        }
        
        /// <summary>
        /// ExternalCd is optional, but it is limited to 200 characters when set.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((this._externalCd != value))
                {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                if ((this._externalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// TeamID is the key. It may be given a value while the entity is new and is read-only
        /// afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TeamID
        {
            get
            {
                return this._teamID;
            }
            set
            {
                // Setting the key raises only PropertyChanged, so it is not recorded as a
                // data-member modification.
                if ((this._teamID != value))
                {
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaisePropertyChanged("TeamID");
                }
            }
        }
        
        /// <summary>
        /// TeamLeaderID is nullable, so a team can exist without a leader id. Moving it between
        /// null and a number counts as a change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TeamLeaderID
        {
            get
            {
                return this._teamLeaderID;
            }
            set
            {
                if ((this._teamLeaderID != value))
                {
                    this.RaiseDataMemberChanging("TeamLeaderID");
                    this.ValidateProperty("TeamLeaderID", value);
                    this._teamLeaderID = value;
                    this.RaiseDataMemberChanged("TeamLeaderID");
                }
            }
        }
        
        /// <summary>
        /// TeamNavn is both required and limited to 250 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string TeamNavn
        {
            get
            {
                return this._teamNavn;
            }
            set
            {
                if ((this._teamNavn != value))
                {
                    this.RaiseDataMemberChanging("TeamNavn");
                    this.ValidateProperty("TeamNavn", value);
                    this._teamNavn = value;
                    this.RaiseDataMemberChanged("TeamNavn");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool TeamStandardFlg
        {
            get
            {
                return this._teamStandardFlg;
            }
            set
            {
                if ((this._teamStandardFlg != value))
                {
                    this.RaiseDataMemberChanging("TeamStandardFlg");
                    this.ValidateProperty("TeamStandardFlg", value);
                    this._teamStandardFlg = value;
                    this.RaiseDataMemberChanged("TeamStandardFlg");
                }
            }
        }

        /// <summary>
        /// The returned TeamID lets the entity container recognise two SysTeam instances with the
        /// same id as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._teamID;
        }
    }
}
