/*
 * Holds one job entry, an int key plus a text, of the GetVoucherMoveJobList result as a
 * client-side WCF RIA Services Entity. JobId is both the key and the identity, and ToString gives
 * the text.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    ///This class represents an entity, and is used by the DomainContext.
    ///</summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetVoucherMoveJobListResult : Entity
    {
        
        private int _jobId;
        
        private string _jobText;
        
        #region Extensibility Method Definitions
        
        #endregion
        
        
        public GetVoucherMoveJobListResult()
        {
        }
        
        /// <summary>
        /// JobId can be given a value while the entity is first set up but not edited afterwards;
        /// RoundtripOriginal sends its original value back with changes.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // The key setter raises only a plain property-changed notification after
                // validating and storing.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                // Equal text skips the notifications and validation.
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        /// <summary>
        /// Returns the boxed JobId, which is 0 when the key was never set.
        /// </summary>
        public override object GetIdentity()
        {
            return _jobId;
        }

        /// <summary>
        /// Lets code that displays the entity directly show the job text; returns null when JobText
        /// is unset.
        /// </summary>
        public override string ToString()
        {
            return JobText;
        }
    }
}
