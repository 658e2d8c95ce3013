/*
 * Client-side WCF RIA Services entity types for the account chart: a dimension key, an account's
 * dimension setting with links to related entities, and a period balance row. Each setter does
 * nothing when the value is unchanged, validates the new value, stores it and raises
 * notifications. Non-key data members wrap the store in
 * RaiseDataMemberChanging/RaiseDataMemberChanged so the Entity base sees each edit, while key
 * members raise only PropertyChanged. FinAccountDim's navigation properties resolve lazily through
 * EntityRef filters that compare its key fields with the other entity's, and their setters keep
 * those fields and the other side's back-reference in step. GetIdentity hands each type's key to
 * the base so instances can be told apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'DimensionID' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.AccountChart")]
    public sealed class DimensionID : Entity
    {
        /// <summary>
        /// Backing field for the only key of this type; being a string, it is null until a value is
        /// assigned.
        /// </summary>
        private string _dimNum;
        
        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true): a first value may be given, but the
        /// key is not meant to be edited afterwards; RoundtripOriginal and ConcurrencyCheck carry
        /// the original value back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string dimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                // String inequality compares content, so assigning a different instance with the
                // same text raises no validation or event.
                if ((this._dimNum != value))
                {
                    // Validation runs the data-annotation rules, such as Required, before the
                    // field is written, so a value that fails them never reaches the field.
                    this.ValidateProperty("dimNum", value);
                    this._dimNum = value;
                    // A key member raises only PropertyChanged, not the
                    // DataMemberChanging/DataMemberChanged pair used by the non-key members below.
                    this.RaisePropertyChanged("dimNum");
                }
            }
        }

        /// <summary>
        /// The string key is the identity, so an instance whose dimNum is still null reports a null
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._dimNum;
        }
    }
    
    /// <summary>
    /// The 'FinAccountDim' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.AccountChart")]
    public sealed class FinAccountDim : Entity
    {
        /// <summary>
        /// Foreign key compared with Rec.UseMethod by FilterRec; the Rec setter writes it.
        /// </summary>
        private int _accId;
        
        /// <summary>
        /// Nullable half of the two-part match with DimensionDetailNameList.DimDtlId; DimNum is the
        /// other half.
        /// </summary>
        private System.Nullable<int> _defaultDimDtlId;
        
        /// <summary>
        /// Created on the first read of Dimension, so it stays null until then.
        /// </summary>
        private EntityRef<Dimension> _dimension;
        
        private EntityRef<DimensionDetailNameList> _dimensionDetailNameList;
        
        /// <summary>
        /// One field serves three links: the Dimension, FinDimSetup and DimensionDetailNameList
        /// filters all compare against it, and both the Dimension and FinDimSetup setters overwrite
        /// it.
        /// </summary>
        private int _dimNum;
        
        private EntityRef<FinDimSetup> _finDimSetup;
        
        /// <summary>
        /// Identity key, generated by the database on insert.
        /// </summary>
        private int _rowId;
        
        private int _useMethod;
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    // Changing and Changed bracket the store so the base sees this data member's
                    // old and new value.
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DefaultDimDtlId
        {
            get
            {
                return this._defaultDimDtlId;
            }
            set
            {
                if ((this._defaultDimDtlId != value))
                {
                    this.RaiseDataMemberChanging("DefaultDimDtlId");
                    this.ValidateProperty("DefaultDimDtlId", value);
                    this._defaultDimDtlId = value;
                    this.RaiseDataMemberChanged("DefaultDimDtlId");
                }
            }
        }

        /// <summary>
        /// Maps this DimNum to Dimension.DimNum as a foreign key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Dimension_FinAccountDim", "DimNum", "DimNum", IsForeignKey=true)]
        public Dimension Dimension
        {
            get
            {
                // The first read builds the EntityRef with FilterDimension, which is how the
                // matching Dimension is found.
                if ((this._dimension == null))
                {
                    this._dimension = new EntityRef<Dimension>(this, "Dimension", this.FilterDimension);
                }
                return this._dimension.Entity;
            }
            set
            {
                // Reading the property rather than the field also creates _dimension, which the
                // detach and assign steps below dereference.
                Dimension previous = this.Dimension;
                if ((previous != value))
                {
                    this.ValidateProperty("Dimension", value);
                    // Detaching clears this side's ref and the old entity's back-reference, so the
                    // old Dimension stops pointing here.
                    if ((previous != null))
                    {
                        this._dimension.Entity = null;
                        previous.FinAccountDims = null;
                    }
                    // The foreign key is copied before the ref is set, so DimNum already matches
                    // the filter; a Dimension with DimNum 3 sets DimNum to 3, and null sets it to
                    // 0.
                    if ((value != null))
                    {
                        this.DimNum = value.DimNum;
                    }
                    else
                    {
                        this.DimNum = 0;
                    }
                    this._dimension.Entity = value;
                    if ((value != null))
                    {
                        // Sets the other side's back-reference so both ends of the one-to-one link
                        // agree.
                        value.FinAccountDims = this;
                    }
                    this.RaisePropertyChanged("Dimension");
                }
            }
        }
        
        /// <summary>
        /// Two-part link: DefaultDimDtlId and DimNum against DimDtlId and DimNum; it is not marked
        /// as a foreign key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FinAccountDim_DimensionDetailNameList", "DefaultDimDtlId,DimNum", "DimDtlId,DimNum")]
        public DimensionDetailNameList DimensionDetailNameList
        {
            get
            {
                if ((this._dimensionDetailNameList == null))
                {
                    this._dimensionDetailNameList = new EntityRef<DimensionDetailNameList>(this, "DimensionDetailNameList", this.FilterDimensionDetailNameList);
                }
                return this._dimensionDetailNameList.Entity;
            }
            set
            {
                DimensionDetailNameList previous = this.DimensionDetailNameList;
                if ((previous != value))
                {
                    this.ValidateProperty("DimensionDetailNameList", value);
                    if ((previous != null))
                    {
                        this._dimensionDetailNameList.Entity = null;
                        previous.FinAccountDim = null;
                    }
                    // Neither DefaultDimDtlId nor DimNum is written here;
                    // FilterDimensionDetailNameList keeps testing their current values.
                    this._dimensionDetailNameList.Entity = value;
                    if ((value != null))
                    {
                        value.FinAccountDim = this;
                    }
                    this.RaisePropertyChanged("DimensionDetailNameList");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    // A new DimNum changes what the Dimension, FinDimSetup and
                    // DimensionDetailNameList filters match.
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }

        /// <summary>
        /// Uses the same DimNum foreign key as Dimension.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FinDimSetup_FinAccountDim", "DimNum", "DimNum", IsForeignKey=true)]
        public FinDimSetup FinDimSetup
        {
            get
            {
                if ((this._finDimSetup == null))
                {
                    this._finDimSetup = new EntityRef<FinDimSetup>(this, "FinDimSetup", this.FilterFinDimSetup);
                }
                return this._finDimSetup.Entity;
            }
            set
            {
                FinDimSetup previous = this.FinDimSetup;
                if ((previous != value))
                {
                    // Reading FinDimSetup above creates _finDimSetup before this setter touches
                    // its Entity.
                    this.ValidateProperty("FinDimSetup", value);
                    if ((previous != null))
                    {
                        this._finDimSetup.Entity = null;
                        previous.FinAccountDims = null;
                    }
                    // Writes the same DimNum as the Dimension setter, so assigning a FinDimSetup
                    // also changes what the Dimension filter tests; null sets DimNum to 0.
                    if ((value != null))
                    {
                        this.DimNum = value.DimNum;
                    }
                    else
                    {
                        this.DimNum = 0;
                    }
                    this._finDimSetup.Entity = value;
                    if ((value != null))
                    {
                        value.FinAccountDims = this;
                    }
                    this.RaisePropertyChanged("FinDimSetup");
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key; Editable(false, AllowInitialValue=true) allows only a
        /// first value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    // As a key, RowId raises only PropertyChanged.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int UseMethod
        {
            get
            {
                return this._useMethod;
            }
            set
            {
                if ((this._useMethod != value))
                {
                    // Bracketed like the other data members so the base records the edit.
                    this.RaiseDataMemberChanging("UseMethod");
                    this.ValidateProperty("UseMethod", value);
                    this._useMethod = value;
                    this.RaiseDataMemberChanged("UseMethod");
                }
            }
        }
        
        /// <summary>
        /// Each filter tests key equality only; the EntityRef applies it to find the related
        /// entity.
        /// </summary>
        private bool FilterDimension(Dimension entity)
        {
            return (entity.DimNum == this.DimNum);
        }
        
        private bool FilterDimensionDetailNameList(DimensionDetailNameList entity)
        {
            // Both parts must match: DefaultDimDtlId 7 with DimNum 2 matches only an entity with
            // DimDtlId 7 and DimNum 2.
            return ((this.DefaultDimDtlId == entity.DimDtlId) 
                        && (entity.DimNum == this.DimNum));
        }
        
        private bool FilterFinDimSetup(FinDimSetup entity)
        {
            // Same test as FilterDimension, on the same DimNum.
            return entity.DimNum == this.DimNum;
        }
        
        /// <summary>
        /// Returns the boxed RowId; rows not yet given a RowId all report 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._rowId;
        }

        /// <summary>
        /// Created on the first read of Rec, like the other refs.
        /// </summary>
        private EntityRef<Rec> _rec;

        /// <summary>
        /// Gets or sets the Rec this dimension setting belongs to (this side of the one-to-one 'Rec_FinAccountDim': AccId to
        /// the Rec's UseMethod), as Rec.FinAccountDims sets it.
        /// </summary>
        [Association("Rec_FinAccountDim", "AccId", "UseMethod", IsForeignKey=true)]
        public Rec Rec
        {
            get
            {
                if ((this._rec == null))
                {
                    this._rec = new EntityRef<Rec>(this, "Rec", this.FilterRec);
                }
                return this._rec.Entity;
            }
            set
            {
                // Reading the property first creates _rec, which the detach and assign steps below
                // need.
                Rec previous = this.Rec;
                if ((previous != value))
                {
                    this.ValidateProperty("Rec", value);
                    // Detaching clears the old Rec's FinAccountDims so it no longer refers here.
                    if ((previous != null))
                    {
                        this._rec.Entity = null;
                        previous.FinAccountDims = null;
                    }
                    if ((value != null))
                    {
                        // Copies the Rec's UseMethod into AccId before the ref is set: a Rec with
                        // UseMethod 12 gives AccId 12, and null gives default(int), which is 0.
                        this.AccId = value.UseMethod;
                    }
                    else
                    {
                        this.AccId = default(int);
                    }
                    this._rec.Entity = value;
                    if ((value != null))
                    {
                        // Points the new Rec's FinAccountDims back at this instance.
                        value.FinAccountDims = this;
                    }
                    this.RaisePropertyChanged("Rec");
                }
            }
        }

        /// <summary>
        /// Mirrors the setter: a Rec matches when its UseMethod equals AccId.
        /// </summary>
        private bool FilterRec(Rec entity)
        {
            return (entity.UseMethod == this.AccId);
        }
    }
    
    /// <summary>
    /// The 'FinAccountPeriodBalanceListResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.AccountChart")]
    public sealed class FinAccountPeriodBalanceListResult : Entity
    {
        /// <summary>
        /// Every field of this type is nullable except RecordId and FinYearNo, which as a string
        /// may be null anyway.
        /// </summary>
        private System.Nullable<int> _accId;
        
        /// <summary>
        /// The three amounts are stored independently; no relation between them is enforced here.
        /// </summary>
        private System.Nullable<decimal> _amtBeginning;
        
        private System.Nullable<decimal> _amtEnd;
        
        private System.Nullable<decimal> _amtPeriod;
        
        private System.Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// Backing field of the nullable key returned by GetIdentity.
        /// </summary>
        private System.Nullable<int> _finPeriodId;
        
        private string _finYearNo;
        
        /// <summary>
        /// A plain data member, not the key.
        /// </summary>
        private int _recordId;
        
        private System.Nullable<bool> _yearEnd;
        
        private System.Nullable<bool> _yearStart;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // Lifted comparison on Nullable: null to null raises nothing, while null to 0
                // counts as a change.
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmtBeginning
        {
            get
            {
                return this._amtBeginning;
            }
            set
            {
                // Same lifted comparison as AccId: only a real change of value or of null-ness
                // passes.
                if ((this._amtBeginning != value))
                {
                    this.RaiseDataMemberChanging("AmtBeginning");
                    this.ValidateProperty("AmtBeginning", value);
                    this._amtBeginning = value;
                    this.RaiseDataMemberChanged("AmtBeginning");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmtEnd
        {
            get
            {
                return this._amtEnd;
            }
            set
            {
                if ((this._amtEnd != value))
                {
                    this.RaiseDataMemberChanging("AmtEnd");
                    this.ValidateProperty("AmtEnd", value);
                    this._amtEnd = value;
                    this.RaiseDataMemberChanged("AmtEnd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmtPeriod
        {
            get
            {
                return this._amtPeriod;
            }
            set
            {
                if ((this._amtPeriod != value))
                {
                    this.RaiseDataMemberChanging("AmtPeriod");
                    this.ValidateProperty("AmtPeriod", value);
                    this._amtPeriod = value;
                    this.RaiseDataMemberChanged("AmtPeriod");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // Nullable DateTime compares by value, so the same instant assigned again raises
                // nothing.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// The key is nullable, unlike the int keys of FinAccountDim.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> FinPeriodId
        {
            get
            {
                return this._finPeriodId;
            }
            set
            {
                if ((this._finPeriodId != value))
                {
                    // As a key, FinPeriodId raises only PropertyChanged.
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaisePropertyChanged("FinPeriodId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FinYearNo
        {
            get
            {
                return this._finYearNo;
            }
            set
            {
                // Compares text as in DimensionID.dimNum.
                if ((this._finYearNo != value))
                {
                    this.RaiseDataMemberChanging("FinYearNo");
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> YearEnd
        {
            get
            {
                return this._yearEnd;
            }
            set
            {
                // Three-state flag: true, false and null are each distinct values here.
                if ((this._yearEnd != value))
                {
                    this.RaiseDataMemberChanging("YearEnd");
                    this.ValidateProperty("YearEnd", value);
                    this._yearEnd = value;
                    this.RaiseDataMemberChanged("YearEnd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> YearStart
        {
            get
            {
                return this._yearStart;
            }
            set
            {
                if ((this._yearStart != value))
                {
                    this.RaiseDataMemberChanging("YearStart");
                    this.ValidateProperty("YearStart", value);
                    this._yearStart = value;
                    this.RaiseDataMemberChanged("YearStart");
                }
            }
        }

        /// <summary>
        /// Boxing a Nullable&lt;int&gt; with no value gives a null reference, so a row without
        /// FinPeriodId reports a null identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._finPeriodId;
        }
    }
}
