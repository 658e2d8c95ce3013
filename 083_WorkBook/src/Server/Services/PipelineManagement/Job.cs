/*
 * Client-side entity for a job row keyed by JobID, holding its name, status, project, an optional
 * pipeline link and an integer named SelID. Setters skip values equal to the stored one. The key
 * setter validates and raises only PropertyChanged, while the others validate inside the
 * data-member changing/changed pair. Every member is marked RoundtripOriginal, but none carries
 * ConcurrencyCheck, unlike the other entities in this namespace. None is marked as
 * database-generated either.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class Job : Entity
    {
        
        private int _jobID;
        
        /// <summary>
        /// Required and capped at 255 characters. Because ValidateProperty runs before the
        /// assignment, the check applies to the incoming name, not the stored one.
        /// </summary>
        private string _jobNavn;
        
        /// <summary>
        /// Non-nullable, unlike PipelineId, so a Job always holds some status value, 0 until one is
        /// assigned.
        /// </summary>
        private int _jobStatusID;
        
        /// <summary>
        /// The only optional link on Job. Assigning null where 4 was stored counts as a change and
        /// raises both events, and null over null raises nothing.
        /// </summary>
        private Nullable<int> _pipelineId;
        
        private int _projektID;
        
        private int _selID;
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Assigning the current JobID again is skipped. A different value goes to
                // ValidateProperty under Editable(false, AllowInitialValue=true), which allows
                // only an initial value.
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [StringLengthAttribute(255)]
        [DataMember()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                if ((this._pipelineId != value))
                {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                if ((this._projektID != value))
                {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                if ((this._selID != value))
                {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobID, so two Job instances that both hold JobID 12 report the same
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobID;
        }
    }
}
