/*
 * Pairs an integer RefId key with a required RefName as a client-side entity whose identity is
 * RefId. Both members carry ConcurrencyCheck and RoundtripOriginal, so their original values go
 * back with an update for the concurrency comparison; RefName changes pass through the changing
 * and changed notifications, while RefId raises only PropertyChanged.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Status
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class Ref : Entity
    {
        private int _refId;
        private string _refName;

        public Ref()
        {
        }

        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int RefId
        {
            get
            {
                return _refId;
            }
            set
            {
                if ((_refId != value))
                {
                    ValidateProperty("RefId", value);
                    _refId = value;
                    this.RaisePropertyChanged("RefId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [DataMember()]
        public string RefName
        {
            get
            {
                return _refName;
            }
            set
            {
                if ((_refName != value))
                {
                    RaiseDataMemberChanging("RefName");
                    // Required makes ValidateProperty reject null and, by default, an empty
                    // string.
                    ValidateProperty("RefName", value);
                    _refName = value;
                    RaiseDataMemberChanged("RefName");
                }
            }
        }
        
        /// <summary>
        /// Identity is the key alone, so two Ref instances with the same RefId resolve as one
        /// entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _refId;
        }
    }
}
