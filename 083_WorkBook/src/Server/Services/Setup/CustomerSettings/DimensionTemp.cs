/*
 * Client-side RIA Services entity identified by the triple DimNum, RefId and RefType. It carries a
 * name, a comment, a nullable detail id and a SelectQueryString. It also exposes one related
 * RefList through RefLists, an EntityRef built on first read. That reference picks the RefList
 * whose RefId equals this DimDtlId and whose DimNum equals this DimNum. Setting RefLists also
 * assigns the RefList's DimensionTemp back reference, keeping both ends linked. Scalar setters
 * follow the validate, store, notify sequence, and the keys use the notify-only path.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'DimensionTemp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class DimensionTemp : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Invokes the partial OnCreated hook. The RefLists reference is not created here but on
        /// its first access.
        /// </summary>
        public DimensionTemp()
        {
            this.OnCreated();
        }

        private string _comment;

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Nullable detail id. FilterRefLists compares this value against RefList.RefId, so it
        /// decides which RefList the filter matches.
        /// </summary>
        private Nullable<int> _dimDtlId;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DimDtlId
        {
            get
            {
                return this._dimDtlId;
            }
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

        /// <summary>
        /// Required and limited to 255 characters, so a null, empty or longer name fails the
        /// setter's validation.
        /// </summary>
        private string _dimName;

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }

        private int _dimNum;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }

        /// <summary>
        /// One of three key parts, along with DimNum and RefType. The association joins on
        /// DimDtlId, not on this RefId.
        /// </summary>
        private int _refId;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                }
            }
        }

        /// <summary>
        /// Created lazily by the RefLists getter; it stays null until the first read.
        /// </summary>
        private EntityRef<RefList> _refLists;

        [Association("DimensionTemp_RefList", "DimDtlId,DimNum", "RefId,DimNum")]
        public RefList RefLists
        {
            get
            {
                // The first read builds the EntityRef with this entity as owner, "RefLists" as the
                // member name and FilterRefLists as the match rule.
                if ((this._refLists == null))
                {
                    this._refLists = new EntityRef<RefList>(this, "RefLists", this.FilterRefLists);
                }
                return this._refLists.Entity;
            }
            set
            {
                // Reading through the getter ensures _refLists exists before it is written below.
                RefList previous = this.RefLists;
                if ((previous != value))
                {
                    this.ValidateProperty("RefLists", value);
                    // Detaches the old RefList by clearing this side first, then its DimensionTemp
                    // back reference.
                    if ((previous != null))
                    {
                        this._refLists.Entity = null;
                        previous.DimensionTemp = null;
                    }
                    // Links the new RefList and, when it is not null, points its back reference at
                    // this entity. This setter does not change DimDtlId or DimNum.
                    this._refLists.Entity = value;
                    if ((value != null))
                    {
                        value.DimensionTemp = this;
                    }
                    this.RaisePropertyChanged("RefLists");
                }
            }
        }

        private int _refType;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaisePropertyChanged("RefType");
                }
            }
        }

        /// <summary>
        /// Required with up to 1000 characters, so a null, empty or longer query string fails
        /// validation.
        /// </summary>
        private string _selectQueryString;

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string SelectQueryString
        {
            get
            {
                return this._selectQueryString;
            }
            set
            {
                if ((this._selectQueryString != value))
                {
                    this.RaiseDataMemberChanging("SelectQueryString");
                    this.ValidateProperty("SelectQueryString", value);
                    this._selectQueryString = value;
                    this.RaiseDataMemberChanged("SelectQueryString");
                }
            }
        }

        private bool FilterRefLists(RefList entity)
        {
            // Mirrors the association's key pairs: DimDtlId to RefId and DimNum to DimNum. For
            // example, DimDtlId 12 with DimNum 3 matches only a RefList having RefId 12 and DimNum
            // 3.
            return ((entity.RefId == this.DimDtlId) 
                        && (entity.DimNum == this.DimNum));
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Three-part key in the order DimNum, RefId, RefType. Values 3, 40, 1 yield key (3,
            // 40, 1), and two rows differing only in RefType stay distinct.
            return EntityKey.Create(_dimNum, _refId, _refType);
        }
    }
}
