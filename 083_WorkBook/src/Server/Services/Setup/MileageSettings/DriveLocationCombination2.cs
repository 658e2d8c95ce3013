/*
 * Carries one pairing of two locations on the client as a RIA Services entity keyed by RecId, with
 * separate distances in kilometres and miles, a duration, a flag named AllowEditDistance, and an
 * id and description for each location. Each setter skips unchanged values, calls the partial
 * Changing hook, notifies the Entity base, validates, stores the field, notifies again and calls
 * the partial Changed hook. No property carries ConcurrencyCheck, and only RecId keeps its
 * original value for roundtrip, unlike the other two entities in the document. GetIdentity exposes
 * RecId as the identity.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'DriveLocationCombination2' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSetting" +
        "s")]
    public sealed partial class DriveLocationCombination2 : Entity {
        
        /// <summary>
        /// AllowEditDistance is only stored and notified here; no setter in this class reads it
        /// before changing a distance.
        /// </summary>
        private bool _allowEditDistance;
        
        /// <summary>
        /// The kilometre and mile distances are independent fields with no conversion between them,
        /// so setting DistanceKM to 10 leaves DistanceMiles at whatever it held.
        /// </summary>
        private System.Nullable<float> _distanceKM;
        
        private System.Nullable<float> _distanceMiles;
        
        private System.Nullable<long> _duration;
        
        private string _locADescription;
        
        private int _locAId;
        
        private string _locBDescription;
        
        private int _locBId;
        
        private int _recId;
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks receive the incoming value before the field changes, and Changed hooks
        /// run after it is stored and notified; without an implementing declaration their calls are
        /// removed.
        /// </summary>
        partial void OnAllowEditDistanceChanging(bool value);
        partial void OnAllowEditDistanceChanged();
        partial void OnDistanceKMChanging(System.Nullable<float> value);
        partial void OnDistanceKMChanged();
        partial void OnDistanceMilesChanging(System.Nullable<float> value);
        partial void OnDistanceMilesChanged();
        partial void OnDurationChanging(System.Nullable<long> value);
        partial void OnDurationChanged();
        partial void OnLocADescriptionChanging(string value);
        partial void OnLocADescriptionChanged();
        partial void OnLocAIdChanging(int value);
        partial void OnLocAIdChanged();
        partial void OnLocBDescriptionChanging(string value);
        partial void OnLocBDescriptionChanged();
        partial void OnLocBIdChanging(int value);
        partial void OnLocBIdChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        #endregion
        
        /// <summary>
        /// Only OnCreated runs; the ids start at 0, AllowEditDistance at false, and the nullable
        /// and string fields at null.
        /// </summary>
        public DriveLocationCombination2() {
            this.OnCreated();
        }
        
        /// <summary>
        /// This property, like every one here except RecId, is not marked to send its original
        /// value back and takes no part in a concurrency check.
        /// </summary>
        [DataMemberAttribute()]
        public bool AllowEditDistance {
            get {
                return this._allowEditDistance;
            }
            set {
                if ((this._allowEditDistance != value)) {
                    this.OnAllowEditDistanceChanging(value);
                    this.RaiseDataMemberChanging("AllowEditDistance");
                    this.ValidateProperty("AllowEditDistance", value);
                    this._allowEditDistance = value;
                    this.RaiseDataMemberChanged("AllowEditDistance");
                    this.OnAllowEditDistanceChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<float> DistanceKM {
            get {
                return this._distanceKM;
            }
            set {
                // A float NaN never equals itself, so assigning NaN while the field already holds
                // NaN still counts as a change and reruns the full sequence; null against null is
                // equal.
                if ((this._distanceKM != value)) {
                    this.OnDistanceKMChanging(value);
                    this.RaiseDataMemberChanging("DistanceKM");
                    this.ValidateProperty("DistanceKM", value);
                    this._distanceKM = value;
                    this.RaiseDataMemberChanged("DistanceKM");
                    this.OnDistanceKMChanged();
                }
            }
        }
        
        /// <summary>
        /// As with DistanceKM, null and 0 are distinct, so assigning 0 after null runs the full
        /// change sequence.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<float> DistanceMiles {
            get {
                return this._distanceMiles;
            }
            set {
                if ((this._distanceMiles != value)) {
                    this.OnDistanceMilesChanging(value);
                    this.RaiseDataMemberChanging("DistanceMiles");
                    this.ValidateProperty("DistanceMiles", value);
                    this._distanceMiles = value;
                    this.RaiseDataMemberChanged("DistanceMiles");
                    this.OnDistanceMilesChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<long> Duration {
            get {
                return this._duration;
            }
            set {
                if ((this._duration != value)) {
                    this.OnDurationChanging(value);
                    this.RaiseDataMemberChanging("Duration");
                    this.ValidateProperty("Duration", value);
                    this._duration = value;
                    this.RaiseDataMemberChanged("Duration");
                    this.OnDurationChanged();
                }
            }
        }
        
        /// <summary>
        /// Each location's description and id are separate properties; changing LocAId does not
        /// refresh LocADescription, and the same holds for the B pair.
        /// </summary>
        [DataMemberAttribute()]
        public string LocADescription {
            get {
                return this._locADescription;
            }
            set {
                if ((this._locADescription != value)) {
                    this.OnLocADescriptionChanging(value);
                    this.RaiseDataMemberChanging("LocADescription");
                    this.ValidateProperty("LocADescription", value);
                    this._locADescription = value;
                    this.RaiseDataMemberChanged("LocADescription");
                    this.OnLocADescriptionChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int LocAId {
            get {
                return this._locAId;
            }
            set {
                if ((this._locAId != value)) {
                    this.OnLocAIdChanging(value);
                    this.RaiseDataMemberChanging("LocAId");
                    this.ValidateProperty("LocAId", value);
                    this._locAId = value;
                    this.RaiseDataMemberChanged("LocAId");
                    this.OnLocAIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string LocBDescription {
            get {
                return this._locBDescription;
            }
            set {
                if ((this._locBDescription != value)) {
                    this.OnLocBDescriptionChanging(value);
                    this.RaiseDataMemberChanging("LocBDescription");
                    this.ValidateProperty("LocBDescription", value);
                    this._locBDescription = value;
                    this.RaiseDataMemberChanged("LocBDescription");
                    this.OnLocBDescriptionChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public int LocBId {
            get {
                return this._locBId;
            }
            set {
                if ((this._locBId != value)) {
                    this.OnLocBIdChanging(value);
                    this.RaiseDataMemberChanging("LocBId");
                    this.ValidateProperty("LocBId", value);
                    this._locBId = value;
                    this.RaiseDataMemberChanged("LocBId");
                    this.OnLocBIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is the key, marked editable only for its initial value, and is the one property
        /// here that keeps its original value for roundtrip.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    // This setter validates and raises a plain property-changed notification,
                    // skipping the data-member changing and changed pair the other setters raise.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The boxed RecId is the identity; two new instances both still at 0 share it.
        /// </summary>
        public override Object GetIdentity() {
            return this._recId;
        }
    }
}
