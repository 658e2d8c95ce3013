/*
 * Client-side entity carrying two nullable integers, ErrorStat and JobId, which together form its
 * key and identity. Each setter runs validation and change notifications only on a real change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook
{    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobManCreateNewResult : Entity
    {        
        private Nullable<int> _errorStat;        
        private Nullable<int> _jobId;        
        public JobManCreateNewResult()
        {
        }        
        [Key()]
        [DataMember()]
        public Nullable<int> ErrorStat
        {
            get
            {
                return this._errorStat;
            }
            set
            {
                // Lifted != on Nullable<int>: null against 5 counts as a change and null against
                // null does not, so clearing an already null value raises nothing.
                if ((this._errorStat != value))
                {
                    this.ValidateProperty("ErrorStat", value);
                    this.RaiseDataMemberChanging("ErrorStat");
                    this._errorStat = value;
                    this.RaiseDataMemberChanged("ErrorStat");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        public Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this.RaiseDataMemberChanging("JobId");
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Builds a composite key in ErrorStat, JobId order, so results (0, 42) and (1, 42) count
        /// as different entities even though their JobId is the same.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_errorStat, _jobId);
        }
    }
}
