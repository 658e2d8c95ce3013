/*
 * Defines a client-side entity for a company record with an integer key, an initial, a name and an
 * active flag. Each setter does nothing for an equal value; otherwise it validates the new value
 * against the property's attributes, stores it and raises change notifications, so change tracking
 * sees every real edit.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class CompAll : Entity {
        
        private int _compID;
        
        private string _compInitial;
        
        private string _compName;

        private bool _isActive;
        
        /// <summary>
        /// Editable(false) with AllowInitialValue lets the key be set while the entity is new but
        /// fails validation on later edits. RoundtripOriginal and ConcurrencyCheck send the
        /// original value back for optimistic concurrency checks.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            // Unlike the other setters, this one raises only PropertyChanged, not the data-member
            // changing and changed pair.
            set {
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250) makes ValidateProperty reject a null, empty or
        /// over-250-character name before the field is assigned.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Identity is the key alone, so two instances with the same CompID are treated as the same
        /// entity in an entity set.
        /// </summary>
        public override object GetIdentity() {
            return _compID;
        }
        
        /// <summary>
        /// Returns a String that represents this instance.
        /// </summary>
        public override string ToString() {
            // Returns null while CompName is unset.
            return CompName;
        }
    }
}
