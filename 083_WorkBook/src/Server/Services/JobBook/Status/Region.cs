/*
 * Describes a region as a client-side entity keyed by RegionId, with a required RegionName, two
 * external reference values and three nullable update fields. Every member carries
 * ConcurrencyCheck and RoundtripOriginal, so an update sends back the original values of all of
 * them for the concurrency comparison, not just the changed ones. Non-key setters share one
 * pattern: skip equal values, validate against the property's attributes, and store between
 * changing and changed notifications. The key setter raises only PropertyChanged, and ToString
 * returns RegionName for display.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Status
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class Region : Entity
    {
        private string _externalCd;
        private Nullable<int> _externalNum;
        private int _regionId;
        private string _regionName;
        private Nullable<System.DateTime> _updateDate;
        private Nullable<int> _updateResId;
        private Nullable<int> _updateType;

        public Region()
        {
        }

        /// <summary>
        /// StringLength(200) without Required: null passes validation, but a 201-character code
        /// does not.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [DataMember()]
        public string ExternalCd
        {
            get
            {
                return _externalCd;
            }
            set
            {
                if ((_externalCd != value))
                {
                    RaiseDataMemberChanging("ExternalCd");
                    ValidateProperty("ExternalCd", value);
                    _externalCd = value;
                    RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> ExternalNum
        {
            get
            {
                return _externalNum;
            }
            set
            {
                // This is a lifted comparison: null to null is no change, while null to 0 is a
                // change and raises both notifications.
                if ((_externalNum != value))
                {
                    RaiseDataMemberChanging("ExternalNum");
                    ValidateProperty("ExternalNum", value);
                    _externalNum = value;
                    RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks the id as produced by the database rather than by the
        /// client; a Region constructed here starts with 0, and Editable(false,
        /// AllowInitialValue=true) permits only the first assignment.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int RegionId
        {
            get
            {
                return _regionId;
            }
            set
            {
                // Key changes skip RaiseDataMemberChanging/Changed and notify bindings only
                // through PropertyChanged.
                if ((_regionId != value))
                {
                    ValidateProperty("RegionId", value);
                    _regionId = value;
                    this.RaisePropertyChanged("RegionId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(200): null, an empty string and names over 200 characters all
        /// fail in the setter's ValidateProperty call.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [Required()]
        [DataMember()]
        public string RegionName
        {
            get
            {
                return _regionName;
            }
            set
            {
                if ((_regionName != value))
                {
                    RaiseDataMemberChanging("RegionName");
                    ValidateProperty("RegionName", value);
                    _regionName = value;
                    RaiseDataMemberChanged("RegionName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return _updateDate;
            }
            set
            {
                // Nullable<DateTime> compares by value when both sides are set and treats two
                // nulls as equal, so reassigning the same timestamp is a no-op.
                if ((_updateDate != value))
                {
                    RaiseDataMemberChanging("UpdateDate");
                    ValidateProperty("UpdateDate", value);
                    _updateDate = value;
                    RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return _updateResId;
            }
            set
            {
                if ((_updateResId != value))
                {
                    RaiseDataMemberChanging("UpdateResId");
                    ValidateProperty("UpdateResId", value);
                    _updateResId = value;
                    RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> UpdateType
        {
            get
            {
                return _updateType;
            }
            set
            {
                if ((_updateType != value))
                {
                    RaiseDataMemberChanging("UpdateType");
                    ValidateProperty("UpdateType", value);
                    _updateType = value;
                    RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Identity is RegionId only, so entities sharing an id are treated as one.
        /// </summary>
        public override object GetIdentity()
        {
            return _regionId;
        }

        /// <summary>
        /// Returns the name as display text. It dereferences RegionName, so calling it while
        /// RegionName is null throws NullReferenceException instead of returning an empty string.
        /// </summary>
        public override string ToString()
        {
            return RegionName.ToString();
        }
    }
}
