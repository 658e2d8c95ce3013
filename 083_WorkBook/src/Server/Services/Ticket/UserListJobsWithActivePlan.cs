/*
 * Client-side RIA Services entity for one row of an employee's job listing: customer name, job
 * name and a support-ticket flag, keyed by the employee id and job id together. Non-key setters go
 * through the data-member changing/changed pair so the entity's change tracking records them. The
 * two key setters only validate and raise a property notification. GetIdentity combines both keys,
 * and ToString builds a one-line label from the job id, job name and customer.
 */
namespace WorkBook.Server.Services.Ticket
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class UserListJobsWithActivePlan : Entity
    {
        #region Private Fields

        private string _custName;
        private Int32 _empId;
        private Int32 _jobID;
        private string _jobName;
        private bool _supportTicketEnable;

        #endregion

        public UserListJobsWithActivePlan()
        {
        }

        [RoundtripOriginal]
        [DataMember]
        [Required]
        [StringLength(250)]
        [ConcurrencyCheck]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Equal values, compared by string content, return here with no validation and no
                // events. A new value is validated against Required and the 250-character limit
                // before it is stored.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        [Key()]
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public Int32 EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Unlike the data fields, this key setter skips RaiseDataMemberChanging/Changed
                // and raises only a property notification. The Editable attribute marks it as
                // settable for an initial value only.
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        [Key]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        public Int32 JobID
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
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        [Required()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public bool SupportTicketEnable
        {
            get
            {
                return this._supportTicketEnable;
            }
            set
            {
                if ((this._supportTicketEnable != value))
                {
                    this.RaiseDataMemberChanging("SupportTicketEnable");
                    this.ValidateProperty("SupportTicketEnable", value);
                    this._supportTicketEnable = value;
                    this.RaiseDataMemberChanged("SupportTicketEnable");
                }
            }
        }


        /// <summary>
        ///  Return the unique key
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is the pair of both keys, so rows with the same employee but different
            // jobs stay distinct; EmpId 7 with JobID 12 gives a key built from (7, 12).
            return EntityKey.Create(this._empId, this._jobID);
        }

        /// <summary>
        /// Display the Job name
        /// </summary>
        public override string ToString()
        {
            // For JobID 12, JobName "Install" and CustName "North" this yields "12 - Install,
            // North"; a null name concatenates as empty text, giving "12 - , North".
            return JobID.ToString() + " - " + JobName + ", " + CustName;
        }
    }
}
