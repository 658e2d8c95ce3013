/*
 * Client-side entity for a dimension, identified by its number. It holds a name, a job column
 * reference, a select query string and a job-mandatory flag. Its RefDatas collection is built
 * lazily and gathers RefData entities whose DimNum matches this one. The attach and detach
 * callbacks set or clear each item's DimData back-reference. Scalar setters validate before
 * storing; the key setter raises only a property-changed notification.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class DimData : Entity {
        
        private string _dimName;
        
        private int _dimNum;
        
        private bool _jobMandatory;
        
        private string _refColumnJob;
        
        /// <summary>
        /// Stays null until RefDatas is first read, and is created at most once after that.
        /// </summary>
        private EntityCollection<RefData> _refDatas;
        
        private string _selectQueryString;
        
        public DimData() {
        }
        
        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string DimName {
            get {
                return _dimName;
            }
            set {
                if (_dimName != value) {
                    RaiseDataMemberChanging("DimName");
                    ValidateProperty("DimName", value);
                    _dimName = value;
                    RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// DimNum is the only key and is also the association key, so it decides both identity and
        /// which RefData items belong to this dimension.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int DimNum {
            get {
                return _dimNum;
            }
            set {
                if (_dimNum != value) {
                    // Like the other key setters, this raises PropertyChanged instead of the
                    // data-member changing and changed pair.
                    ValidateProperty("DimNum", value);
                    _dimNum = value;
                    RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool JobMandatory {
            get {
                return _jobMandatory;
            }
            set {
                if (_jobMandatory != value) {
                    RaiseDataMemberChanging("JobMandatory");
                    ValidateProperty("JobMandatory", value);
                    _jobMandatory = value;
                    RaiseDataMemberChanged("JobMandatory");
                }
            }
        }
        
        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string RefColumnJob {
            get {
                return _refColumnJob;
            }
            set {
                if (_refColumnJob != value) {
                    RaiseDataMemberChanging("RefColumnJob");
                    ValidateProperty("RefColumnJob", value);
                    _refColumnJob = value;
                    RaiseDataMemberChanged("RefColumnJob");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this DimNum with RefData.DimNum. RefDatas is not a DataMember, so
        /// the collection is not serialized as part of this contract.
        /// </summary>
        [Association("DimData_RefData", "DimNum", "DimNum")]
        public EntityCollection<RefData> RefDatas {
            get {
                // Lazy creation passes the filter, attach and detach callbacks, so membership and
                // back-references are handled by the three private methods below.
                if (_refDatas == null) {
                    _refDatas = new EntityCollection<RefData>(this, "RefDatas", FilterRefDatas, AttachRefDatas, DetachRefDatas);
                }
                return _refDatas;
            }
        }
        
        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string SelectQueryString {
            get {
                return _selectQueryString;
            }
            set {
                if (_selectQueryString != value) {
                    RaiseDataMemberChanging("SelectQueryString");
                    ValidateProperty("SelectQueryString", value);
                    _selectQueryString = value;
                    RaiseDataMemberChanged("SelectQueryString");
                }
            }
        }
        
        /// <summary>
        /// Adding an item to RefDatas points its DimData at this dimension.
        /// </summary>
        private void AttachRefDatas(RefData entity) {
            entity.DimData = this;
        }
        
        /// <summary>
        /// Removing an item clears its back-reference by setting it to null.
        /// </summary>
        private void DetachRefDatas(RefData entity) {
            entity.DimData = null;
        }
        
        /// <summary>
        /// The filter reads DimNum each time it runs, so it compares against the dimension's
        /// current number. An item with DimNum 3 appears only under the dimension numbered 3.
        /// </summary>
        private bool FilterRefDatas(RefData entity) {
            return entity.DimNum == DimNum;
        }
        
        /// <summary>
        /// Identity is the bare dimension number, boxed, not an EntityKey.
        /// </summary>
        public override object GetIdentity() {
            return _dimNum;
        }
    }
}
