/*
 * Defines a client-side entity for a resource contact with an integer key, a required name and an
 * optional email. It is the one end of a one-to-many link to the Job records whose KonID equals
 * its RessID. The Jobs collection is built lazily, with FilterJobs choosing its members.
 * AttachJobs and DetachJobs set or clear each Job's RessContact as jobs enter or leave the
 * collection.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'RessContact' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class RessContact : Entity
    {
        private string _email;
        private int _ressID;
        private string _ressNavn;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RessContact()
        {
        }

        #region Association Properties

        /// <summary>
        /// Lazily created on first read; the property has no setter, so jobs are added or removed
        /// only through this collection.
        /// </summary>
        private EntityCollection<Job> _jobs;

        /// <summary>
        /// Gets or sets the 'Jobs' association. (One-to-many end.)
        /// </summary>
        [Association("RessContact_Job", "RessID", "KonID")]
        public EntityCollection<Job> Jobs
        {
            get
            {
                if ((this._jobs == null))
                {
                    this._jobs = new EntityCollection<Job>(this, "Jobs", this.FilterJobs, this.AttachJobs, this.DetachJobs);
                }
                return this._jobs;
            }
        }

        #endregion


        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // Email has no Required attribute, so null passes validation and only the
                // 255-character limit applies.
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            // Unlike Email and RessNavn, this setter raises only PropertyChanged, not the
            // data-member changing and changed pair. Editable(false, AllowInitialValue=true)
            // allows the key to be set only as an initial value.
            set
            {
                if ((this._ressID != value))
                {
                    // Validation runs before the write, so a throw keeps the old key.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                // Required and limited to 255 characters, checked before the field changes.
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        #endregion

        private void AttachJobs(Job entity)
        {
            // Runs when a Job joins Jobs, so that Job's single-valued side points back at this
            // contact.
            entity.RessContact = this;
        }

        private void DetachJobs(Job entity)
        {
            // Runs when a Job leaves Jobs, clearing its reference to this contact.
            entity.RessContact = null;
        }

        private bool FilterJobs(Job entity)
        {
            // RessID is a non-nullable int, so a Job with a null KonID never matches; a contact
            // with RessID 12 takes a Job whose KonID is 12.
            return Nullable.Equals(entity.KonID, RessID);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed int key, so the identity is never null and is 0 until a key is
            // set.
            return this._ressID;
        }
    }
}
