/*
 * Holds one SysTeam record as a client-side RIA Services entity, keyed by TeamID. It carries a
 * Required TeamNavn of up to 250 characters, an optional ExternalCd of up to 200, the optional
 * integers ExternalNum and TeamLeaderID, and two bools, AllRessFlg and TeamStandardFlg. Each
 * setter returns early on an unchanged value. The six data setters run the Changing hook, open
 * change tracking, validate, write, close tracking and run the Changed hook; the TeamID setter
 * validates first and raises plain PropertyChanged. GetIdentity supplies TeamID, and ToString
 * shows TeamNavn or an empty string.
 */
namespace WorkBook.Server.Services.Selvovo.RessourceCreateion {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'SysTeam' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreate" +
        "ion")]
    public sealed partial class SysTeam : Entity {
        
        /// <summary>
        /// Field defaults: both bools start false, the Nullable&lt;int&gt; fields null, TeamID 0
        /// and both strings null.
        /// </summary>
        private bool _allRessFlg;
        
        private string _externalCd;
        
        private Nullable<int> _externalNum;
        
        private int _teamID;
        
        private Nullable<int> _teamLeaderID;
        
        private string _teamNavn;
        
        private bool _teamStandardFlg;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysTeam"/> class.
        /// </summary>
        public SysTeam() {
            // OnCreated is the only hook called outside a setter.
            this.OnCreated();
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Per property, the Changing hook sees the incoming value before tracking and validation,
        /// and the Changed hook runs once the new value and its notification are in place.
        /// </summary>
        partial void OnAllRessFlgChanging(bool value);
        partial void OnAllRessFlgChanged();
        partial void OnExternalCdChanging(string value);
        partial void OnExternalCdChanged();
        partial void OnExternalNumChanging(Nullable<int> value);
        partial void OnExternalNumChanged();
        partial void OnTeamIDChanging(int value);
        partial void OnTeamIDChanged();
        partial void OnTeamLeaderIDChanging(Nullable<int> value);
        partial void OnTeamLeaderIDChanged();
        partial void OnTeamNavnChanging(string value);
        partial void OnTeamNavnChanged();
        partial void OnTeamStandardFlgChanging(bool value);
        partial void OnTeamStandardFlgChanged();
        #endregion
        
        /// <summary>
        /// AllRessFlg has no validation attribute, so any bool is accepted.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool AllRessFlg {
            get {
                return this._allRessFlg;
            }
            set {
                if ((this._allRessFlg != value)) {
                    this.OnAllRessFlgChanging(value);
                    this.RaiseDataMemberChanging("AllRessFlg");
                    this.ValidateProperty("AllRessFlg", value);
                    this._allRessFlg = value;
                    this.RaiseDataMemberChanged("AllRessFlg");
                    this.OnAllRessFlgChanged();
                }
            }
        }
        
        /// <summary>
        /// ExternalCd may be null and is limited to 200 characters, shorter than the 250 allowed
        /// for TeamNavn.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [DataMember()]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                // Equal text, even in a different string instance, counts as unchanged and skips
                // everything below.
                if ((this._externalCd != value)) {
                    this.OnExternalCdChanging(value);
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                    this.OnExternalCdChanged();
                }
            }
        }
        
        /// <summary>
        /// ExternalNum and TeamLeaderID are Nullable&lt;int&gt;, so null is a distinct value from
        /// 0.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                // Trace: going from null to 5 runs the full sequence, 5 to 5 returns early, and 5
                // back to null runs it again.
                if ((this._externalNum != value)) {
                    this.OnExternalNumChanging(value);
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                    this.OnExternalNumChanged();
                }
            }
        }
        
        /// <summary>
        /// TeamID has no DatabaseGenerated attribute, so nothing on it marks the key as
        /// database-assigned; AllowInitialValue permits setting its first value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int TeamID {
            get {
                return this._teamID;
            }
            set {
                if ((this._teamID != value)) {
                    // Validation runs before the Changing hook, and the write is announced with
                    // RaisePropertyChanged only, outside the data-member tracking pair.
                    this.ValidateProperty("TeamID", value);
                    this.OnTeamIDChanging(value);
                    this._teamID = value;
                    this.RaisePropertyChanged("TeamID");
                    this.OnTeamIDChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> TeamLeaderID {
            get {
                return this._teamLeaderID;
            }
            set {
                if ((this._teamLeaderID != value)) {
                    this.OnTeamLeaderIDChanging(value);
                    this.RaiseDataMemberChanging("TeamLeaderID");
                    this.ValidateProperty("TeamLeaderID", value);
                    this._teamLeaderID = value;
                    this.RaiseDataMemberChanged("TeamLeaderID");
                    this.OnTeamLeaderIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and StringLength caps them at
        /// 250 characters, so a fresh instance fails validation until TeamNavn is set.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string TeamNavn {
            get {
                return this._teamNavn;
            }
            set {
                if ((this._teamNavn != value)) {
                    this.OnTeamNavnChanging(value);
                    // RaiseDataMemberChanging must come before the field write so the state from
                    // before the change can be captured; after the write, only the new value would
                    // be left.
                    this.RaiseDataMemberChanging("TeamNavn");
                    this.ValidateProperty("TeamNavn", value);
                    this._teamNavn = value;
                    this.RaiseDataMemberChanged("TeamNavn");
                    this.OnTeamNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// TeamStandardFlg, like AllRessFlg, carries only the concurrency and serialization
        /// attributes, with no validation rule of its own.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool TeamStandardFlg {
            get {
                return this._teamStandardFlg;
            }
            set {
                if ((this._teamStandardFlg != value)) {
                    this.OnTeamStandardFlgChanging(value);
                    this.RaiseDataMemberChanging("TeamStandardFlg");
                    this.ValidateProperty("TeamStandardFlg", value);
                    this._teamStandardFlg = value;
                    this.RaiseDataMemberChanged("TeamStandardFlg");
                    this.OnTeamStandardFlgChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed TeamID, so equal TeamID values give equal identities.
            return _teamID;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // A team whose name is not yet set is shown as an empty string.
            return this.TeamNavn ?? string.Empty;
        }
    }
}
