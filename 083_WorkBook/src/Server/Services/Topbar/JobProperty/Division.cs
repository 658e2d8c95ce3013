/*
 * Client-side entity for a division. It holds a database-generated id, a required name, optional
 * external code and number, and nullable update metadata. Every setter skips equal values and
 * validates before storing. The id setter raises only a property-changed notification; the other
 * setters raise data-member changing and changed around the store. Identity is the id alone, and
 * ToString returns the name or an empty string.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Division : Entity {
        
        /// <summary>
        /// Until the database assigns an id, this field holds the int default of 0.
        /// </summary>
        private int _divisionId;
        
        private string _divisionName;
        
        private string _externalCd;
        
        private int? _externalNum;
        
        private DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        public Division() {
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) means the database supplies this value. Editable(false) with
        /// AllowInitialValue still lets that first value be assigned once.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int DivisionId {
            get {
                return _divisionId;
            }
            set {
                if (_divisionId != value) {
                    ValidateProperty("DivisionId", value);
                    _divisionId = value;
                    // Because the id setter raises only PropertyChanged, filling in the generated
                    // id is not treated as a user edit.
                    RaisePropertyChanged("DivisionId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 200 characters. This is the value ToString shows.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(200)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string DivisionName {
            get {
                return _divisionName;
            }
            set {
                if (_divisionName != value) {
                    RaiseDataMemberChanging("DivisionName");
                    ValidateProperty("DivisionName", value);
                    _divisionName = value;
                    RaiseDataMemberChanged("DivisionName");
                }
            }
        }
        
        /// <summary>
        /// Optional, limited to 200 characters like DivisionName.
        /// </summary>
        [DataMember]
        [StringLength(200)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string ExternalCd {
            get {
                return _externalCd;
            }
            set {
                if (_externalCd != value) {
                    RaiseDataMemberChanging("ExternalCd");
                    ValidateProperty("ExternalCd", value);
                    _externalCd = value;
                    RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        /// <summary>
        /// The nullable int means "no value" stays distinct from 0.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ExternalNum {
            get {
                return _externalNum;
            }
            set {
                // Lifted comparison: null against null counts as equal and skips the update, while
                // null against 5 counts as different and proceeds.
                if (_externalNum != value) {
                    RaiseDataMemberChanging("ExternalNum");
                    ValidateProperty("ExternalNum", value);
                    _externalNum = value;
                    RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// This and the two members after it are nullable update fields. Each has ConcurrencyCheck,
        /// so their original values take part in the update check.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? UpdateDate {
            get {
                return _updateDate;
            }
            set {
                if (_updateDate != value) {
                    RaiseDataMemberChanging("UpdateDate");
                    ValidateProperty("UpdateDate", value);
                    _updateDate = value;
                    RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? UpdateResId {
            get {
                return _updateResId;
            }
            set {
                if (_updateResId != value) {
                    RaiseDataMemberChanging("UpdateResId");
                    ValidateProperty("UpdateResId", value);
                    _updateResId = value;
                    RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? UpdateType {
            get {
                return _updateType;
            }
            set {
                if (_updateType != value) {
                    RaiseDataMemberChanging("UpdateType");
                    ValidateProperty("UpdateType", value);
                    _updateType = value;
                    RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Returns the raw id. Two new divisions still at 0 would share this identity until their
        /// ids are assigned.
        /// </summary>
        public override object GetIdentity() {
            return _divisionId;
        }
        
        /// <summary>
        /// A null or empty name gives "", never null. Otherwise the name is returned as is, for
        /// example "Sales".
        /// </summary>
        public override string ToString() {
            if (!string.IsNullOrEmpty(DivisionName)) {
                return DivisionName;
            }
            return string.Empty;
        }
    }
}
