/*
 * Client-side RIA Services entity for a team row, keyed by TeamId, holding team settings and the
 * collection of Task entities whose TicketTeamId points at it. The Tasks collection is built on
 * first read. Its filter compares TicketTeamId with TeamId, and its attach and detach callbacks
 * set or clear the task's SysTeam reference. Every non-key setter runs only on a change: it raises
 * the changing notice, validates, stores the value and raises the changed notice. All data members
 * except Image64 and the key carry ConcurrencyCheck, and every member round-trips its original
 * value.
 */
namespace WorkBook.Server.Services.Ticket {
    /// <summary>
    /// Serialized as a data contract under the namespace given; each DataMember property is sent
    /// under its own property name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class SysTeam : global::System.ServiceModel.DomainServices.Client.Entity {
        private bool _allRessFlg;
        private string _externalCd;
        private int? _externalNum;
        /// <summary>
        /// Holds the byte array as given; the setter stores the reference and does not copy it.
        /// </summary>
        private byte[] _image64;
        /// <summary>
        /// Stays null until Tasks is first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<Task> _tasks;
        private int _teamId;
        /// <summary>
        /// Nullable, so a team can have no leader value; null to 0 counts as a change in the
        /// setter.
        /// </summary>
        private int? _teamLeaderID;
        private string _teamNavn;
        private bool _teamStandardFlg;
        private bool _ticketTeam;
        public SysTeam() {
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllRessFlg {
            get {
                return this._allRessFlg;
            }
            set {
                if ((this._allRessFlg != value)) {
                    this.RaiseDataMemberChanging("AllRessFlg");
                    this.ValidateProperty("AllRessFlg", value);
                    this._allRessFlg = value;
                    this.RaiseDataMemberChanged("AllRessFlg");
                }
            }
        }
        /// <summary>
        /// At most 200 characters and not required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        /// <summary>
        /// The only data member without ConcurrencyCheck; it still keeps its original value for
        /// round-tripping.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte[] Image64 {
            get {
                return this._image64;
            }
            set {
                // For arrays, != compares references. A new array with identical bytes still
                // raises notices, while changing bytes inside the array already held raises none.
                if ((this._image64 != value)) {
                    this.RaiseDataMemberChanging("Image64");
                    this.ValidateProperty("Image64", value);
                    this._image64 = value;
                    this.RaiseDataMemberChanged("Image64");
                }
            }
        }
        /// <summary>
        /// This is the parent side of SysTeam_Task: Tasks whose TicketTeamId equals this TeamId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SysTeam_Task", "TeamId", "TicketTeamId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<Task> Tasks {
            get {
                // Created on first read, with the filter, attach and detach callbacks below.
                if ((this._tasks == null)) {
                    this._tasks = new global::System.ServiceModel.DomainServices.Client.EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        /// <summary>
        /// This is the entity key, generated by the database as an identity and settable only as an
        /// initial value. Its setter raises PropertyChanged alone.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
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
        /// <summary>
        /// A nullable int with no association declared in this class; it is stored and
        /// round-tripped like the other fields.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? TeamLeaderID {
            get {
                return this._teamLeaderID;
            }
            set {
                if ((this._teamLeaderID != value)) {
                    this.RaiseDataMemberChanging("TeamLeaderID");
                    this.ValidateProperty("TeamLeaderID", value);
                    this._teamLeaderID = value;
                    this.RaiseDataMemberChanged("TeamLeaderID");
                }
            }
        }
        /// <summary>
        /// Required, with at most 250 characters, checked before the field changes; ToString
        /// returns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TeamNavn {
            get {
                return this._teamNavn;
            }
            set {
                if ((this._teamNavn != value)) {
                    this.RaiseDataMemberChanging("TeamNavn");
                    this.ValidateProperty("TeamNavn", value);
                    this._teamNavn = value;
                    this.RaiseDataMemberChanged("TeamNavn");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Attach method for the 'Tasks' association.
        /// </summary>
        private void AttachTasks(Task entity) {
            // Runs when a Task is added to Tasks; it points the task's SysTeam back at this team.
            entity.SysTeam = this;
        }
        /// <summary>
        /// Detach method for the 'Tasks' association.
        /// </summary>
        private void DetachTasks(Task entity) {
            // Runs on removal from Tasks; it clears the task's SysTeam.
            entity.SysTeam = null;
        }
        /// <summary>
        /// Filter method for the 'Tasks' association.
        /// </summary>
        private bool FilterTasks(Task entity) {
            // The comparison is made as int?, so a task whose TicketTeamId is null matches no
            // team. A TicketTeamId of 3 matches the team with TeamId 3.
            return (((int?)(entity.TicketTeamId) == this.TeamId));
        }
        /// <summary>
        /// Returns the identity for this entity instance, to be used to cache the
        /// entity in a Dictionary or HashTable.
        /// </summary>
        public override object GetIdentity() {
            // The identity is the key field, 0 until TeamId is assigned.
            return this._teamId;
        }

        public override string ToString() {
            // Returns the team name as stored, which is null if it has not been set.
            return TeamNavn;
        }
    }
}
