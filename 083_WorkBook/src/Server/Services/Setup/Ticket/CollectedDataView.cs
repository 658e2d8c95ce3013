/*
 * Client-side domain service entity holding a job id, a job name and RessID, keyed by JobID. The
 * setters for JobNavn and RessID skip equal values, raise the data member changing notice,
 * validate, write and raise the changed notice. The JobID setter only validates, writes and raises
 * PropertyChanged. ToString joins the id and name into display text.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Setup.Ticket;


namespace WorkBook.Server.Services.Setup.Ticket
{
    /// <summary>
    /// The 'CollectedDataView' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Ticket")]
    public sealed class CollectedDataView : Entity
    {
        /// <summary>
        /// JobID is the key: it may only be given an initial value, its original value is sent back
        /// on submit, and GetIdentity returns it.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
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
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        private int _jobID;

        /// <summary>
        /// Required rejects a null or empty name, and StringLength(255) rejects anything longer
        /// than 255 characters. RoundtripOriginal also sends the loaded name back with updates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        private string _jobNavn;

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the original RessID back on
        /// submit, so the service can compare it with its stored value before applying an update.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        private int _ressID;
    
        /// <summary>
        /// Computes the value of the entity's key property.
        /// </summary>
        /// <returns>The value of the entity's key property.</returns>
        public override object GetIdentity()
        {
            return this._jobID;
        }
    
        /// <summary>
        /// Provides a text representation of the entity.
        /// </summary>
        /// <returns>A text representation of the entity.</returns>
        public override string ToString()
        {
            // Builds the text as the id, then a space, dash and space, then the name: JobID 42
            // with JobNavn "Setup" gives "42 - Setup". A null JobNavn concatenates as empty,
            // giving "42 - ".
            return (this.JobID + (" - " + this.JobNavn));
        }
    }
}
