/*
 * Links an integer RessID to an integer TeamID, with a RecId column that the database computes.
 * The pair RessID and TeamID forms the composite key, and GetIdentity combines both values so each
 * pair appears once in an entity container.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class SysTeamData : Entity
    {
        private int _recId;

        private int _ressID;
        
        private int _teamID;
        
        public SysTeamData()
        {
        }
        
        /// <summary>
        /// RecId is marked Computed, so its value is produced by the database and any client value
        /// is not what gets stored. It is tracked like an ordinary member but is not part of the
        /// key.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        /// <summary>
        /// RessID and TeamID both carry Key, and together they identify a row. Both can be set only
        /// while the entity is new.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    // Key setters validate and raise PropertyChanged without data-member change
                    // tracking.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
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
        /// EntityKey.Create builds one identity from both parts. For example, RessID 5 with TeamID
        /// 2 and RessID 2 with TeamID 5 are different entities.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(_ressID, _teamID);
        }
    }
}
