/*
 * Defines three client-side entity types, for resources, start dates and view types, whose changes
 * are tracked and submitted to a domain service. Each non-key setter ignores a same-value
 * assignment. Otherwise it raises the data-member changing notice, validates the value against the
 * property's attributes, stores it and raises the changed notice. Key setters skip the changing
 * notice and raise a plain property change instead. Each type returns its key field from
 * GetIdentity, which the entity container uses to tell instances apart.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Ress is keyed by RessID. RessAktiv, RessTypeID and UserAcountType are concurrency-checked,
    /// and all five members carry RoundtripOriginal, so their original values go back with a
    /// submit.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSetting" +
        "s.CapacityProfile")]
    public sealed class Ress : Entity {
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private System.Nullable<int> _userAcountType;

        public Ress() {
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                // The inequality guard means assigning the current value raises no notices and
                // runs no validation.
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// The database assigns this key as an identity value. Editable(false,
        /// AllowInitialValue=true) lets it be set only as an initial value on a new entity.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    // A key change raises only PropertyChanged, without the data-member changing
                    // notice used by the other setters.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects a null or empty name and names over 255 characters.
        /// </summary>
        [RequiredAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                // String != compares contents, so assigning an equal copy of the current name does
                // nothing.
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                // The lifted comparison treats null and 0 as different, so changing null to 0
                // validates the new value and raises both notices.
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RessID, so two Ress instances with the same RessID count as the same
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
    }

    
    /// <summary>
    /// StartDate has one member, ValidFrom, which is both its key and its only data.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSetting" +
        "s.CapacityProfile")]
    public sealed class StartDate : Entity {
        
        private System.DateTime _validFrom;

        public StartDate() {
        }
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public System.DateTime ValidFrom {
            get {
                return this._validFrom;
            }
            set {
                if ((this._validFrom != value)) {
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaisePropertyChanged("ValidFrom");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only, so two ValidFrom values with the same clock time
        /// but a different Kind give the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._validFrom;
        }
    }

    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSetting" +
        "s.CapacityProfile")]
    public sealed class ViewType : Entity {
        
        private int _viewTypeId;
        
        private string _viewTypeName;

        public ViewType() {
        }
        
        /// <summary>
        /// ViewTypeId is the key: it can be set only as an initial value, and it changes without
        /// the data-member changing notice.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int ViewTypeId {
            get {
                return this._viewTypeId;
            }
            set {
                if ((this._viewTypeId != value)) {
                    this.ValidateProperty("ViewTypeId", value);
                    this._viewTypeId = value;
                    this.RaisePropertyChanged("ViewTypeId");
                }
            }
        }
        
        /// <summary>
        /// Names must be non-empty and at most 50 characters.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string ViewTypeName {
            get {
                return this._viewTypeName;
            }
            set {
                if ((this._viewTypeName != value)) {
                    this.RaiseDataMemberChanging("ViewTypeName");
                    this.ValidateProperty("ViewTypeName", value);
                    this._viewTypeName = value;
                    this.RaiseDataMemberChanged("ViewTypeName");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._viewTypeId;
        }

        public override string ToString()
        {
            // Falls back to an empty string, so a ViewType whose name is still null shows as blank
            // text rather than the type name.
            return  this.ViewTypeName ?? string.Empty;
        }
    }
}
