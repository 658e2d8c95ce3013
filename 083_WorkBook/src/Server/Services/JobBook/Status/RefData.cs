/*
 * Holds one RefData row on the client as a RIA Services entity, keyed by RefId, with a required
 * RefName and a DimNum that links it to a DimData parent. Property setters validate new values and
 * raise change events, so the entity's change tracking and bindings see each real edit. The
 * DimData navigation property keeps DimNum and both sides of the association in step. GetIdentity
 * supplies RefId so an entity set can tell instances apart.
 */
namespace WorkBook.Server.Services.JobBook.Status {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class RefData : Entity {
        
        /// <summary>
        /// Created lazily on the first read of DimData; the setter relies on that read having
        /// created it before it assigns Entity.
        /// </summary>
        private EntityRef<DimData> _dimData;

        private int _dimNum;
        
        private int _refId;
        
        private string _refName;
        
        public RefData() {
        }

        /// <summary>
        /// Navigation property
        /// </summary>
        [Association("DimData_RefData", "DimNum", "DimNum", IsForeignKey=true)]
        public DimData DimData {
            get {
                if ((this._dimData == null)) {
                    // The filter accepts only a DimData whose DimNum equals this entity's DimNum,
                    // so the reference resolves through the foreign key.
                    this._dimData = new EntityRef<DimData>(this, "DimData", this.FilterDimData);
                }
                return this._dimData.Entity;
            }
            set {
                // Reading through the property rather than the field makes sure _dimData exists
                // before the assignments that follow use it.
                DimData previousValue = this.DimData;
                if ((previousValue != value)) {
                    this.ValidateProperty("DimData", value);
                    // Unhooks from the old parent first: clears the reference and removes this
                    // entity from that parent's RefDatas.
                    if ((previousValue != null)) {
                        this._dimData.Entity = null;
                        previousValue.RefDatas.Remove(this);
                    }
                    // DimNum is updated before the reference is set so that FilterDimData agrees
                    // with the new parent; e.g. a parent with DimNum 7 sets DimNum to 7, and
                    // clearing the parent sets it to 0.
                    if ((value != null)) {
                        this.DimNum = value.DimNum;
                    }
                    else {
                        this.DimNum = 0;
                    }
                    this._dimData.Entity = value;
                    // Adds this entity to the new parent's RefDatas so the reverse side of the
                    // association matches.
                    if ((value != null)) {
                        value.RefDatas.Add(this);
                    }
                    this.RaisePropertyChanged("DimData");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to DimData; its original value is round-tripped and it takes part in the
        /// concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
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
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RefName {
            get {
                return this._refName;
            }
            set {
                if ((this._refName != value)) {
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                }
            }
        }
        
        private bool FilterDimData(DimData entity) {
            return (entity.DimNum == this.DimNum);
        }

        /// <summary>
        /// Identity is RefId alone.
        /// </summary>
        public override object GetIdentity() {
            return this._refId;
        }

        /// <summary>
        /// Display text is RefName, which must be non-null when this is called.
        /// </summary>
        public override string ToString() {
            return this.RefName.ToString();
        }
    }
}
