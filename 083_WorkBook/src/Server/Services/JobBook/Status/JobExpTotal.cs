/*
 * Holds per-job totals as a client-side entity keyed by JobID, with two nullable decimal amounts.
 * Each amount setter skips equal values, checks the new value against its attributes, then stores
 * it between the changing and changed notifications that the Entity base uses for change tracking.
 * All three members carry ConcurrencyCheck and RoundtripOriginal, so their original values travel
 * back with an update for the concurrency comparison.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Status
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class JobExpTotal : Entity
    {
        private Nullable<decimal> _invTotal;
        private int _jobID;
        private Nullable<decimal> _vendCost;

        public JobExpTotal()
        {
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> InvTotal
        {
            get
            {
                return _invTotal;
            }
            set
            {
                // This is a lifted comparison on Nullable<decimal>: null to null counts as equal
                // and does nothing, while null to 0m counts as a change and raises both
                // notifications.
                if ((_invTotal != value))
                {
                    RaiseDataMemberChanging("InvTotal");
                    ValidateProperty("InvTotal", value);
                    _invTotal = value;
                    RaiseDataMemberChanged("InvTotal");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return _jobID;
            }
            set
            {
                if ((_jobID != value))
                {
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<decimal> VendCost
        {
            get
            {
                return _vendCost;
            }
            set
            {
                if ((_vendCost != value))
                {
                    RaiseDataMemberChanging("VendCost");
                    ValidateProperty("VendCost", value);
                    _vendCost = value;
                    RaiseDataMemberChanged("VendCost");
                }
            }
        }
        
        /// <summary>
        /// Identity is the key field alone, so two instances with equal JobID count as the same
        /// entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _jobID;
        }
    }
}
