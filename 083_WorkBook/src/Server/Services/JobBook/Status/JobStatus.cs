/*
 * Represents one job as a client-side entity keyed and identified by JobID, carrying
 * AfslutningsDato, a required JobNavn and three integer ids. Unlike JobExpTotal, none of these
 * members has ConcurrencyCheck, but all carry RoundtripOriginal, so their original values still
 * travel back with an update. Non-key setters skip equal values, validate against the property's
 * attributes, and store between changing and changed notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Status
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class JobStatus : Entity
    {
        /// <summary>
        /// DateTime is a value type, so a new instance holds DateTime.MinValue here until a value
        /// is assigned.
        /// </summary>
        private DateTime _afslutningsDato;
        private int _jobID;
        private string _jobNavn;
        private int _jobStatusID;
        private int _jobTypeID;
        private int _projektID;

        public JobStatus()
        {
        }

        [DataMember()]
        [RoundtripOriginal()]
        public DateTime AfslutningsDato
        {
            get
            {
                return _afslutningsDato;
            }
            set
            {
                if ((_afslutningsDato != value))
                {
                    RaiseDataMemberChanging("AfslutningsDato");
                    ValidateProperty("AfslutningsDato", value);
                    _afslutningsDato = value;
                    RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        
        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true): the id may be given its first value
        /// but is not meant to be edited afterwards.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int JobID
        {
            get
            {
                return _jobID;
            }
            // Unlike the other setters, this one skips RaiseDataMemberChanging/Changed and raises
            // only PropertyChanged, so a key assignment notifies bindings without going through
            // the data-member change notifications.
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
        
        /// <summary>
        /// Required and StringLength(255) are applied by ValidateProperty in the setter, so null,
        /// an empty string or a 256-character name fails the check before it is stored.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [Required()]
        [DataMember()]
        public string JobNavn
        {
            get
            {
                return _jobNavn;
            }
            set
            {
                // String != compares by value, so reassigning an equal but distinct string
                // instance raises no notifications.
                if ((_jobNavn != value))
                {
                    RaiseDataMemberChanging("JobNavn");
                    ValidateProperty("JobNavn", value);
                    _jobNavn = value;
                    RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public int JobStatusID
        {
            get
            {
                return _jobStatusID;
            }
            set
            {
                if ((_jobStatusID != value))
                {
                    RaiseDataMemberChanging("JobStatusID");
                    ValidateProperty("JobStatusID", value);
                    _jobStatusID = value;
                    RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public int JobTypeID
        {
            get
            {
                return _jobTypeID;
            }
            set
            {
                if ((_jobTypeID != value))
                {
                    RaiseDataMemberChanging("JobTypeID");
                    ValidateProperty("JobTypeID", value);
                    _jobTypeID = value;
                    RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public int ProjektID
        {
            get
            {
                return _projektID;
            }
            set
            {
                if ((_projektID != value))
                {
                    RaiseDataMemberChanging("ProjektID");
                    ValidateProperty("ProjektID", value);
                    _projektID = value;
                    RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return _jobID;
        }
    }
}
