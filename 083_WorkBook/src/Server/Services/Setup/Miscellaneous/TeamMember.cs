/*
 * Links a resource to a team as a tracked entity whose identity is the pair of resource key and
 * team key. It also carries a required name, a type text and a flag for updating jobs. The Team
 * reference is resolved lazily through an EntityRef that matches loaded teams by TeamId. Its
 * setter keeps three things consistent in a fixed order: the previous team's member collection,
 * this member's TeamId, and the new team's collection.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class TeamMember : Entity {
        
        private string _name;

        private int _resourceId;

        private string _resourceType;
        
        /// <summary>
        /// Created on the first read of Team and reused afterwards.
        /// </summary>
        private EntityRef<Team> _team;
        
        private int _teamId;

        private bool _updateJobs;

        public TeamMember() {
        }

        /// <summary>
        /// ValidateProperty enforces Required and the 255-character limit before the name is
        /// stored.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// ResourceId is one half of the composite key. Unlike the keys in the other entities here,
        /// it goes through the data-member changing and changed pair and has no Editable
        /// restriction.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Not required, but a value over 500 characters fails validation.
        /// </summary>
        [StringLength(500)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string ResourceType {
            get {
                return this._resourceType;
            }
            set {
                if ((this._resourceType != value)) {
                    this.RaiseDataMemberChanging("ResourceType");
                    this.ValidateProperty("ResourceType", value);
                    this._resourceType = value;
                    this.RaiseDataMemberChanged("ResourceType");
                }
            }
        }

        [Association("Team_TeamMember", "TeamId", "TeamId", IsForeignKey=true)]
        public Team Team {
            get {
                // The reference is built on first access. Its entity comes from FilterTeam, so it
                // reflects whichever loaded team has a matching TeamId.
                if ((this._team == null)) {
					this._team = new EntityRef<Team>(this, "Team", this.FilterTeam);
                }
                return this._team.Entity;
            }
            set {
                // Reading through the getter rather than the field makes sure the EntityRef exists
                // before its Entity is set below.
                Team previous = this.Team;
                if ((previous != value)) {
                    this.ValidateProperty("Team", value);
                    // The reference is cleared before the member is removed from the old
                    // collection. When Team's detach callback assigns null back to this property,
                    // the current value is already null and the call does nothing.
                    if ((previous != null)) {
                        this._team.Entity = null;
                        previous.TeamMembers.Remove(this);
                    }
					// TeamId follows the new team's key, or falls back to 0 when the team is
					// cleared. Because TeamId is part of the key, this also changes what
					// GetIdentity returns.
					if ((value != null)) {
                        this.TeamId = value.TeamId;
                    }
					else {
                        this.TeamId = 0;
                    }
                    // The new team is stored before the member is added to its collection. When
                    // Team's attach callback assigns this property again, it finds the same team
                    // and returns early.
                    this._team.Entity = value;
                    if ((value != null)) {
                        value.TeamMembers.Add(this);
                    }
                    this.RaisePropertyChanged("Team");
                }
            }
        }

        /// <summary>
        /// TeamId is the second key part and the foreign key of the Team association. This setter
        /// does not itself touch the Team reference or either team's collection.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int TeamId {
            get {
                return this._teamId;
            }
            set {
                if ((this._teamId != value)) {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public bool UpdateJobs {
            get {
                return this._updateJobs;
            }
            set {
                if ((this._updateJobs != value)) {
                    this.RaiseDataMemberChanging("UpdateJobs");
                    this.ValidateProperty("UpdateJobs", value);
                    this._updateJobs = value;
                    this.RaiseDataMemberChanged("UpdateJobs");
                }
            }
        }
        
        private bool FilterTeam(Team entity) {
            // For TeamId 4, only a loaded team with TeamId 4 resolves as this member's team.
            return entity.TeamId == this.TeamId;
        }
        
        public override object GetIdentity() {
			// For ResourceId 12 and TeamId 4 the identity is the key (12, 4), so the same resource
			// in team 5 is a distinct entity.
			return EntityKey.Create(this._resourceId, this._teamId);
        }
    }
}
