namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'RepSetupGrpDtl' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports" +
        ".ReportTypes.Report308")]
    public sealed partial class RepSetupGrpDtl : Entity
    {
        
        private string _calcSign;
        
        private Nullable<int> _dateOffset;
        
        private Nullable<int> _dateScale;
        
        private int _grpId;
        
        private int _recId;
        
        private Nullable<int> _refId1;
        
        private Nullable<int> _refId2;
        
        private Nullable<int> _refId3;
        
        private Nullable<int> _refId4;
        
        /// <summary>
        /// This reference is built lazily on first read of RepSetupGrp and resolves the parent by
        /// matching GrpId.
        /// </summary>
        private EntityRef<RepSetupGrp> _repSetupGrp;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    	
        /// <summary>
        /// This method is invoked from the set accessor whenever the CalcSign property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnCalcSignChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the DateOffset property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnDateOffsetChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the DateScale property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnDateScaleChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the GrpId property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnGrpIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor before the RecId property is changed.
        /// </summary>
        partial void OnRecIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RecId property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRecIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RefId1 property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRefId1Changed();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RefId2 property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRefId2Changed();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RefId3 property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRefId3Changed();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the RefId4 property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnRefId4Changed();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RepSetupGrpDtl"/> class.
        /// </summary>
        public RepSetupGrpDtl()
        {
            // The partial hook runs once all fields hold their defaults.
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::StringLengthAttribute(1)]
        public string CalcSign
        {
            get
            {
                return this._calcSign;
            }
            set
            {
                // An unchanged value is ignored, and no change tracking or events happen.
                if ((this._calcSign != value))
                {
                    this.RaiseDataMemberChanging("CalcSign");
                    // StringLength(1) allows at most one character, and null is allowed.
                    this.ValidateProperty("CalcSign", value);
                    this._calcSign = value;
                    this.RaiseDataMemberChanged("CalcSign");
                    this.OnCalcSignChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public Nullable<int> DateOffset
        {
            get
            {
                return this._dateOffset;
            }
            set
            {
                if ((this._dateOffset != value))
                {
                    this.RaiseDataMemberChanging("DateOffset");
                    this.ValidateProperty("DateOffset", value);
                    this._dateOffset = value;
                    this.RaiseDataMemberChanged("DateOffset");
                    this.OnDateOffsetChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public Nullable<int> DateScale
        {
            get
            {
                return this._dateScale;
            }
            set
            {
                if ((this._dateScale != value))
                {
                    this.RaiseDataMemberChanging("DateScale");
                    this.ValidateProperty("DateScale", value);
                    this._dateScale = value;
                    this.RaiseDataMemberChanged("DateScale");
                    this.OnDateScaleChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public int GrpId
        {
            get
            {
                return this._grpId;
            }
            set
            {
                if ((this._grpId != value))
                {
                    this.RaiseDataMemberChanging("GrpId");
                    // GrpId here is the foreign key to the parent group. Setting it directly does
                    // not reassign the RepSetupGrp reference. The reference setter, by contrast,
                    // writes this value.
                    this.ValidateProperty("GrpId", value);
                    this._grpId = value;
                    this.RaiseDataMemberChanged("GrpId");
                    this.OnGrpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is the identity key. It is assignable once, for example when the server-generated
        /// value arrives, and later changes are rejected by validation.
        /// </summary>
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataAnnotations::KeyAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    // As with the other keys, only PropertyChanged is raised, not the data-member
                    // changing/changed pair.
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public Nullable<int> RefId1
        {
            get
            {
                return this._refId1;
            }
            set
            {
                if ((this._refId1 != value))
                {
                    this.RaiseDataMemberChanging("RefId1");
                    this.ValidateProperty("RefId1", value);
                    this._refId1 = value;
                    this.RaiseDataMemberChanged("RefId1");
                    this.OnRefId1Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public Nullable<int> RefId2
        {
            get
            {
                return this._refId2;
            }
            set
            {
                if ((this._refId2 != value))
                {
                    this.RaiseDataMemberChanging("RefId2");
                    this.ValidateProperty("RefId2", value);
                    this._refId2 = value;
                    this.RaiseDataMemberChanged("RefId2");
                    this.OnRefId2Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public Nullable<int> RefId3
        {
            get
            {
                return this._refId3;
            }
            set
            {
                if ((this._refId3 != value))
                {
                    this.RaiseDataMemberChanging("RefId3");
                    this.ValidateProperty("RefId3", value);
                    this._refId3 = value;
                    this.RaiseDataMemberChanged("RefId3");
                    this.OnRefId3Changed();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public Nullable<int> RefId4
        {
            get
            {
                return this._refId4;
            }
            set
            {
                if ((this._refId4 != value))
                {
                    this.RaiseDataMemberChanging("RefId4");
                    this.ValidateProperty("RefId4", value);
                    this._refId4 = value;
                    this.RaiseDataMemberChanged("RefId4");
                    this.OnRefId4Changed();
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as owning GrpId. The reference is resolved by matching this
        /// GrpId to the parent's GrpId.
        /// </summary>
        [AssociationAttribute("RepSetupGrp_RepSetupGrpDtl", "GrpId", "GrpId", IsForeignKey=true)]
        public RepSetupGrp RepSetupGrp
        {
            get
            {
                if ((this._repSetupGrp == null))
                {
                    this._repSetupGrp = new EntityRef<RepSetupGrp>(this, "RepSetupGrp", this.FilterRepSetupGrp);
                }
                return this._repSetupGrp.Entity;
            }
            set
            {
                // Reading through the property getter creates the EntityRef when needed, so the
                // later uses of _repSetupGrp.Entity are not on a null field.
                RepSetupGrp previous = this.RepSetupGrp;
                if ((previous != value))
                {
                    // Validation runs before any link is touched. If it throws, both the old and
                    // the new parent stay as they were.
                    this.ValidateProperty("RepSetupGrp", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before removing from the old parent's
                        // collection. The detach callback then sets RepSetupGrp to null, sees no
                        // change and returns at once, instead of recursing.
                        this._repSetupGrp.Entity = null;
                        previous.RepSetupGrpDtls.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is stored, so
                        // FilterRepSetupGrp agrees with the new parent by the time the entity is
                        // assigned.
                        this.GrpId = value.GrpId;
                    }
                    else
                    {
                        // With no parent, GrpId becomes 0 rather than keeping the old group's key.
                        this.GrpId = 0;
                    }
                    this._repSetupGrp.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the parent's collection runs its attach callback. That
                        // callback reassigns this same parent, which now equals previous, so it
                        // returns without further work.
                        value.RepSetupGrpDtls.Add(this);
                        
                    }
                    this.RaisePropertyChanged("RepSetupGrp");
                }
            }
        }
        
        private bool FilterRepSetupGrp(RepSetupGrp entity)
        {
            return (entity.GrpId == this.GrpId);
        }
        
        /// <summary>
        /// Returns the value of the primary key for this 'RepSetupGrpDtl' instance.
        /// </summary>
        /// <returns>A value that uniquely identifies this 'RepSetupGrpDtl'.</returns>
        public override object GetIdentity()
        {
            // The identity is RecId alone, and GrpId does not take part in it.
            return this._recId;
        }
    }
}
