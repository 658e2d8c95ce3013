/*
 * Defines two client-side RIA Services entities, EnumTableResult and PriceQoute, which carry rows
 * from the domain service and track edits made to them on the client. Every setter follows the
 * same order: skip an equal value, validate the new value against the property's data annotations,
 * store it, then raise a notification. The key properties raise only RaisePropertyChanged. All
 * other members are wrapped in RaiseDataMemberChanging and RaiseDataMemberChanged so the entity's
 * change tracking sees them. GetIdentity returns the single integer key, which the client entity
 * set uses to tell instances apart.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'EnumTableResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchD" +
        "ata")]
    public sealed class EnumTableResult : Entity {
        
        private string _enumDescr;

        /// <summary>
        /// Key value and the object GetIdentity returns, so two instances holding the same number
        /// count as the same entity in an entity set.
        /// </summary>
        private int _enumVal;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTableResult"/> class.
        /// </summary>
        public EnumTableResult() {
        }

        /// <summary>
        /// Key member: Editable(false, AllowInitialValue=true) lets the value be supplied initially
        /// but not edited later, and ConcurrencyCheck with RoundtripOriginal sends the original
        /// value back with updates for conflict checks.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                // Assigning the current value returns here without validating or raising anything;
                // setting EnumVal from 3 to 3 leaves the entity untouched.
                if ((this._enumVal != value)) {
                    // Runs the member's validation attributes before the field changes; a rejected
                    // value throws and the old value stays in place.
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    // Only a plain property-changed notification is raised for the key, unlike
                    // EnumDescr below, so this change is not wrapped in the data-member change
                    // calls.
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// A value longer than 1000 characters throws from ValidateProperty in the setter; null
        /// passes because StringLength does not check null.
        /// </summary>
        [StringLength(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    // Raised before validation and the store, so change tracking notes the member
                    // while it still holds its old value.
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    // Raised once the field holds the new value, closing the pair opened by the
                    // Changing call above.
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// Identity is the bare EnumVal, so EnumDescr plays no part in telling instances apart.
        /// </summary>
        public override object GetIdentity() {
            return this._enumVal;
        }
    }

    /// <summary>
    /// The 'PriceQoute' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchD" +
        "ata")]
    public sealed class PriceQoute : Entity {
        
        private int _jobId;
        
        private DateTime _priceDate;
        
        private int _priceId;
        
        private string _priceTitle;

        private int _stat;

        private string _statusDescription;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceQoute"/> class.
        /// </summary>
        public PriceQoute() {
        }

        /// <summary>
        /// Single key of PriceQoute and the value GetIdentity returns; it can be set as an initial
        /// value but not edited afterwards.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PriceId {
            get {
                return this._priceId;
            }
            set {
                // An equal value skips validation and notification, so reassigning the same
                // PriceId never raises PropertyChanged.
                if ((this._priceId != value)) {
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// Titles over 255 characters fail validation, so assigning a 256-character string throws
        /// and keeps the previous title.
        /// </summary>
        [StringLength(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PriceTitle {
            get {
                return this._priceTitle;
            }
            set {
                if ((this._priceTitle != value)) {
                    this.RaiseDataMemberChanging("PriceTitle");
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaiseDataMemberChanged("PriceTitle");
                }
            }
        }
        
        /// <summary>
        /// DateTime inequality compares ticks only, so a value that differs only in its Kind is
        /// treated as unchanged and is not stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public DateTime PriceDate {
            get {
                return this._priceDate;
            }
            set {
                if ((this._priceDate != value)) {
                    this.RaiseDataMemberChanging("PriceDate");
                    this.ValidateProperty("PriceDate", value);
                    this._priceDate = value;
                    this.RaiseDataMemberChanged("PriceDate");
                }
            }
        }
        
        /// <summary>
        /// Plain integer member, not part of the key, so its edits go through the data-member
        /// tracking calls like the other non-key fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, so any of those
        /// assigned here throws before the field changes.
        /// </summary>
        [Required()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StatusDescription {
            get {
                return this._statusDescription;
            }
            set {
                if ((this._statusDescription != value)) {
                    this.RaiseDataMemberChanging("StatusDescription");
                    this.ValidateProperty("StatusDescription", value);
                    this._statusDescription = value;
                    this.RaiseDataMemberChanged("StatusDescription");
                }
            }
        }

        /// <summary>
        /// Carries no range or length attribute, so any int passes the annotation checks in
        /// ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Stat {
            get {
                return this._stat;
            }
            set {
                if ((this._stat != value)) {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }        
        /// <summary>
        /// Identity is PriceId alone; JobId, Stat and the other members do not affect which entity
        /// an instance maps to.
        /// </summary>
        public override object GetIdentity() {
            return this._priceId;
        }
    }
}
