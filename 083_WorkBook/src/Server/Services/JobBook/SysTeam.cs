/*
 * Client-side entity for a team record. It holds an integer key, a required name of at most 250
 * characters, an optional leader ID, two flags and an optional external code and number. When the
 * value is unchanged, every setter returns without effect; otherwise it validates against the
 * annotations, stores the field and raises change notifications. The key alone raises a plain
 * PropertyChanged instead of the data-member pair. GetIdentity exposes TeamID for identity
 * tracking, and ToString gives the name for display.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// The 'SysTeam' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class SysTeam : Entity
    {
        private bool _allRessFlg;

        private string _externalCd;

        private Nullable<int> _externalNum;

        private int _teamID;

        private Nullable<int> _teamLeaderID;

        private string _teamNavn;

        private bool _teamStandardFlg;

        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember()]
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
                if ((this._teamID != value))
                {
                    // TeamID can be set only as an initial value, after which Editable(false)
                    // applies. Because it uses RaisePropertyChanged, a key change is not tracked
                    // as a data-member edit.
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaisePropertyChanged("TeamID");
                }
            }
        }

        /// <summary>
        /// Required, at most 250 characters; ToString returns it, or an empty string while it is not set.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TeamLeaderID
        {
            get
            {
                return this._teamLeaderID;
            }
            set
            {
                // The nullable comparison is lifted: null to null counts as equal and raises
                // nothing, while null to 5 or 5 to null counts as a change.
                if ((this._teamLeaderID != value))
                {
                    this.RaiseDataMemberChanging("TeamLeaderID");
                    this.ValidateProperty("TeamLeaderID", value);
                    this._teamLeaderID = value;
                    this.RaiseDataMemberChanged("TeamLeaderID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool TeamStandardFlg
        {
            get
            {
                return this._teamStandardFlg;
            }
            set
            {
                // RoundtripOriginal and ConcurrencyCheck mean the original value travels back with
                // an update for the concurrency comparison. A change to this flag alone is enough
                // to mark the entity modified through RaiseDataMemberChanging/Changed.
                if ((this._teamStandardFlg != value))
                {
                    this.RaiseDataMemberChanging("TeamStandardFlg");
                    this.ValidateProperty("TeamStandardFlg", value);
                    this._teamStandardFlg = value;
                    this.RaiseDataMemberChanged("TeamStandardFlg");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllRessFlg
        {
            get
            {
                return this._allRessFlg;
            }
            set
            {
                // AllRessFlg is false until assigned, so setting false on a new entity raises
                // nothing because the value is unchanged.
                if ((this._allRessFlg != value))
                {
                    this.RaiseDataMemberChanging("AllRessFlg");
                    this.ValidateProperty("AllRessFlg", value);
                    this._allRessFlg = value;
                    this.RaiseDataMemberChanged("AllRessFlg");
                }
            }
        }

        [DataMember()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                // String != compares contents, so assigning equal text in a new string instance
                // raises no events. The 200-character limit is checked by ValidateProperty before
                // the field is stored.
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ExternalNum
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

        public override object GetIdentity()
        {
            // Returns the boxed TeamID, so instances with the same TeamID are treated as one
            // entity by the container.
            return this._teamID;
        }
        
        /// <summary>
        /// Empty if TeamNavn is null, as it is before a name is assigned.
        /// </summary>
        public override string ToString()
        {
            return this.TeamNavn ?? string.Empty;
        }
    }
}
