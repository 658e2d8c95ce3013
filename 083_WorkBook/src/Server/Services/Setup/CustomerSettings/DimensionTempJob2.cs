/*
 * Client-side RIA Services entity with the same three-part key as DimensionTemp (DimNum, RefId,
 * RefType), plus a detail id, detail name, name and comment. It has no link to a RefList. Key
 * setters validate and raise only PropertyChanged. The other setters validate, then wrap the write
 * in data-member changing and changed events. DimName is the only member with a content rule
 * (Required), since no StringLength attributes appear, so string lengths are not checked here.
 * Every member keeps its original value for concurrency checks on update.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'DimensionTempJob2' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class DimensionTempJob2 : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Calls the partial OnCreated hook. All strings start null and the ints start at 0.
        /// </summary>
        public DimensionTempJob2()
        {
            this.OnCreated();
        }

        /// <summary>
        /// No StringLength here, so validation accepts a comment of any length, as well as null.
        /// </summary>
        private string _comment;

        [DataMember()]
        [RoundtripOriginal()]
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
        /// Nullable detail id. Unlike DimensionTemp, nothing in this class uses it to resolve a
        /// related entity.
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
        /// Detail name held alongside the id. It is not Required, so null is valid.
        /// </summary>
        private string _dimDtlName;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DimDtlName
        {
            get
            {
                return this._dimDtlName;
            }
            set
            {
                if ((this._dimDtlName != value))
                {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }

        /// <summary>
        /// Required is the only rule: null or empty fails validation, and any length passes.
        /// </summary>
        private string _dimName;

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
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

        /// <summary>
        /// First key part. Key setters skip the data-member change events that the non-key setters
        /// raise.
        /// </summary>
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
        /// Second key part. Editable(false, AllowInitialValue=true) permits only the initial value.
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
        /// Third key part. Two rows sharing DimNum and RefId but differing here are separate
        /// entities.
        /// </summary>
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
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Same argument order as DimensionTemp, so DimNum 3, RefId 40 and RefType 2 give (3,
            // 40, 2).
            return EntityKey.Create(_dimNum, _refId, _refType);
        }
    }
}
