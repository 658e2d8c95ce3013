/*
 * Holds one client-side row keyed by TeamID, with a required team name and an integer IsSelected
 * value. The non-key setters use the tracked changing, validate, store, changed sequence, and
 * every member is concurrency-checked and round-tripped.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class TeamAccessData : Entity
    {
        private int _isSelected;

        private int _teamID;
        
        private string _teamNavn;
        
        public TeamAccessData()
        {
        }
        
        /// <summary>
        /// IsSelected is an int, not a bool, so bindings have to convert it. Any change, including
        /// between nonzero values, is tracked as a modification.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                if ((this._isSelected != value))
                {
                    this.RaiseDataMemberChanging("IsSelected");
                    this.ValidateProperty("IsSelected", value);
                    this._isSelected = value;
                    this.RaiseDataMemberChanged("IsSelected");
                }
            }
        }
        
        /// <summary>
        /// TeamID is the sole key, so a set can hold only one row per team. It is assignable only
        /// while the entity is new.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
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
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaisePropertyChanged("TeamID");
                }
            }
        }
        
        /// <summary>
        /// TeamNavn is required but, unlike SysTeam.TeamNavn, has no length limit in validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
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

        /// <summary>
        /// TeamID alone is the identity, so a second row with the same TeamID is treated as the
        /// same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._teamID;
        }
    }
}
