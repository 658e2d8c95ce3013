/*
 * Client-side entity holding two nullable decimals, BuggetedTime and UsedHours, keyed and
 * identified by JobId. Each setter compares, then validates, raises changing, stores and raises
 * changed, and does nothing when the value is equal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook
{    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobStatus : Entity
    {        
        private Nullable<decimal> _buggetedTime;        
        private int _jobId;        
        private Nullable<decimal> _usedHours;        
        public JobStatus()
        {
        }        
        [DataMember()]
        public Nullable<decimal> BuggetedTime
        {
            get
            {
                return this._buggetedTime;
            }
            set
            {
                // Lifted decimal comparison: 40 and 40.0 are equal, so nothing fires, while null
                // to 0 counts as a change.
                if ((this._buggetedTime != value))
                {
                    this.ValidateProperty("BuggetedTime", value);
                    this.RaiseDataMemberChanging("BuggetedTime");
                    this._buggetedTime = value;
                    this.RaiseDataMemberChanged("BuggetedTime");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Changing JobId changes the key, and it goes through the same validation and
                // notifications as the plain values.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this.RaiseDataMemberChanging("JobId");
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> UsedHours
        {
            get
            {
                return this._usedHours;
            }
            set
            {
                // UsedHours behaves like BuggetedTime. The entity keeps both values independent
                // and derives nothing from them.
                if ((this._usedHours != value))
                {
                    this.ValidateProperty("UsedHours", value);
                    this.RaiseDataMemberChanging("UsedHours");
                    this._usedHours = value;
                    this.RaiseDataMemberChanged("UsedHours");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobId. The two decimals play no part in identity, so rows that differ
        /// only in hours share one identity.
        /// </summary>
        public override object GetIdentity() {
            return _jobId;
        }
    }
}
