/*
 * Client-side entity for a numbered, named status, keyed by a StatusId that the database
 * generates. The name and number setters validate inside the data-member changing/changed
 * notifications. The key setter raises only PropertyChanged, and ToString joins the number and the
 * name for display.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ManagementPipelineStatus' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class ManagementPipelineStatus : Entity
    {
        
        /// <summary>
        /// Identity key. Like RatingId it is database-generated, and its attributes allow only an
        /// initial value.
        /// </summary>
        private int _statusId;
        
        private string _statusName;
        
        /// <summary>
        /// The number that ToString shows ahead of the name. An unset status shows 0.
        /// </summary>
        private int _statusNum;
        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int StatusId
        {
            get
            {
                return this._statusId;
            }
            set
            {
                if ((this._statusId != value))
                {
                    this.ValidateProperty("StatusId", value);
                    this._statusId = value;
                    this.RaisePropertyChanged("StatusId");
                }
            }
        }
        
        [StringLengthAttribute(200)]
        [DataMember()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string StatusName
        {
            get
            {
                return this._statusName;
            }
            set
            {
                // Required and at most 200 characters. An equal string is skipped before
                // validation runs.
                if ((this._statusName != value))
                {
                    this.RaiseDataMemberChanging("StatusName");
                    this.ValidateProperty("StatusName", value);
                    this._statusName = value;
                    this.RaiseDataMemberChanged("StatusName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int StatusNum
        {
            get
            {
                return this._statusNum;
            }
            set
            {
                if ((this._statusNum != value))
                {
                    this.RaiseDataMemberChanging("StatusNum");
                    this.ValidateProperty("StatusNum", value);
                    this._statusNum = value;
                    this.RaiseDataMemberChanged("StatusNum");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // Returns the boxed StatusId, so two instances with the same StatusId report the same
            // identity.
            return this._statusId;
        }

        public override string ToString()
        {
            // StatusNum 2 and StatusName "Won" give "2 - Won". An unset status with no name yields
            // "0 - ".
            return StatusNum.ToString() + " - " + StatusName;
        }
    }
}
