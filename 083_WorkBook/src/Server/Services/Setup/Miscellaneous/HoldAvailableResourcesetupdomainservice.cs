/*
 * Client entity types for the same setup service. AvailableResource is keyed by the pair
 * ResourceId and TeamId and holds a reference to a Team that it keeps in step with that team's
 * AvailableResources collection. CanadaProvince is a small lookup entity keyed by CountryStateId,
 * with a display string built from its abbreviation and name. Both classes follow the same setter
 * pattern, which skips equal values, validates the new value and raises change notifications
 * around each write.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class AvailableResource : Entity
    {
        private string _name;
        private int _resourceId;
        private string _resourceType;

        private EntityRef<Team> _team;

        private int _teamId;

        public AvailableResource()
        {
        }
        /// <summary>
        /// RoundtripOriginal sends the original value back on submit, and ConcurrencyCheck lets the
        /// server compare it with the stored value to catch conflicting edits.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [Required]
        [RoundtripOriginal]
        [StringLength(255)]
        public string Name
        {
            get
            {
                return this._name;
            }
            // The equality check stops an identical value from marking the entity as modified.
            // ValidateProperty runs before the field is written, so a value that breaks Required
            // or the 255-character limit throws and leaves the old name in place.
            set
            {
                if (this._name != value)
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        [ConcurrencyCheck]
        [DataMember]
        [Key]
        [RoundtripOriginal]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            // ResourceId is half of the key, so changing it changes what GetIdentity returns.
            set
            {
                if (this._resourceId != value)
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(500)]
        public string ResourceType
        {
            get
            {
                return this._resourceType;
            }
            set
            {
                if (this._resourceType != value)
                {
                    this.RaiseDataMemberChanging("ResourceType");
                    this.ValidateProperty("ResourceType", value);
                    this._resourceType = value;
                    this.RaiseDataMemberChanged("ResourceType");
                }
            }
        }

        /// <summary>
        /// TeamId is the foreign key that links this resource to Team.TeamId.
        /// </summary>
        [Association("Team_AvailableResource", "TeamId", "TeamId", IsForeignKey = true)]
        public Team Team
        {
            get
            {
                // The EntityRef is built on first read and uses FilterTeam to pick the matching
                // Team from the loaded entities.
                if ((this._team == null))
                {
                    this._team = new EntityRef<Team>(this, "Team", this.FilterTeam);
                }
                return this._team.Entity;
            }
            set
            {
                // Reading this.Team here also creates _team if it is still null, so the later
                // writes to _team.Entity do not hit a null reference.
                Team previous = this.Team;
                if ((previous != value))
                {
                    this.ValidateProperty("Team", value);
                    if ((previous != null))
                    {
                        // The cached reference is cleared before the old team's collection
                        // changes, so it no longer points at that team while the removal runs.
                        this._team.Entity = null;
                        previous.AvailableResources.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the new team's key into TeamId, which changes identity; moving
                        // resource 7 from team 3 to team 5 turns key (7, 3) into (7, 5).
                        this.TeamId = value.TeamId;
                    }
                    else
                    {
                        // A null team resets TeamId to 0.
                        this.TeamId = default(int);
                    }
                    this._team.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new team's collection keeps both sides of the link in
                        // step.
                        value.AvailableResources.Add(this);
                    }
                    this.RaisePropertyChanged("Team");
                }
            }
        }
        [DataMember]
        [ConcurrencyCheck]
        [Key]
        [RoundtripOriginal]
        public int TeamId
        {
            get
            {
                return this._teamId;
            }
            set
            {
                if ((this._teamId != value))
                {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }
        /// <summary>
        /// Matches only on TeamId, so the reference follows the foreign key value and not a stored
        /// object.
        /// </summary>
        private bool FilterTeam(Team entity)
        {
            return (entity.TeamId == this.TeamId);
        }
        /// <summary>
        /// Builds the key from both fields; together they make up the entity's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._resourceId, this._teamId);
        }
    }
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class CanadaProvince : Entity
    {
        private int _countryStateId;

        private string _stateAbbreviation;
        private string _stateName;


        public CanadaProvince()
        {
        }
        /// <summary>
        /// Marked not editable but with an initial value allowed, so the key can be given while the
        /// entity is new and is locked after that.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            // Unlike the other setters, this one raises only PropertyChanged, without the
            // data-member changing and changed pair.
            set
            {
                if ((this._countryStateId != value))
                {
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaisePropertyChanged("CountryStateId");
                }
            }
        }
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string StateAbbreviation
        {
            get
            {
                return this._stateAbbreviation;
            }
            set
            {
                if ((this._stateAbbreviation != value))
                {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        [ConcurrencyCheck]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        public string StateName
        {
            get
            {
                return this._stateName;
            }
            set
            {
                if ((this._stateName != value))
                {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        public override object GetIdentity()
        {
            return this._countryStateId;
        }
        /// <summary>
        /// For abbreviation "AB" and name "Alberta" this gives "AB - Alberta"; a null abbreviation
        /// concatenates as empty, giving " - Alberta".
        /// </summary>
        public override string ToString()
        {
            return this.StateAbbreviation + " - " + this.StateName;
        }
    }
}
