namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;

    /// <summary>
    /// The 'ArpAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class ArpAccount : Entity
    {

        /// <summary>
        /// Creates a new <see cref="ArpAccount"/> instance.
        /// </summary>
        public ArpAccount()
        {
            // ArpAccId starts as null, so a new account has no identity until a key is set or the
            // server supplies one.
            this.OnCreated();
        }
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [Key()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public Nullable<int> ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Nullable comparison means moving from null to a value, or back to null, counts
                // as a change and is tracked.
                if ((this._arpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    // Unlike the other keys, this one raises data member change events and has no
                    // Editable(false), so edits to it are tracked like ordinary fields.
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        private Nullable<int> _arpAccId;
        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                if ((this._arpAccName != value))
                {
                    this.OnArpAccNameChanging(value);
                    this.RaiseDataMemberChanging("ArpAccName");
                    // Required plus StringLength(255) are enforced here, so null, an empty string
                    // or more than 255 characters throws before the field is written.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }
        private string _arpAccName;
        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.OnArpAccNoChanging(value);
                    this.RaiseDataMemberChanging("ArpAccNo");
                    // The limit here is 50 characters, not 255.
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
                }
            }
        }
        private string _arpAccNo;
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private int _compId;
        /// <summary>
        /// Gets or sets the 'JobSubsistenceAllowance' value.
        /// </summary>
        [Association("JobSubsistenceAllowance_ArpAccount", "ArpAccId", "CreditorId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance
        {
            get
            {
                if ((this._jobSubsistenceAllowance == null))
                {
                    this._jobSubsistenceAllowance = new EntityRef<JobSubsistenceAllowance>(this, "JobSubsistenceAllowance", this.FilterJobSubsistenceAllowance);
                }
                return this._jobSubsistenceAllowance.Entity;
            }
            set
            {
                // The getter runs first and creates the EntityRef, which the lines below depend
                // on.
                if ((this.JobSubsistenceAllowance != value))
                {
                    this.ValidateProperty("JobSubsistenceAllowance", value);
                    JobSubsistenceAllowance oldValue = this.JobSubsistenceAllowance;
                    if ((oldValue != null))
                    {
                        this._jobSubsistenceAllowance.Entity = null;
                        // Clearing the old allowance's back-reference keeps it from still naming
                        // this account after the switch.
                        oldValue.ArpAccount = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied from the allowance's CreditorId before the EntityRef
                        // is updated, because the filter compares CreditorId with ArpAccId and
                        // would not match the new value otherwise.
                        this.ArpAccId = value.CreditorId;
                    }
                    else
                    {
                        // Clearing the association also resets ArpAccId to null, so detaching the
                        // allowance removes this account's key as well.
                        this.ArpAccId = default(Nullable<int>);
                    }
                    this._jobSubsistenceAllowance.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last, when the local side already holds the
                        // value, so the partner setter sees it matching and does not loop back.
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("JobSubsistenceAllowance");
                }
            }
        }
        private EntityRef<JobSubsistenceAllowance> _jobSubsistenceAllowance;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is a Nullable<int>, so it is null before a key exists, and all such
            // unsaved accounts share the null identity.
            return this._arpAccId;
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the ArpAccId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnArpAccIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the ArpAccId property has changed.
        /// </summary>
        partial void OnArpAccIdChanged();

        /// <summary>
        /// This method is invoked before the value of the ArpAccName property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnArpAccNameChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the ArpAccName property has changed.
        /// </summary>
        partial void OnArpAccNameChanged();

        /// <summary>
        /// This method is invoked before the value of the ArpAccNo property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnArpAccNoChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the ArpAccNo property has changed.
        /// </summary>
        partial void OnArpAccNoChanged();

        /// <summary>
        /// This method is invoked before the value of the CompId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCompIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the CompId property has changed.
        /// </summary>
        partial void OnCompIdChanged();
        #endregion

        #region Private helpers

        private bool FilterJobSubsistenceAllowance(JobSubsistenceAllowance entity)
        {
            // This compares nullable ints, so an account whose ArpAccId is null matches an
            // allowance whose CreditorId is null.
            return entity.CreditorId == this.ArpAccId;
        }

        #endregion
    }
}
