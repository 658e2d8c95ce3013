/*
 * Client-side entity for one material row keyed by a nullable MatID, with an active flag, a
 * currency id, an index number, a description of at most 200 characters, a short type code and a
 * nullable sale amount. Each scalar property is concurrency-checked and round-trips its original
 * value. The JobMatExp reference is the foreign-key side of a one-to-one link on MatID: assigning
 * a JobMatExp copies its MatID into this entity and sets the JobMatExp's wbMaterial
 * back-reference, while clearing it resets MatID to null. ToString builds the display text from
 * IndexNo and MatDescription.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using WorkBook.Server.Services.TimeAndExpense.Materials;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Materials")]
    public sealed partial class wbMaterials : Entity
    {
        private bool _active;

        private Nullable<int> _currencyId;

        private Nullable<int> _indexNo;

        /// <summary>
        /// Created lazily by the JobMatExp getter and resolved through FilterJobMatExp.
        /// </summary>
        private EntityRef<JobMatExp> _jobMatExp;

        private string _matDescription;

        private Nullable<int> _matID;

        private short _matType;

        /// <summary>
        /// Nullable, so an unset sale amount stays distinct from 0.
        /// </summary>
        private Nullable<decimal> _sale;

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
              
        public wbMaterials()
        {
            this.OnCreated();
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                // Assigning the current value is a no-op; only a real change raises the changing
                // and changed events.
                if ((this._active != value))
                {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                // Lifted comparison: null to null is unchanged, and null to any number counts as a
                // change.
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                if ((this._indexNo != value))
                {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }
        
        [Association("JobMatExp_wbMaterials", "MatID", "MatID", IsForeignKey=true)]
        public JobMatExp JobMatExp
        {
            get
            {
                if ((this._jobMatExp == null))
                {
                    this._jobMatExp = new EntityRef<JobMatExp>(this, "JobMatExp", this.FilterJobMatExp);
                }
                return this._jobMatExp.Entity;
            }
            set
            {
                // Going through the getter ensures _jobMatExp exists before the branches below use
                // it.
                JobMatExp previous = this.JobMatExp;
                if ((previous != value))
                {
                    this.ValidateProperty("JobMatExp", value);
                    // The old link is cleared on both sides, and the previous JobMatExp's
                    // wbMaterial is set to null.
                    if ((previous != null))
                    {
                        this._jobMatExp.Entity = null;
                        previous.wbMaterial = null;
                    }
                    if ((value != null))
                    {
                        // MatID is both the key and the association key, so assigning a JobMatExp
                        // with MatID 15 re-keys this entity to 15 and lets FilterJobMatExp match
                        // that JobMatExp.
                        this.MatID = value.MatID;
                    }
                    else
                    {
                        // Clearing the link resets the key to null, so GetIdentity returns null
                        // afterwards.
                        this.MatID = default(Nullable<int>);
                    }
                    this._jobMatExp.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference on the JobMatExp is named wbMaterial, not
                        // wbMaterials.
                        value.wbMaterial = this;
                    }
                    this.RaisePropertyChanged("JobMatExp");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(200)]
        public string MatDescription
        {
            get
            {
                return this._matDescription;
            }
            set
            {
                // String != compares by value, so assigning an equal string held in another
                // instance raises no events.
                if ((this._matDescription != value))
                {
                    this.RaiseDataMemberChanging("MatDescription");
                    // StringLength(200) is checked here, before the field changes.
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        /// <summary>
        /// Key and association key at once; the JobMatExp setter overwrites it.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    this.RaiseDataMemberChanging("MatID");
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public short MatType
        {
            get
            {
                return this._matType;
            }
            set
            {
                if ((this._matType != value))
                {
                    this.RaiseDataMemberChanging("MatType");
                    this.ValidateProperty("MatType", value);
                    this._matType = value;
                    this.RaiseDataMemberChanged("MatType");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// Matching rule for the JobMatExp reference: both MatID values must be equal.
        /// </summary>
        private bool FilterJobMatExp(JobMatExp entity)
        {
            return (entity.MatID == this.MatID);
        }

        /// <summary>
        /// Returns null until MatID is set, because an empty Nullable&lt;int&gt; boxes to a null
        /// reference.
        /// </summary>
        public override object GetIdentity()
        {
            return this._matID;
        }

        public override string ToString()
        {
            // For IndexNo 3 and MatDescription "Cable" this gives "3 - Cable"; a null IndexNo
            // becomes an empty string, giving " - Cable", and a null description concatenates as
            // empty, giving "3 - ".
            return this.IndexNo.ToString() + " - " + this.MatDescription;
        }
    }
}
