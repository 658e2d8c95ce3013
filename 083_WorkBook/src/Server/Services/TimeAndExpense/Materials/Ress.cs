/*
 * Client-side RIA Services entity for one resource row, with a database-generated nullable RessID
 * and a required RessNavn of at most 255 characters. RessID is both the entity's identity and the
 * key of its one-to-one link to a JobMatExp whose RejectResourceId matches it. Assigning JobMatExp
 * copies that key into RessID and sets the reverse Ress link on the JobMatExp, so both ends stay
 * in step. Scalar setters do nothing when the value is unchanged; otherwise they raise the
 * data-member changing event, validate, store the value and raise the changed event.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using WorkBook.Server.Services.TimeAndExpense.Materials;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Materials")]
    public sealed partial class Ress : Entity
    {
        /// <summary>
        /// Created lazily by the JobMatExp getter; FilterJobMatExp decides which loaded JobMatExp
        /// it resolves to.
        /// </summary>
        private EntityRef<JobMatExp> _jobMatExp;

        private Nullable<int> _ressID;

        private string _ressNavn;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
              
        public Ress()
        {
            this.OnCreated();
        }

        [Association("JobMatExp_Ress", "RessID", "RejectResourceId", IsForeignKey=true)]
        public JobMatExp JobMatExp
        {
            get
            {
                // The reference is built on first read, so a Ress that never touches JobMatExp
                // never allocates an EntityRef.
                if ((this._jobMatExp == null))
                {
                    this._jobMatExp = new EntityRef<JobMatExp>(this, "JobMatExp", this.FilterJobMatExp);
                }
                return this._jobMatExp.Entity;
            }
            set
            {
                // Reading through the getter rather than the field makes sure _jobMatExp exists
                // before the branches below dereference it.
                JobMatExp previous = this.JobMatExp;
                if ((previous != value))
                {
                    this.ValidateProperty("JobMatExp", value);
                    // Both sides of the old link are cleared first, so the old JobMatExp no longer
                    // points back at this Ress.
                    if ((previous != null))
                    {
                        this._jobMatExp.Entity = null;
                        previous.Ress = null;
                    }
                    if ((value != null))
                    {
                        // RessID is copied before the reference is stored so that FilterJobMatExp
                        // accepts the new partner: for a JobMatExp with RejectResourceId 7, RessID
                        // becomes 7 and the filter matches it.
                        this.RessID = value.RejectResourceId;
                    }
                    else
                    {
                        // Clearing the link resets RessID to null, because the key lives on this
                        // side of the association.
                        this.RessID = default(Nullable<int>);
                    }
                    this._jobMatExp.Entity = value;
                    if ((value != null))
                    {
                        value.Ress = this;
                    }
                    this.RaisePropertyChanged("JobMatExp");
                }
            }
        }
        
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Nullable<int> RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // With Nullable, null to null counts as unchanged, so assigning the same value
                // raises no events and runs no validation.
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [Required()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    // ValidateProperty checks the Required and StringLength(255) attributes before
                    // the field changes.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Matching rule for the association: only a JobMatExp whose RejectResourceId equals this
        /// RessID is accepted.
        /// </summary>
        private bool FilterJobMatExp(JobMatExp entity)
        {
            return (entity.RejectResourceId == this.RessID);
        }

        /// <summary>
        /// Before the database assigns a key, this returns null, because an empty
        /// Nullable&lt;int&gt; boxes to a null reference.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }
    }
}
