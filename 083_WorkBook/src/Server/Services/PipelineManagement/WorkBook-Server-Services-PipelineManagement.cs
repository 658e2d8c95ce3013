/*
 * Defines two client-side entities for the domain-service framework: a set of optional pipeline
 * filter values keyed by ParameterId, and a record of resource and contact details keyed by
 * ResourceId. Each public property wraps a private field, and its setter runs the same steps in
 * order: return if the value is equal, call the Changing hook, announce the change, validate
 * against the property's attributes, store, announce completion, then call the Changed hook. The
 * two key setters skip the data-member announcements and raise only a property-changed
 * notification after storing. GetIdentity gives the framework the key field's value so it can tell
 * instances apart.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'PipelineManagementFilterParameter' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class PipelineManagementFilterParameter : Entity {
        
        /// <summary>
        /// All eight filter fields start as null and stay null until their setter stores a value;
        /// no defaults are assigned in the shown code.
        /// </summary>
        private Nullable<bool> _activePipeline;
        private Nullable<System.DateTime> _from;
        private Nullable<int> _parameterId;
        private Nullable<int> _ratingId;
        private Nullable<int> _resourceId;
        private Nullable<int> _responsibleResourceId;
        private Nullable<int> _statusId;
        private Nullable<System.DateTime> _to;

        #region Extensibility Method Definitions
        /// <summary>
        /// These hooks are declared without bodies. If no other part of this partial class
        /// implements one, its calls and their arguments are skipped, so the setters behave the
        /// same either way. Each Changing hook receives the incoming value before validation, so it
        /// can run even when the value is then rejected. Each Changed hook runs only after the
        /// field has been stored.
        /// </summary>
        partial void OnCreated();
        partial void OnActivePipelineChanging(Nullable<bool> value);
        partial void OnActivePipelineChanged();
        partial void OnFromChanging(Nullable<System.DateTime> value);
        partial void OnFromChanged();
        partial void OnParameterIdChanging(Nullable<int> value);
        partial void OnParameterIdChanged();
        partial void OnRatingIdChanging(Nullable<int> value);
        partial void OnRatingIdChanged();
        partial void OnResourceIdChanging(Nullable<int> value);
        partial void OnResourceIdChanged();
        partial void OnResponsibleResourceIdChanging(Nullable<int> value);
        partial void OnResponsibleResourceIdChanged();
        partial void OnStatusIdChanging(Nullable<int> value);
        partial void OnStatusIdChanged();
        partial void OnToChanging(Nullable<System.DateTime> value);
        partial void OnToChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineManagementFilterParameter"/> class.
        /// </summary>
        public PipelineManagementFilterParameter() {
            // OnCreated is the only step of construction, so any starting values other than null
            // would have to come from an implementation of this hook.
            this.OnCreated();
        }

        /// <summary>
        /// The suppression attribute only silences a code-analysis rule and changes nothing at run
        /// time; the same attribute appears on every property below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        public Nullable<bool> ActivePipeline {
            get {
                return this._activePipeline;
            }
            set {
                // The lifted != compares the nullable values, so moving from null to false counts
                // as a change. Setting true over true returns at once, with no hooks,
                // notifications or validation.
                if ((this._activePipeline != value)) {
                    this.OnActivePipelineChanging(value);
                    // This is raised while the field still holds the old value, so anything
                    // recording the member's prior state sees it before it is replaced.
                    this.RaiseDataMemberChanging("ActivePipeline");
                    // Validation runs before the store. If it throws, the field keeps its old
                    // value, but the Changing hook and the changing announcement above have
                    // already run.
                    this.ValidateProperty("ActivePipeline", value);
                    this._activePipeline = value;
                    this.RaiseDataMemberChanged("ActivePipeline");
                    this.OnActivePipelineChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> From {
            get {
                return this._from;
            }
            set {
                // Nullable DateTime equality compares ticks only. A value with the same ticks but
                // a different DateTimeKind is treated as no change, and the stored Kind stays as
                // it was.
                if ((this._from != value)) {
                    this.OnFromChanging(value);
                    this.RaiseDataMemberChanging("From");
                    this.ValidateProperty("From", value);
                    this._from = value;
                    this.RaiseDataMemberChanged("From");
                    this.OnFromChanged();
                }
            }
        }
        
        /// <summary>
        /// ParameterId is the key and may be set only as an initial value. GetIdentity returns this
        /// field, so it is what the framework uses to match filter instances.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> ParameterId {
            get {
                return this._parameterId;
            }
            set {
                if ((this._parameterId != value)) {
                    // Unlike the non-key setters, this one raises no data-member changing or
                    // changed events. It raises only RaisePropertyChanged, after the store, so
                    // listeners are notified without the steps the other setters go through.
                    this.OnParameterIdChanging(value);
                    // If the value fails the attribute checks declared on this property, this call
                    // throws and the key field is left unchanged.
                    this.ValidateProperty("ParameterId", value);
                    this._parameterId = value;
                    this.RaisePropertyChanged("ParameterId");
                    this.OnParameterIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        public Nullable<int> RatingId {
            get {
                return this._ratingId;
            }
            set {
                // Null and 0 are different values here, so moving from unset to 0 passes the check
                // and raises both announcements.
                if ((this._ratingId != value)) {
                    this.OnRatingIdChanging(value);
                    this.RaiseDataMemberChanging("RatingId");
                    this.ValidateProperty("RatingId", value);
                    this._ratingId = value;
                    this.RaiseDataMemberChanged("RatingId");
                    this.OnRatingIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        public Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // This filter ResourceId is nullable, unlike the non-nullable key of the same name
                // on the entity below.
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        public Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                // This setter follows the same order as the others, so a rejected value still
                // leaves this field unchanged.
                if ((this._responsibleResourceId != value)) {
                    this.OnResponsibleResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                    this.OnResponsibleResourceIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        public Nullable<int> StatusId {
            get {
                return this._statusId;
            }
            set {
                // Setting the same status twice raises nothing the second time, because the
                // equality check returns first.
                if ((this._statusId != value)) {
                    this.OnStatusIdChanging(value);
                    this.RaiseDataMemberChanging("StatusId");
                    this.ValidateProperty("StatusId", value);
                    this._statusId = value;
                    this.RaiseDataMemberChanged("StatusId");
                    this.OnStatusIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> To {
            get {
                return this._to;
            }
            set {
                // To is checked on its own. Nothing in this class requires To to be later than
                // From, so a reversed range is stored as given.
                if ((this._to != value)) {
                    this.OnToChanging(value);
                    this.RaiseDataMemberChanging("To");
                    this.ValidateProperty("To", value);
                    this._to = value;
                    this.RaiseDataMemberChanged("To");
                    this.OnToChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxing a Nullable<int> with no value yields a null reference, so a filter whose
            // ParameterId is unset reports a null identity. A set value such as 7 is returned
            // boxed as the int 7.
            return this._parameterId;
        }
    }
}

namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'PipelineMissing' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class PipelineMissing : Entity {
        
        /// <summary>
        /// The string fields start as null and _resourceId starts at 0. Among the numeric fields,
        /// only _responsibleResourceId can hold null.
        /// </summary>
        private string _addressLine;
        private string _business;
        private string _city;
        private string _country;
        private string _postCode;
        private int _resourceId;
        private string _resourceName;
        private string _resourceType;
        private string _responsibleName;
        private Nullable<int> _responsibleResourceId;
        private string _telephone;
        private string _webSite;

        #region Extensibility Method Definitions
        /// <summary>
        /// These hooks match the pattern in the filter class. The Changing variants receive the
        /// candidate value, and each runs before the data-member announcement and validation.
        /// </summary>
        partial void OnCreated();
        partial void OnAddressLineChanging(string value);
        partial void OnAddressLineChanged();
        partial void OnBusinessChanging(string value);
        partial void OnBusinessChanged();
        partial void OnCityChanging(string value);
        partial void OnCityChanged();
        partial void OnCountryChanging(string value);
        partial void OnCountryChanged();
        partial void OnPostCodeChanging(string value);
        partial void OnPostCodeChanged();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        partial void OnResourceTypeChanging(string value);
        partial void OnResourceTypeChanged();
        partial void OnResponsibleNameChanging(string value);
        partial void OnResponsibleNameChanged();
        partial void OnResponsibleResourceIdChanging(Nullable<int> value);
        partial void OnResponsibleResourceIdChanged();
        partial void OnTelephoneChanging(string value);
        partial void OnTelephoneChanged();
        partial void OnWebSiteChanging(string value);
        partial void OnWebSiteChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineMissing"/> class.
        /// </summary>
        public PipelineMissing() {
            // As above, construction only calls OnCreated. ResourceName therefore starts as null
            // even though it is marked required.
            this.OnCreated();
        }

        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck mark this value's original for return with
        /// updates, for conflict checks. StringLength(255) caps its length: a 256-character address
        /// makes ValidateProperty throw and leaves the old value in place.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string AddressLine {
            get {
                return this._addressLine;
            }
            set {
                // String != compares content, not references, so assigning an equal string held in
                // another instance does nothing. Null and the empty string count as different.
                if ((this._addressLine != value)) {
                    this.OnAddressLineChanging(value);
                    this.RaiseDataMemberChanging("AddressLine");
                    this.ValidateProperty("AddressLine", value);
                    this._addressLine = value;
                    this.RaiseDataMemberChanged("AddressLine");
                    this.OnAddressLineChanged();
                }
            }
        }
        
        /// <summary>
        /// Business is capped at 254 characters, one fewer than the 255 used for the address,
        /// names, telephone and web site.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(254)]
        public string Business {
            get {
                return this._business;
            }
            set {
                if ((this._business != value)) {
                    this.OnBusinessChanging(value);
                    this.RaiseDataMemberChanging("Business");
                    this.ValidateProperty("Business", value);
                    this._business = value;
                    this.RaiseDataMemberChanged("Business");
                    this.OnBusinessChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength allows null, so clearing City passes validation. Only values longer than
        /// 150 characters are rejected.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(150)]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this.OnCityChanging(value);
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                    this.OnCityChanged();
                }
            }
        }
        
        /// <summary>
        /// Country allows at most 5 characters. A six-character value such as "ABCDEF" fails
        /// validation, and the previous country is kept.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string Country {
            get {
                return this._country;
            }
            set {
                if ((this._country != value)) {
                    this.OnCountryChanging(value);
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                    this.OnCountryChanged();
                }
            }
        }
        
        /// <summary>
        /// PostCode allows up to 50 characters. Like the other strings here, its content is not
        /// checked, only its length.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string PostCode {
            get {
                return this._postCode;
            }
            set {
                if ((this._postCode != value)) {
                    this.OnPostCodeChanging(value);
                    this.RaiseDataMemberChanging("PostCode");
                    this.ValidateProperty("PostCode", value);
                    this._postCode = value;
                    this.RaiseDataMemberChanged("PostCode");
                    this.OnPostCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// ResourceId is the key, a non-nullable int, editable only as an initial value, and also
        /// marked for concurrency checks. GetIdentity returns it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Because the field is an int, setting 0 on a new instance matches the default and
                // raises nothing.
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    // Only a property-changed notification follows the store. The data-member
                    // changing and changed events used by the other setters are not raised for the
                    // key.
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RequiredAttribute rejects null, and by default also empty or whitespace-only strings.
        /// Setting any of these makes ValidateProperty throw and keeps the previous name; the
        /// 255-character cap applies as well.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    // Both the required check and the length check are applied here, before the
                    // field is written.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        
        /// <summary>
        /// ResourceType allows up to 1000 characters, the largest cap on this entity.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string ResourceType {
            get {
                return this._resourceType;
            }
            set {
                if ((this._resourceType != value)) {
                    this.OnResourceTypeChanging(value);
                    this.RaiseDataMemberChanging("ResourceType");
                    this.ValidateProperty("ResourceType", value);
                    this._resourceType = value;
                    this.RaiseDataMemberChanged("ResourceType");
                    this.OnResourceTypeChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ResponsibleName {
            get {
                return this._responsibleName;
            }
            set {
                if ((this._responsibleName != value)) {
                    this.OnResponsibleNameChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                    this.OnResponsibleNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the only nullable number on the entity. It has no range or required attribute,
        /// so any int or null passes validation.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.OnResponsibleResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    // The changed announcement follows the store, so listeners reading the
                    // property at that point get the new value.
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                    this.OnResponsibleResourceIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Telephone {
            get {
                return this._telephone;
            }
            set {
                if ((this._telephone != value)) {
                    this.OnTelephoneChanging(value);
                    this.RaiseDataMemberChanging("Telephone");
                    this.ValidateProperty("Telephone", value);
                    this._telephone = value;
                    this.RaiseDataMemberChanged("Telephone");
                    this.OnTelephoneChanged();
                }
            }
        }
        
        /// <summary>
        /// WebSite is limited only by length. Any string of up to 255 characters, or null, is
        /// accepted.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="Generated code.")]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string WebSite {
            get {
                return this._webSite;
            }
            set {
                if ((this._webSite != value)) {
                    this.OnWebSiteChanging(value);
                    this.RaiseDataMemberChanging("WebSite");
                    this.ValidateProperty("WebSite", value);
                    this._webSite = value;
                    this.RaiseDataMemberChanged("WebSite");
                    this.OnWebSiteChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // _resourceId is a non-nullable int, so the identity is never null. Two new instances
            // whose ResourceId was never set both report the boxed value 0.
            return this._resourceId;
        }
    }
}
