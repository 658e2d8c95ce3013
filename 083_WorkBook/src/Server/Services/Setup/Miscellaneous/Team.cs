/*
 * Represents a team as a tracked entity with a database-generated key, a required name, an
 * optional leader reference, two flags, and two child collections of team members and available
 * resources. Each collection is created on first read and bound to private filter, attach and
 * detach callbacks. The filter picks loaded children whose TeamId equals this team's key, and
 * attach and detach set or clear the child's Team reference. Together with the TeamMember.Team
 * setter, this keeps both sides of the association in step whichever side is changed.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class Team : Entity {
        
        /// <summary>
        /// Stays null until the AvailableResources getter first runs and creates it.
        /// </summary>
        private EntityCollection<AvailableResource> _availableResources;

        private string _name;

        private int _teamId;
        
        private Nullable<int> _teamLeaderID;
        
        private EntityCollection<TeamMember> _teamMembers;
        
        private bool _teamStandardFlg;

        private bool _ticketTeam;
        
        public Team() {
        }

        /// <summary>
        /// Membership comes from FilterAvailableResources, so which loaded resources appear depends
        /// on TeamId matching, not on any list stored in this entity.
        /// </summary>
        [Association("Team_AvailableResource", "TeamId", "TeamId")]
        public EntityCollection<AvailableResource> AvailableResources {
            get {
                if ((this._availableResources == null)) {
					this._availableResources = new EntityCollection<AvailableResource>(this, "AvailableResources", this.FilterAvailableResources, this.AttachAvailableResources, this.DetachAvailableResources);
                }
                return this._availableResources;
            }
        }
        
        /// <summary>
        /// ValidateProperty enforces these attributes, so a null or empty name, or one over 250
        /// characters, throws before the name changes.
        /// </summary>
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// The key comes from the database and is only settable while the team is new. A new team
        /// keeps the int default 0 until a value is assigned.
        /// </summary>
        [ReadOnly(true)]
        [ConcurrencyCheck()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int TeamId {
            get {
                return this._teamId;
            }
            set {
                if ((this._teamId != value)) {
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaisePropertyChanged("TeamId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> TeamLeaderID {
            get {
                return this._teamLeaderID;
            }
            set {
                // The lifted comparison means switching between null and a leader number counts as
                // a change and raises the notifications.
                if ((this._teamLeaderID != value)) {
                    this.RaiseDataMemberChanging("TeamLeaderID");
                    this.ValidateProperty("TeamLeaderID", value);
                    this._teamLeaderID = value;
                    this.RaiseDataMemberChanged("TeamLeaderID");
                }
            }
        }

        [Association("Team_TeamMember", "TeamId", "TeamId")]
        public EntityCollection<TeamMember> TeamMembers {
            get {
                // The collection is built once and reused, so every read returns the same instance
                // with the same callbacks.
                if ((this._teamMembers == null)) {
					this._teamMembers = new EntityCollection<TeamMember>(this, "TeamMembers", this.FilterTeamMembers, this.AttachTeamMembers, this.DetachTeamMembers);
                }
                return this._teamMembers;
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool TeamStandardFlg {
            get {
                return this._teamStandardFlg;
            }
            set {
                if ((this._teamStandardFlg != value)) {
                    this.RaiseDataMemberChanging("TeamStandardFlg");
                    this.ValidateProperty("TeamStandardFlg", value);
                    this._teamStandardFlg = value;
                    this.RaiseDataMemberChanged("TeamStandardFlg");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool TicketTeam {
            get {
                return this._ticketTeam;
            }
            set {
                if ((this._ticketTeam != value)) {
                    this.RaiseDataMemberChanging("TicketTeam");
                    this.ValidateProperty("TicketTeam", value);
                    this._ticketTeam = value;
                    this.RaiseDataMemberChanged("TicketTeam");
                }
            }
        }
        
        /// <summary>
        /// Called by the collection when a resource is added, so the resource's own Team reference
        /// points back to this team.
        /// </summary>
        private void AttachAvailableResources(AvailableResource entity) {
            entity.Team = this;
        }
        
        /// <summary>
        /// Called when a resource is removed from the collection, and clears that resource's Team
        /// reference.
        /// </summary>
        private void DetachAvailableResources(AvailableResource entity) {
            entity.Team = null;
        }
        
        /// <summary>
        /// For a team with TeamId 4, a resource with TeamId 4 is included and one with TeamId 5 is
        /// not. A new team still at 0 matches resources whose TeamId is also 0.
        /// </summary>
        private bool FilterAvailableResources(AvailableResource entity) {
            return entity.TeamId == this.TeamId;
        }
        
        /// <summary>
        /// Assigning the member's Team runs the TeamMember setter, which also copies this team's
        /// key into the member's TeamId.
        /// </summary>
        private void AttachTeamMembers(TeamMember entity) {
            entity.Team = this;
        }
        
        /// <summary>
        /// Clearing the member's Team through its setter also resets that member's TeamId to 0.
        /// </summary>
        private void DetachTeamMembers(TeamMember entity) {
            entity.Team = null;
        }
        
        /// <summary>
        /// Uses the same rule as the resources filter: a member belongs here only when its TeamId
        /// equals this team's key.
        /// </summary>
        private bool FilterTeamMembers(TeamMember entity) {
            return entity.TeamId == this.TeamId;
        }
        
        public override object GetIdentity() {
			// Returns the boxed TeamId as the identity of the team.
			return this._teamId;
        }
        
        public override string ToString() {
			// A null name yields an empty string.
			return (this.Name ?? "");
        }
    }
}
