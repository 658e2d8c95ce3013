/*
 * Client-side entity holding one JobID, which is both its key and its identity. The setter
 * validates, raises changing, stores and raises changed only when the value differs, so
 * reassigning the same ID fires no events.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook
{    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class AppJobListResult : Entity
    {        
        private int _jobID;        
        public AppJobListResult()
        {
        }        
        [Key()]
        [DataMember()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this.RaiseDataMemberChanging("JobID");
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobID, matching the single [Key] property.
        /// </summary>
        public override object GetIdentity() {
            return _jobID;
        }
    }
}
