/*
 * Holds a reference-list row identified by CustId, DimNum and RefId together, with a required name
 * and an optional DimDtlId. Its DimensionTemp association joins this row's RefId and DimNum to the
 * DimensionTemp's DimDtlId and DimNum. The setter therefore copies those two values from the
 * assigned DimensionTemp, and the filter resolves the reference from them. GetIdentity builds a
 * composite key only once RefId has a value.
 */
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class RefList : Entity
    {
        private int _custId;
        private int? _dimDtlId;
        /// <summary>
        /// Built lazily by the DimensionTemp getter, with FilterDimensionTemp as its match rule.
        /// </summary>
        private EntityRef<DimensionTemp> _dimensionTemp;
        private int _dimNum;
        private int? _refId;
        private string _refName;
        public RefList()
        {
        }
        /// <summary>
        /// CustId, DimNum and RefId together form the key. Unlike the single-key entities, their
        /// setters raise the data-member changing and changed pair.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get { return this._custId; }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        /// <summary>
        /// DimDtlId belongs neither to the key nor to the association, which uses RefId instead.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DimDtlId
        {
            get { return this._dimDtlId; }
            set
            {
                if ((this._dimDtlId != value))
                {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }
        [DataMember()]
        [Key]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum
        {
            get { return this._dimNum; }
            set
            {
                if ((this._dimNum != value))
                {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RefId
        {
            get { return this._refId; }
            set
            {
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string RefName
        {
            get { return this._refName; }
            set
            {
                if ((this._refName != value))
                {
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                }
            }
        }
        /// <summary>
        /// IsForeignKey marks this side as the holder of the foreign key values, which is why the
        /// setter writes RefId and DimNum.
        /// </summary>
        [Association("DimensionTemp_RefList", "RefId,DimNum", "DimDtlId,DimNum", IsForeignKey = true)]
        public DimensionTemp DimensionTemp
        {
            get
            {
                if ((this._dimensionTemp == null))
                {
                    this._dimensionTemp = new EntityRef<DimensionTemp>(this, "DimensionTemp", this.FilterDimensionTemp);
                }
                return this._dimensionTemp.Entity;
            }
            set
            {
                // Reading through the getter first ensures _dimensionTemp is created before its
                // Entity is used below.
                if ((this.DimensionTemp != value))
                {
                    this.ValidateProperty("DimensionTemp", value);
                    DimensionTemp previousValue = this._dimensionTemp.Entity;
                    if (((previousValue != null) 
                                || (value != null)))
                    {
                        // The reference is emptied before the key writes, and the old
                        // DimensionTemp's RefLists back reference is cleared. Only after RefId and
                        // DimNum are updated is the new entity stored and pointed back at this
                        // row.
                        this._dimensionTemp.Entity = null;
                        if ((previousValue != null))
                        {
                            previousValue.RefLists = null;
                        }
                        // Assigning a DimensionTemp with DimDtlId 7 and DimNum 2 sets RefId to 7
                        // and DimNum to 2. Assigning null resets them to null and 0, which also
                        // makes GetIdentity return null.
                        if ((value != null))
                        {
                            this.RefId = value.DimDtlId;
                            this.DimNum = value.DimNum;
                        }
                        else
                        {
                            this.RefId = default(int?);
                            this.DimNum = default(int);
                        }
                        this._dimensionTemp.Entity = value;
                        if ((value != null))
                        {
                            value.RefLists = this;
                        }
                        this.RaisePropertyChanged("DimensionTemp");
                    }
                }
            }
        }
        #region Generated Extensibility Method
        /// <summary>
        /// An entity matches only when its DimDtlId equals RefId and its DimNum equals DimNum, so
        /// for RefId 7 and DimNum 2 only the DimensionTemp with DimDtlId 7 and DimNum 2 passes.
        /// </summary>
        private bool FilterDimensionTemp(DimensionTemp entity)
        {
            return (((((DimensionTemp)(entity)).DimDtlId == (int?)this.RefId) 
                        && (((DimensionTemp)(entity)).DimNum == (int)this.DimNum)));
        }
        #endregion
        public override object GetIdentity()
        {
            // Without a RefId the row reports no identity, so CustId and DimNum alone never
            // identify it.
            if ((_refId.HasValue == false))
            {
                return null;
            }
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(_custId, _dimNum, _refId);
        }
        public override string ToString()
        {
            // Returns an empty string when RefName is null before validation has run.
            return RefName ?? string.Empty;
        }
    }
}
