namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// This class contains the definition for the <see cref="FinAcc" /> model class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinAcc : Entity
    {
        
        /// <summary>
        /// Backing field for the <see cref="AccDesc" /> property.
        /// </summary>
        private string _accDesc;

        /// <summary>
        /// Backing field for the <see cref="AccId" /> property.
        /// </summary>
        private int _accId;

        /// <summary>
        /// Backing field for the <see cref="AccNo" /> property.
        /// </summary>
        private string _accNo;

        /// <summary>
        /// Backing field for the <see cref="AccType" /> property.
        /// </summary>
        private int _accType;

        /// <summary>
        /// Backing field for the <see cref="CompId" /> property.
        /// </summary>
        private int _compId;

        /// <summary>
        /// Backing field for the <see cref="FinJournalHdrs" /> property.
        /// </summary>
        private EntityCollection<FinJournalHdr> _finJournalHdrs;
        
        /// <summary>
        /// Backing field for the <see cref="FinJournalHdrs1" /> property.
        /// </summary>
        private EntityCollection<FinJournalHdr> _finJournalHdrs1;
        
        /// <summary>
        /// Backing field for the <see cref="FinJournalHdrs2" /> property.
        /// </summary>
        private EntityCollection<FinJournalHdr> _finJournalHdrs2;

        /// <summary>
        /// Backing field for the <see cref="FinJournalHdrs3" /> property.
        /// </summary>
        private EntityCollection<FinJournalHdr> _finJournalHdrs3;




        /// <summary>
        /// Initializes a new instance of the <see cref="FinAcc" /> class.
        /// </summary>
        public FinAcc()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccDesc' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            } 
            set
            {
                // Assigning the value a property already holds returns here with no validation, no
                // change tracking and no events, so only real edits mark the entity as modified.
                if ((this._accDesc != value))
                {
                    // Changing must be raised before the field is written, so the entity can save
                    // the value it held before the first edit; RoundtripOriginal sends that value
                    // to the server, and ConcurrencyCheck compares it there with the stored row.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation runs before the write, so a null or empty value (Required) or one
                    // over 200 characters throws here and the field keeps its old value.
                    this.ValidateProperty("AccDesc", value);
                    // The field is written only after validation passes, so a failed set leaves
                    // neither a change to track nor an event raised.
                    this._accDesc = value;
                    // Changed is raised last, so listeners and the change tracker see the new
                    // value and the entity is marked modified.
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccId' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            } 
            set
            {
                // AccId is a database-generated key that may only be set to an initial value
                // (Editable false with AllowInitialValue); later changes are rejected by
                // ValidateProperty below.
                if ((this._accId != value))
                {
                    // RaiseDataMemberChanging is not called for the key, so a server-assigned
                    // identity can be set after insert without being tracked as a user edit.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    // Only PropertyChanged is raised for the key, so UI bindings update while the
                    // change tracker does not treat the new identity as a modification.
                    this.RaisePropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccNo' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            } 
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    // AccNo is required and limited to 50 characters; a null, empty or longer
                    // value throws here before the field changes.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccType' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType
        {
            get
            {
                return this._accType;
            } 
            set
            {
                if ((this._accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    // AccType has no range attribute, so any int, including zero and negatives,
                    // passes validation; ConcurrencyCheck still sends the original value for
                    // comparison on update.
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' property value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("CompId");
                    // CompId carries no range rule either, so zero is accepted; the value it held
                    // before the first edit is the one checked for concurrency on the server.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets the 'FinJournalHdrs' association.
        /// </summary>
        [Association("FinAcc_FinJournalHdr", "AccId", "ShowAccId1")]
        public EntityCollection<FinJournalHdr> FinJournalHdrs
        {
            get
            {
                // The collection is created the first time it is read and then kept, so every
                // later read returns the same instance that the framework fills and filters.
                if ((this._finJournalHdrs == null))
                {
                    // The filter decides which loaded journal headers belong to this account, and
                    // the attach and detach callbacks keep each header's back-reference in step
                    // when items are added or removed.
                    this._finJournalHdrs = new EntityCollection<FinJournalHdr>(this, "FinJournalHdrs", this.FilterFinJournalHdrs, this.AttachFinJournalHdrs, this.DetachFinJournalHdrs);
                }
                return this._finJournalHdrs;
            }
        }

        /// <summary>
        /// Gets the 'FinJournalHdrs1' association.
        /// </summary>
        [Association("FinAcc_FinJournalHdr1", "AccId", "ShowAccId2")]
        public EntityCollection<FinJournalHdr> FinJournalHdrs1
        {
            get
            {
                if ((this._finJournalHdrs1 == null))
                {
                    this._finJournalHdrs1 = new EntityCollection<FinJournalHdr>(this, "FinJournalHdrs1", this.FilterFinJournalHdrs1, this.AttachFinJournalHdrs1, this.DetachFinJournalHdrs1);
                }
                return this._finJournalHdrs1;
            }
        }

        /// <summary>
        /// Gets the 'FinJournalHdrs2' association.
        /// </summary>
        [Association("FinAcc_FinJournalHdr2", "AccId", "ShowAccId3")]
        public EntityCollection<FinJournalHdr> FinJournalHdrs2
        {
            get
            {
                if ((this._finJournalHdrs2 == null))
                {
                    this._finJournalHdrs2 = new EntityCollection<FinJournalHdr>(this, "FinJournalHdrs2", this.FilterFinJournalHdrs2, this.AttachFinJournalHdrs2, this.DetachFinJournalHdrs2);
                }
                return this._finJournalHdrs2;
            }
        }

        /// <summary>
        /// Gets the 'FinJournalHdrs3' association.
        /// </summary>
        [Association("FinAcc_FinJournalHdr3", "AccId", "ShowAccId4")]
        public EntityCollection<FinJournalHdr> FinJournalHdrs3
        {
            get
            {
                if ((this._finJournalHdrs3 == null))
                {
                    this._finJournalHdrs3 = new EntityCollection<FinJournalHdr>(this, "FinJournalHdrs3", this.FilterFinJournalHdrs3, this.AttachFinJournalHdrs3, this.DetachFinJournalHdrs3);
                }
                return this._finJournalHdrs3;
            }
        }

        /// <summary>
        /// Called when an associated <see cref="FinJournalHdr" /> entity is attached to this instance.
        /// </summary>
        /// <param name="entity">The associated <see cref="FinJournalHdr" /> entity.</param>
        private void AttachFinJournalHdrs(FinJournalHdr entity)
        {
            // Each collection sets its own reference on the header (FinAcc1 here, FinAcc2 to
            // FinAcc4 for the others), so one header can point to up to four accounts through its
            // ShowAccId1 to ShowAccId4 columns.
            entity.FinAcc1 = this;
        }

        /// <summary>
        /// Called when an associated <see cref="FinJournalHdr" /> entity is detached from this instance.
        /// </summary>
        /// <param name="entity">The associated <see cref="FinJournalHdr" /> entity.</param>
        private void DetachFinJournalHdrs(FinJournalHdr entity)
        {
            // Clearing the back-reference on removal keeps the header from still pointing at this
            // account once it has left the collection.
            entity.FinAcc1 = null;
        }
        
        /// <summary>
        /// Called during evaluation of the <see cref="FinAcc.FinJournalHdrs" /> query, in order to filter the result set.
        /// </summary>
        /// <param name="entity">The <see cref="FinJournalHdr" /> entity to test.</param>
        /// <returns>
        /// true to include the <paramref name="entity" /> in the <see cref="FinAcc.FinJournalHdrs" /> query results; false otherwise.
        /// </returns>
        private bool FilterFinJournalHdrs(FinJournalHdr entity)
        {
            // ShowAccId1 is compared as int?, so a header whose column is null never matches any
            // account, while a key value of zero does match an account whose AccId is still zero.
            return (((int?)(entity.ShowAccId1) == this.AccId));
        }

        /// <summary>
        /// Called when an associated <see cref="FinJournalHdr" /> entity is attached to this instance.
        /// </summary>
        /// <param name="entity">The associated <see cref="FinJournalHdr" /> entity.</param>
        private void AttachFinJournalHdrs1(FinJournalHdr entity)
        {
            entity.FinAcc2 = this;
        }

        /// <summary>
        /// Called when an associated <see cref="FinJournalHdr" /> entity is detached from this instance.
        /// </summary>
        /// <param name="entity">The associated <see cref="FinJournalHdr" /> entity.</param>
        private void DetachFinJournalHdrs1(FinJournalHdr entity)
        {
            entity.FinAcc2 = null;
        }
        
        /// <summary>
        /// Called during evaluation of the <see cref="FinAcc.FinJournalHdrs1" /> query, in order to filter the result set.
        /// </summary>
        /// <param name="entity">The <see cref="FinJournalHdr" /> entity to test.</param>
        /// <returns>
        /// true to include the <paramref name="entity" /> in the <see cref="FinAcc.FinJournalHdrs1" /> query results; false otherwise.
        /// </returns>
        private bool FilterFinJournalHdrs1(FinJournalHdr entity)
        {
            // Headers linked through ShowAccId2 appear in FinJournalHdrs1; the same header may
            // also appear in the other three collections when its other columns hold this AccId.
            return (((int?)(entity.ShowAccId2) == this.AccId));
        }

        /// <summary>
        /// Called when an associated <see cref="FinJournalHdr" /> entity is attached to this instance.
        /// </summary>
        /// <param name="entity">The associated <see cref="FinJournalHdr" /> entity.</param>
        private void AttachFinJournalHdrs2(FinJournalHdr entity)
        {
            entity.FinAcc3 = this;
        }

        /// <summary>
        /// Called when an associated <see cref="FinJournalHdr" /> entity is detached from this instance.
        /// </summary>
        /// <param name="entity">The associated <see cref="FinJournalHdr" /> entity.</param>
        private void DetachFinJournalHdrs2(FinJournalHdr entity)
        {
            entity.FinAcc3 = null;
        }
        
        /// <summary>
        /// Called during evaluation of the <see cref="FinAcc.FinJournalHdrs2" /> query, in order to filter the result set.
        /// </summary>
        /// <param name="entity">The <see cref="FinJournalHdr" /> entity to test.</param>
        /// <returns>
        /// true to include the <paramref name="entity" /> in the <see cref="FinAcc.FinJournalHdrs2" /> query results; false otherwise.
        /// </returns>
        private bool FilterFinJournalHdrs2(FinJournalHdr entity)
        {
            // The comparison is made against the current AccId, so a new account still holding
            // zero matches headers whose ShowAccId3 is zero until the server assigns its key.
            return (((int?)(entity.ShowAccId3) == this.AccId));
        }

        /// <summary>
        /// Called when an associated <see cref="FinJournalHdr" /> entity is attached to this instance.
        /// </summary>
        /// <param name="entity">The associated <see cref="FinJournalHdr" /> entity.</param>
        private void AttachFinJournalHdrs3(FinJournalHdr entity)
        {
            entity.FinAcc4 = this;
        }

        /// <summary>
        /// Called when an associated <see cref="FinJournalHdr" /> entity is detached from this instance.
        /// </summary>
        /// <param name="entity">The associated <see cref="FinJournalHdr" /> entity.</param>
        private void DetachFinJournalHdrs3(FinJournalHdr entity)
        {
            entity.FinAcc4 = null;
        }
        
        /// <summary>
        /// Called during evaluation of the <see cref="FinAcc.FinJournalHdrs3" /> query, in order to filter the result set.
        /// </summary>
        /// <param name="entity">The <see cref="FinJournalHdr" /> entity to test.</param>
        /// <returns>
        /// true to include the <paramref name="entity" /> in the <see cref="FinAcc.FinJournalHdrs3" /> query results; false otherwise.
        /// </returns>
        private bool FilterFinJournalHdrs3(FinJournalHdr entity)
        {
            // Membership is worked out each time the filter runs, so after ShowAccId4 changes on a
            // header, it moves between accounts' FinJournalHdrs3 collections.
            return (((int?)(entity.ShowAccId4) == this.AccId));
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this
        /// object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this object, or null if one cannot
        /// be computed.</returns>
        public override object GetIdentity()
        {
            // Identity is the raw key, so two new accounts that both still hold AccId zero give
            // the same identity until the server assigns their keys.
            return this._accId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // With AccNo "4000" and AccDesc "Sales" this gives "4000 - Sales"; a null part prints
            // as empty, so an account with no description gives "4000 - ".
            return string.Format("{0} - {1}", this.AccNo, this.AccDesc);
        }
    }

    /// <summary>
    /// This class contains the definition for the <see cref="FinAccount" /> model class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinAccount : Entity
    {
        
        /// <summary>
        /// Backing field for the <see cref="AccDesc" /> property.
        /// </summary>
        private string _accDesc;

        /// <summary>
        /// Backing field for the <see cref="AccId" /> property.
        /// </summary>
        private int _accId;

        /// <summary>
        /// Backing field for the <see cref="AccNo" /> property.
        /// </summary>
        private string _accNo;

        /// <summary>
        /// Backing field for the <see cref="AccType" /> property.
        /// </summary>
        private int _accType;

        /// <summary>
        /// Backing field for the <see cref="CompId" /> property.
        /// </summary>
        private int _compId;

        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccount" /> class.
        /// </summary>
        public FinAccount()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccDesc' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            } 
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccId' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            } 
            set
            {
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccNo' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            } 
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccType' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType
        {
            get
            {
                return this._accType;
            } 
            set
            {
                if ((this._accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' property value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this
        /// object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this object, or null if one cannot
        /// be computed.</returns>
        public override object GetIdentity()
        {
            return this._accId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // Concatenation also treats null as empty, so the text matches FinAcc.ToString for the
            // same values.
            return (this.AccNo + (" - " + this.AccDesc));
        }
    }

    /// <summary>
    /// This class contains the definition for the <see cref="FinAccounting" /> model class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinAccounting : Entity
    {
        
        /// <summary>
        /// Backing field for the <see cref="AccDesc" /> property.
        /// </summary>
        private string _accDesc;

        /// <summary>
        /// Backing field for the <see cref="AccId" /> property.
        /// </summary>
        private int _accId;

        /// <summary>
        /// Backing field for the <see cref="AccNo" /> property.
        /// </summary>
        private string _accNo;

        /// <summary>
        /// Backing field for the <see cref="AccType" /> property.
        /// </summary>
        private int _accType;

        /// <summary>
        /// Backing field for the <see cref="ArpAccGrps" /> property.
        /// </summary>
        private EntityRef<ArpAccGrp> _arpAccGrps;
        
        /// <summary>
        /// Backing field for the <see cref="ArpAccGrps1" /> property.
        /// </summary>
        private EntityRef<ArpAccGrp> _arpAccGrps1;

        /// <summary>
        /// Backing field for the <see cref="ArpAccGrps2" /> property.
        /// </summary>
        private EntityRef<ArpAccGrp> _arpAccGrps2;

        /// <summary>
        /// Backing field for the <see cref="CompId" /> property.
        /// </summary>
        private int _compId;




        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccounting" /> class.
        /// </summary>
        public FinAccounting()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccDesc' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            } 
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccId' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            } 
            set
            {
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccNo' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            } 
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccType' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType
        {
            get
            {
                return this._accType;
            } 
            set
            {
                if ((this._accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccGrps' value.
        /// </summary>
        [Association("FinAccounting_ArpAccGrp", "AccId", "DebtorAccId")]
        public ArpAccGrp ArpAccGrps
        {
            get
            {
                if ((this._arpAccGrps == null))
                {
                    this._arpAccGrps = new EntityRef<ArpAccGrp>(this, "ArpAccGrps", this.FilterArpAccGrps);
                }
                return this._arpAccGrps.Entity;
            }
            set
            {
                // The current value is read through the getter, which creates the EntityRef on
                // first use, so the field below is never null when it is reset.
                ArpAccGrp previous = this.ArpAccGrps;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpAccGrps", value);
                    // The old group is released first and its Debtor is cleared, so it no longer
                    // points to this account once another group, or null, takes its place.
                    if ((previous != null))
                    {
                        // The reference is cleared before previous.Debtor is set, so any change
                        // the group makes back on this side finds the link already empty.
                        this._arpAccGrps.Entity = null;
                        previous.Debtor = null;
                    }
                    // Setting null leaves the account with no debtor group; the null case skips
                    // the back-link below.
                    this._arpAccGrps.Entity = value;
                    if ((value != null))
                    {
                        // Setting Debtor on the group keeps both ends of the association the same;
                        // because of the equality check above, a repeat set with the same group
                        // does nothing.
                        value.Debtor = this;
                    }
                    // Only PropertyChanged is raised, because the association is not a data member
                    // and is not sent to the server itself; the foreign key on the group carries
                    // the link.
                    this.RaisePropertyChanged("ArpAccGrps");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccGrps1' value.
        /// </summary>
        [Association("FinAccounting_ArpAccGrp1", "AccId", "CreditorAccId")]
        public ArpAccGrp ArpAccGrps1
        {
            get
            {
                if ((this._arpAccGrps1 == null))
                {
                    this._arpAccGrps1 = new EntityRef<ArpAccGrp>(this, "ArpAccGrps1", this.FilterArpAccGrps1);
                }
                return this._arpAccGrps1.Entity;
            }
            set
            {
                // This follows the same order as ArpAccGrps but goes through the group's Creditor
                // side, which is tied to CreditorAccId.
                ArpAccGrp previous = this.ArpAccGrps1;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpAccGrps1", value);
                    if ((previous != null))
                    {
                        this._arpAccGrps1.Entity = null;
                        previous.Creditor = null;
                    }
                    this._arpAccGrps1.Entity = value;
                    if ((value != null))
                    {
                        value.Creditor = this;
                    }
                    this.RaisePropertyChanged("ArpAccGrps1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccGrps2' value.
        /// </summary>
        [Association("FinAccounting_ArpAccGrp2", "AccId", "RemFeeAccId")]
        public ArpAccGrp ArpAccGrps2
        {
            get
            {
                if ((this._arpAccGrps2 == null))
                {
                    this._arpAccGrps2 = new EntityRef<ArpAccGrp>(this, "ArpAccGrps2", this.FilterArpAccGrps2);
                }
                return this._arpAccGrps2.Entity;
            }
            set
            {
                // This follows the same order again, through RemFee and RemFeeAccId.
                ArpAccGrp previous = this.ArpAccGrps2;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpAccGrps2", value);
                    if ((previous != null))
                    {
                        this._arpAccGrps2.Entity = null;
                        previous.RemFee = null;
                    }
                    this._arpAccGrps2.Entity = value;
                    if ((value != null))
                    {
                        value.RemFee = this;
                    }
                    this.RaisePropertyChanged("ArpAccGrps2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' property value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Called during evaluation of the <see cref="ArpAccGrps" /> query, in order to filter the result set.
        /// </summary>
        /// <param name="entity">The <see cref="ArpAccGrp" /> entity to test.</param>
        /// <returns>
        /// true to include the <paramref name="entity" /> in the <see cref="FinAccounting.ArpAccGrps" /> query results; false otherwise.
        /// </returns>
        private bool FilterArpAccGrps(ArpAccGrp entity)
        {
            // DebtorAccId is compared as int?, so a group with no debtor account matches no
            // account.
            return (((int?)(entity.DebtorAccId) == this.AccId));
        }
        
        /// <summary>
        /// Called during evaluation of the <see cref="ArpAccGrps1" /> query, in order to filter the result set.
        /// </summary>
        /// <param name="entity">The <see cref="ArpAccGrp" /> entity to test.</param>
        /// <returns>
        /// true to include the <paramref name="entity" /> in the <see cref="FinAccounting.ArpAccGrps1" /> query results; false otherwise.
        /// </returns>
        private bool FilterArpAccGrps1(ArpAccGrp entity)
        {
            // A single group can match the same account through both its debtor and its creditor
            // columns, so it can appear on more than one of these properties.
            return (((int?)(entity.CreditorAccId) == this.AccId));
        }
        
        /// <summary>
        /// Called during evaluation of the <see cref="ArpAccGrps2" /> query, in order to filter the result set.
        /// </summary>
        /// <param name="entity">The <see cref="ArpAccGrp" /> entity to test.</param>
        /// <returns>
        /// true to include the <paramref name="entity" /> in the <see cref="FinAccounting.ArpAccGrps2" /> query results; false otherwise.
        /// </returns>
        private bool FilterArpAccGrps2(ArpAccGrp entity)
        {
            // The filter is checked against the current AccId, so a new account still holding zero
            // matches groups whose RemFeeAccId is zero.
            return (((int?)(entity.RemFeeAccId) == this.AccId));
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this
        /// object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this object, or null if one cannot
        /// be computed.</returns>
        public override object GetIdentity()
        {
            return this._accId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            return (this.AccNo + (" - " + this.AccDesc));
        }
    }

    /// <summary>
    /// This class contains the definition for the <see cref="FinanceAccount" /> model class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinanceAccount : Entity
    {
        
        /// <summary>
        /// Backing field for the <see cref="AccDesc" /> property.
        /// </summary>
        private string _accDesc;

        /// <summary>
        /// Backing field for the <see cref="AccId" /> property.
        /// </summary>
        private int _accId;

        /// <summary>
        /// Backing field for the <see cref="AccNo" /> property.
        /// </summary>
        private string _accNo;

        /// <summary>
        /// Backing field for the <see cref="AccType" /> property.
        /// </summary>
        private int _accType;

        /// <summary>
        /// Backing field for the <see cref="CompId" /> property.
        /// </summary>
        private int _compId;

        /// <summary>
        /// Backing field for the <see cref="IsBlocked" /> property.
        /// </summary>
        private bool _isBlocked;




        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceAccount" /> class.
        /// </summary>
        public FinanceAccount()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccDesc' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            } 
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccId' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            } 
            set
            {
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccNo' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            } 
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccType' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType
        {
            get
            {
                return this._accType;
            } 
            set
            {
                if ((this._accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' property value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsBlocked' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            } 
            set
            {
                // Both true and false pass validation; as with the other fields, the value
                // IsBlocked held before the first edit goes back to the server for the concurrency
                // check.
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this
        /// object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this object, or null if one cannot
        /// be computed.</returns>
        public override object GetIdentity()
        {
            return this._accId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            return string.Format("{0} - {1}", this.AccNo, this.AccDesc);
        }
    }

    /// <summary>
    /// This class contains the definition for the <see cref="FinanceAccountGroup" /> model class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinanceAccountGroup : Entity
    {
        
        /// <summary>
        /// Backing field for the <see cref="AccGrpId" /> property.
        /// </summary>
        private int _accGrpId;

        /// <summary>
        /// Backing field for the <see cref="AccGrpTitle" /> property.
        /// </summary>
        private string _accGrpTitle;

        /// <summary>
        /// Backing field for the <see cref="AccGrpType" /> property.
        /// </summary>
        private int _accGrpType;

        /// <summary>
        /// Backing field for the <see cref="GrpIndex" /> property.
        /// </summary>
        private int _grpIndex;




        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceAccountGroup" /> class.
        /// </summary>
        public FinanceAccountGroup()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccGrpId' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AccGrpId
        {
            get
            {
                return this._accGrpId;
            } 
            set
            {
                if ((this._accGrpId != value))
                {
                    // AccGrpId follows the same rule as the account keys: an initial value may be
                    // set, and a later change is rejected here.
                    this.ValidateProperty("AccGrpId", value);
                    this._accGrpId = value;
                    this.RaisePropertyChanged("AccGrpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccGrpTitle' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string AccGrpTitle
        {
            get
            {
                return this._accGrpTitle;
            } 
            set
            {
                if ((this._accGrpTitle != value))
                {
                    this.RaiseDataMemberChanging("AccGrpTitle");
                    this.ValidateProperty("AccGrpTitle", value);
                    this._accGrpTitle = value;
                    this.RaiseDataMemberChanged("AccGrpTitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccGrpType' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccGrpType
        {
            get
            {
                return this._accGrpType;
            } 
            set
            {
                if ((this._accGrpType != value))
                {
                    this.RaiseDataMemberChanging("AccGrpType");
                    this.ValidateProperty("AccGrpType", value);
                    this._accGrpType = value;
                    this.RaiseDataMemberChanged("AccGrpType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'GrpIndex' property value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int GrpIndex
        {
            get
            {
                return this._grpIndex;
            } 
            set
            {
                if ((this._grpIndex != value))
                {
                    this.RaiseDataMemberChanging("GrpIndex");
                    // GrpIndex has no range or uniqueness rule on the client, so duplicate or
                    // negative values are only caught, if at all, on the server.
                    this.ValidateProperty("GrpIndex", value);
                    this._grpIndex = value;
                    this.RaiseDataMemberChanged("GrpIndex");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this
        /// object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this object, or null if one cannot
        /// be computed.</returns>
        public override object GetIdentity()
        {
            // Two unsaved groups that both still hold AccGrpId zero share this identity until the
            // server assigns their keys.
            return this._accGrpId;
        }
    }
}
