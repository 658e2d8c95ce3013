/*
 * Holds a record identified by DimNum, RefId and RefType together, carrying an optional DimDtlId,
 * a RecId and a Comment of up to 250 characters, as a RIA Services entity. All six members
 * round-trip their original values and take part in the concurrency check. The three key setters
 * accept only an initial value and raise only PropertyChanged, while the others raise the
 * data-member changing and changed events around validation.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed class DimensionJobDefault : Entity {
        
        private string _comment;
        
        private Nullable<int> _dimDtlId;
        
        private int _dimNum;
        
        private int _recId;
        
        private int _refId;
        
        private int _refType;
        
        public DimensionJobDefault() {
        }
        
        /// <summary>
        /// Comment is limited to 250 characters and has no Required rule, so null passes
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// DimDtlId is nullable; moving between null and any number counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// First of the three key members, set only as an initial value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// RecId is not part of the key, so it stays editable after creation, and changing it does
        /// not alter the identity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// Third key member; two records that differ only in RefType are still separate entities.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaisePropertyChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// EntityKey.Create combines the three values in order, e.g. DimNum 2, RefId 40 and RefType
        /// 1 give one identity, and changing any of the three gives another.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_dimNum, _refId, _refType);
        }
    }
}
