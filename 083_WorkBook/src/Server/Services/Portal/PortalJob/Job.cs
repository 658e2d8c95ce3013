/*
 * Represents a job on the client as a change-tracked entity keyed by JobID, with a required name
 * and a status id. The key setter raises only a property-changed notification. The name and status
 * setters raise the changing and changed pair around validation and assignment, and GetIdentity
 * returns the key.
 */
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Server.Services.Portal.PortalJob;

namespace WorkBook.Server.Services.Portal.PortalJob
{
    /// <remarks>
    ///  This is the client-side representation of the server-side entity, Job.
    /// </remarks>   
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.PortalJob")]
    public sealed class Job : Entity
    {
        private int _jobID;
        private string _jobNavn;
        private int _jobStatusID;

        /// <summary>
        /// Editable(false, AllowInitialValue = true) lets the key take an initial value but marks
        /// it not editable afterwards. RoundtripOriginal sends the original id back with updates.
        /// </summary>
        [Key]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        public int JobID
        {
            get { return _jobID; }
            set
            {
                if (_jobID != value)
                {
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobNavn is required and limited to 255 characters. ValidateProperty checks these rules
        /// against the proposed value before the field is assigned.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [Required]
        [RoundtripOriginal]
        public string JobNavn
        {
            get { return _jobNavn; }
            set
            {
                if (_jobNavn != value)
                {
                    RaiseDataMemberChanging("JobNavn");
                    ValidateProperty("JobNavn", value);
                    _jobNavn = value;
                    RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        /// <summary>
        /// The status id is a plain int, so a new job starts at status 0 until one is assigned. Its
        /// original value is kept for round trips.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public int JobStatusID
        {
            get { return _jobStatusID; }
            set
            {
                if (_jobStatusID != value)
                {
                    RaiseDataMemberChanging("JobStatusID");
                    ValidateProperty("JobStatusID", value);
                    _jobStatusID = value;
                    RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        public override object GetIdentity()
        {
            // Identity is the boxed JobID, so a job whose id was never set reports 0.
            return _jobID;
        }
    }
}
