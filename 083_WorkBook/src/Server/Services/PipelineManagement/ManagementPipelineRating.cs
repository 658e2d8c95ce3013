/*
 * Client-side entity for a numbered, named rating, keyed by a RatingId that the database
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
    /// The 'ManagementPipelineRating' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class ManagementPipelineRating : Entity
    {
        
        /// <summary>
        /// Generated by the database, per the Identity attribute. A new, unsaved rating holds 0
        /// until a value is supplied, and GetIdentity then returns that boxed 0.
        /// </summary>
        private int _ratingId;
        
        private string _ratingName;
        
        /// <summary>
        /// Shown first by ToString. Nothing here requires it to be unique or to differ from
        /// RatingId.
        /// </summary>
        private int _ratingNum;
        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int RatingId
        {
            get
            {
                return this._ratingId;
            }
            set
            {
                if ((this._ratingId != value))
                {
                    this.ValidateProperty("RatingId", value);
                    this._ratingId = value;
                    this.RaisePropertyChanged("RatingId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 200 characters. ToString shows it after the number.
        /// </summary>
        [StringLengthAttribute(200)]
        [DataMember()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RatingName
        {
            get
            {
                return this._ratingName;
            }
            set
            {
                if ((this._ratingName != value))
                {
                    this.RaiseDataMemberChanging("RatingName");
                    this.ValidateProperty("RatingName", value);
                    this._ratingName = value;
                    this.RaiseDataMemberChanged("RatingName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RatingNum
        {
            get
            {
                return this._ratingNum;
            }
            set
            {
                // An equal number is ignored, so assigning 3 over 3 raises no event and runs no
                // validation.
                if ((this._ratingNum != value))
                {
                    this.RaiseDataMemberChanging("RatingNum");
                    this.ValidateProperty("RatingNum", value);
                    this._ratingNum = value;
                    this.RaiseDataMemberChanged("RatingNum");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return this._ratingId;
        }

        public override string ToString()
        {
            // With RatingNum 3 and RatingName "Hot" this gives "3 - Hot". A null name joins as
            // empty, giving "3 - ".
            return RatingNum.ToString() + " - " + RatingName;
        }
    }
}
