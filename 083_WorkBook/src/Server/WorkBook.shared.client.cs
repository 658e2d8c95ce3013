/*
 * Defines client-side RIA Services entities that mirror server data contracts: a User that is also
 * the application's IIdentity and IPrincipal, plus PickList, Sidebar and Business records. Every
 * property setter takes the same path: it does nothing when the new value equals the stored one,
 * passes the incoming value to ValidateProperty, assigns the field, and then raises a
 * notification. Members marked non-editable raise only RaisePropertyChanged, which informs
 * bindings. Editable members wrap the change in RaiseDataMemberChanging and RaiseDataMemberChanged
 * so the Entity base records it as a data change. GetIdentity returns each entity's key value,
 * which the entity container uses to match instances.
 */
namespace WorkBook.Server {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Server;
    
    
    /// <summary>
    /// Holds the signed-in user's profile and acts as both identity and principal, so one object
    /// can be passed wherever either is expected. Name is the key, and the authentication state is
    /// derived from it alone. Every data member carries EditableAttribute(false), so the client
    /// reads these values but does not track edits to them.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server")]
    public sealed class User : Entity, System.Security.Principal.IIdentity, System.Security.Principal.IPrincipal {
        
        private bool _allowExpenseEntry;
        
        private bool _allowFinAccEdit;
        
        private string _companyName;
        
        private int _compId;
        
        private string _dummyPictureUrl;
        
        private bool _employee;
        
        private string _fullName;
        
        private string _interfaceCultureName;
        
        private int _interfaceLCID;
        
        private int _langFrmId;
        
        private bool _ldapLogin;
        
        private string _licenseKey;
        
        private string _licenseName;
        
        /// <summary>
        /// Starts as an empty string rather than null. A fresh User therefore reports
        /// IsAuthenticated as false, and GetIdentity returns an empty string, not null.
        /// </summary>
        private string _name = string.Empty;
        
        private int? _parentResId;
        
        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until a value is assigned.
        /// </summary>
        private DateTime _passwordExpires;
        
        private DateTime _passwordLastChanged;
        
        /// <summary>
        /// An array reference; the setter compares references, not contents.
        /// </summary>
        private byte[] _picture;
        
        private bool _portalUser;
        
        /// <summary>
        /// Null until a value is assigned; IsInRole treats null as having no roles.
        /// </summary>
        private IEnumerable<string> _roles;
        
        private string _settings;
        
        private int _userAcountType;
        
        private IEnumerable<int> _userFinanceComps;
        
        private int _userID;
        
        private string _userInitials;
        
        private int _userReleaseState;
        
        private int? _weekStart;
        
        public User() {
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public bool AllowExpenseEntry {
            get {
                return this._allowExpenseEntry;
            }
            // The equality guard keeps a repeated assignment of the same value from re-running
            // validation or raising events. For bool and int members it compares values directly.
            set {
                if ((this._allowExpenseEntry != value)) {
                    // ValidateProperty sees the incoming value while the field still holds the old
                    // one.
                    this.ValidateProperty("AllowExpenseEntry", value);
                    this._allowExpenseEntry = value;
                    // Only notifies listeners; it does not change the entity's tracked state,
                    // which fits a member marked non-editable.
                    this.RaisePropertyChanged("AllowExpenseEntry");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public bool AllowFinAccEdit {
            get {
                return this._allowFinAccEdit;
            }
            set {
                if ((this._allowFinAccEdit != value)) {
                    this.ValidateProperty("AllowFinAccEdit", value);
                    this._allowFinAccEdit = value;
                    this.RaisePropertyChanged("AllowFinAccEdit");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string CompanyName {
            get {
                return this._companyName;
            }
            set {
                // String inequality compares contents. Assigning an equal string built elsewhere
                // is treated as no change and raises nothing.
                if ((this._companyName != value)) {
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string DummyPictureUrl {
            get {
                return this._dummyPictureUrl;
            }
            set {
                if ((this._dummyPictureUrl != value)) {
                    this.ValidateProperty("DummyPictureUrl", value);
                    this._dummyPictureUrl = value;
                    this.RaisePropertyChanged("DummyPictureUrl");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public bool Employee {
            get {
                return this._employee;
            }
            set {
                if ((this._employee != value)) {
                    this.ValidateProperty("Employee", value);
                    this._employee = value;
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                if ((this._fullName != value)) {
                    this.ValidateProperty("FullName", value);
                    this._fullName = value;
                    this.RaisePropertyChanged("FullName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string InterfaceCultureName {
            get {
                return this._interfaceCultureName;
            }
            set {
                if ((this._interfaceCultureName != value)) {
                    this.ValidateProperty("InterfaceCultureName", value);
                    this._interfaceCultureName = value;
                    this.RaisePropertyChanged("InterfaceCultureName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int InterfaceLCID {
            get {
                return this._interfaceLCID;
            }
            set {
                if ((this._interfaceLCID != value)) {
                    this.ValidateProperty("InterfaceLCID", value);
                    this._interfaceLCID = value;
                    this.RaisePropertyChanged("InterfaceLCID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int LangFrmId {
            get {
                return this._langFrmId;
            }
            set {
                if ((this._langFrmId != value)) {
                    this.ValidateProperty("LangFrmId", value);
                    this._langFrmId = value;
                    this.RaisePropertyChanged("LangFrmId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public bool LDAPLogin {
            get {
                return this._ldapLogin;
            }
            set {
                if ((this._ldapLogin != value)) {
                    this.ValidateProperty("LDAPLogin", value);
                    this._ldapLogin = value;
                    this.RaisePropertyChanged("LDAPLogin");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string LicenseKey {
            get {
                return this._licenseKey;
            }
            set {
                if ((this._licenseKey != value)) {
                    this.ValidateProperty("LicenseKey", value);
                    this._licenseKey = value;
                    this.RaisePropertyChanged("LicenseKey");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string LicenseName {
            get {
                return this._licenseName;
            }
            set {
                if ((this._licenseName != value)) {
                    this.ValidateProperty("LicenseName", value);
                    this._licenseName = value;
                    this.RaisePropertyChanged("LicenseName");
                }
            }
        }
        
        /// <summary>
        /// The entity key. AllowInitialValue lets it receive its first value even though it is
        /// otherwise non-editable. RoundtripOriginal sends the original value back with a submit.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [KeyAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Setting null over the default empty string counts as a change. Both states still
                // leave IsAuthenticated false.
                if ((this._name != value)) {
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                    // IsAuthenticated has no setter and is computed from Name, so its change is
                    // announced here. Without this, anything bound to it would keep showing the
                    // old state after Name changes.
                    this.RaisePropertyChanged("IsAuthenticated");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int? ParentResId {
            get {
                return this._parentResId;
            }
            set {
                // Lifted nullable comparison: null to 5 is a change, null to null is not, and 5 to
                // 5 is not.
                if ((this._parentResId != value)) {
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaisePropertyChanged("ParentResId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public DateTime PasswordExpires {
            get {
                return this._passwordExpires;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. A value with the same ticks
                // but a different Kind counts as unchanged and is not stored.
                if ((this._passwordExpires != value)) {
                    this.ValidateProperty("PasswordExpires", value);
                    this._passwordExpires = value;
                    this.RaisePropertyChanged("PasswordExpires");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public DateTime PasswordLastChanged {
            get {
                return this._passwordLastChanged;
            }
            set {
                if ((this._passwordLastChanged != value)) {
                    this.ValidateProperty("PasswordLastChanged", value);
                    this._passwordLastChanged = value;
                    this.RaisePropertyChanged("PasswordLastChanged");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public byte[] Picture {
            get {
                return this._picture;
            }
            set {
                // Reference comparison. A new array with identical bytes still validates and
                // raises Picture, while altering bytes inside the stored array raises nothing.
                if ((this._picture != value)) {
                    this.ValidateProperty("Picture", value);
                    this._picture = value;
                    this.RaisePropertyChanged("Picture");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public bool PortalUser {
            get {
                return this._portalUser;
            }
            set {
                if ((this._portalUser != value)) {
                    this.ValidateProperty("PortalUser", value);
                    this._portalUser = value;
                    this.RaisePropertyChanged("PortalUser");
                }
            }
        }
        
        /// <summary>
        /// Carries EditableAttribute(false) but, unlike its neighbours, no ReadOnlyAttribute.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        public IEnumerable<string> Roles {
            get {
                return this._roles;
            }
            set {
                // Compares sequence references, not elements. A new sequence with the same roles
                // still counts as a change.
                if ((this._roles != value)) {
                    this.ValidateProperty("Roles", value);
                    this._roles = value;
                    this.RaisePropertyChanged("Roles");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string Settings {
            get {
                return this._settings;
            }
            set {
                if ((this._settings != value)) {
                    this.ValidateProperty("Settings", value);
                    this._settings = value;
                    this.RaisePropertyChanged("Settings");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaisePropertyChanged("UserAcountType");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public IEnumerable<int> UserFinanceComps {
            get {
                return this._userFinanceComps;
            }
            set {
                // Reference comparison, as for Roles: equal contents in a different sequence
                // object still count as a change.
                if ((this._userFinanceComps != value)) {
                    this.ValidateProperty("UserFinanceComps", value);
                    this._userFinanceComps = value;
                    this.RaisePropertyChanged("UserFinanceComps");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int UserID {
            get {
                return this._userID;
            }
            set {
                if ((this._userID != value)) {
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string UserInitials {
            get {
                return this._userInitials;
            }
            set {
                if ((this._userInitials != value)) {
                    this.ValidateProperty("UserInitials", value);
                    this._userInitials = value;
                    this.RaisePropertyChanged("UserInitials");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int UserReleaseState {
            get {
                return this._userReleaseState;
            }
            set {
                if ((this._userReleaseState != value)) {
                    this.ValidateProperty("UserReleaseState", value);
                    this._userReleaseState = value;
                    this.RaisePropertyChanged("UserReleaseState");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int? WeekStart {
            get {
                return this._weekStart;
            }
            set {
                if ((this._weekStart != value)) {
                    this.ValidateProperty("WeekStart", value);
                    this._weekStart = value;
                    this.RaisePropertyChanged("WeekStart");
                }
            }
        }
        
        /// <summary>
        /// Always an empty string. The explicit implementation keeps it off the public surface of
        /// User.
        /// </summary>
        string System.Security.Principal.IIdentity.AuthenticationType {
            get {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// True for any Name that is neither null nor empty. Example: "" gives false, while a
        /// single space gives true because whitespace is not checked.
        /// </summary>
        public bool IsAuthenticated {
            get {
                return (!String.IsNullOrEmpty(Name));
            }
        }
        
        /// <summary>
        /// Forwards to the entity's Name, so the identity view and the entity view always report
        /// the same value.
        /// </summary>
        string System.Security.Principal.IIdentity.Name {
            get {
                return Name;
            }
        }
        
        /// <summary>
        /// The principal returns itself as its identity; no separate identity object exists.
        /// </summary>
        System.Security.Principal.IIdentity System.Security.Principal.IPrincipal.Identity {
            get {
                return this;
            }
        }
        
        /// <summary>
        /// Returns the key field itself. Two fresh instances both report the empty string and so
        /// have equal identity values.
        /// </summary>
        public override object GetIdentity() {
            return _name;
        }
        
        /// <summary>
        /// A null Roles returns false instead of throwing. Otherwise LINQ Contains is used, which
        /// for a plain sequence applies default string equality. Example: Roles {"Admin"} gives
        /// true for "Admin" and false for "admin".
        /// </summary>
        public bool IsInRole(string role) {
            if ((Roles == null)) {
                return false;
            }
            return Roles.Contains(role);
        }
    }
}

namespace WorkBook.Server.BusinessLogic {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Server;

    /// <summary>
    /// A selectable option with editable Description, Value and an optional wParam, keyed by a Guid
    /// Id. ToString returns Description, so controls that render items through their string form
    /// show the description.
    /// </summary>
    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.BusinessLogic")]
    public sealed class PickList : Entity
    {

        private string _description;
        
        private System.Guid _id;
        
        private int _value;

        /// <summary>
        /// Nullable, so "no value" is distinct from 0.
        /// </summary>
        private System.Nullable<int> _wParam;

        public PickList() {
        }

        [DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    // The changing notification comes before validation and assignment, so the
                    // Entity base learns of the edit while the old value is still in place. The
                    // paired changed notification follows the assignment.
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        /// <summary>
        /// The key. It is non-editable apart from its initial value, so its setter raises only
        /// RaisePropertyChanged and is not recorded as a data change.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [ReadOnlyAttribute(true)]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<int> wParam {
            get {
                return this._wParam;
            }
            set {
                // Lifted comparison: null to 0 is a change, even though 0 may look like an empty
                // value.
                if ((this._wParam != value))
                {
                    this.RaiseDataMemberChanging("wParam");
                    this.ValidateProperty("wParam", value);
                    this._wParam = value;
                    this.RaiseDataMemberChanged("wParam");
                }
            }
        }
        
        /// <summary>
        /// Returns the Guid boxed as an object. Instances whose Id was never set all report
        /// Guid.Empty.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
        
        /// <summary>
        /// Returns null when Description has not been set.
        /// </summary>
        public override string ToString() {
            return Description;
        }
    }
}

namespace WorkBook.Server.BusinessLogic {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Server;
    
    /// <summary>
    /// A labelled row with Label, Value, a numeric KeyId and an IsHeadLine flag, keyed by a Guid
    /// Id. KeyId is an ordinary editable member; the entity's key is Id. Every member except Id is
    /// editable and goes through data-member change notifications.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.BusinessLogic")]
    public sealed class Sidebar : Entity {
        
        private System.Guid _id;
        
        private bool _isHeadLine;
        
        private int _keyId;
        
        private string _label;
        
        private string _value;

        public Sidebar() {
        }
        
        /// <summary>
        /// The key. Like PickList's Id it allows only an initial value, but it carries no
        /// ReadOnlyAttribute.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool IsHeadLine {
            get {
                return this._isHeadLine;
            }
            set {
                if ((this._isHeadLine != value)) {
                    // Changing is raised before validation and assignment, and changed after the
                    // field moves, matching the other editable members.
                    this.RaiseDataMemberChanging("IsHeadLine");
                    this.ValidateProperty("IsHeadLine", value);
                    this._isHeadLine = value;
                    this.RaiseDataMemberChanged("IsHeadLine");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int KeyId {
            get {
                return this._keyId;
            }
            set {
                if ((this._keyId != value)) {
                    this.RaiseDataMemberChanging("KeyId");
                    this.ValidateProperty("KeyId", value);
                    this._keyId = value;
                    this.RaiseDataMemberChanged("KeyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Label {
            get {
                return this._label;
            }
            set {
                // String contents are compared, so an equal label raises nothing.
                if ((this._label != value)) {
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        
        /// <summary>
        /// Returns the boxed Guid. Instances with an unset Id all report Guid.Empty.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
}
namespace WorkBook.Server.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Server;
    
    /// <summary>
    /// A business record keyed by an integer BusinessId produced by the database. Every member
    /// carries ConcurrencyCheck and RoundtripOriginal, so original values go back with each update
    /// for the server's concurrency comparison.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class Business : Entity {
        
        private string _businessCode;
        
        private int _businessId;
        
        private string _businessName;
        
        private bool _isActive;

        private string _naceCode;

        public Business() {
        }
        
        /// <summary>
        /// Up to 128 characters; ValidateProperty checks the incoming value against this limit
        /// before the field is assigned.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [DataMemberAttribute()]
        public string BusinessCode {
            get {
                return this._businessCode;
            }
            set {
                if ((this._businessCode != value)) {
                    this.RaiseDataMemberChanging("BusinessCode");
                    this.ValidateProperty("BusinessCode", value);
                    this._businessCode = value;
                    this.RaiseDataMemberChanged("BusinessCode");
                }
            }
        }
        
        /// <summary>
        /// The key. Its value is database-generated, and a new instance holds the default 0 here.
        /// Because it is non-editable apart from its initial value, its setter raises only
        /// RaisePropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int BusinessId {
            get {
                return this._businessId;
            }
            set {
                if ((this._businessId != value)) {
                    this.ValidateProperty("BusinessId", value);
                    this._businessId = value;
                    this.RaisePropertyChanged("BusinessId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 254 characters. Under Required's default rules, null and the
        /// empty string both fail validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(254)]
        [Required()]
        public string BusinessName {
            get {
                return this._businessName;
            }
            set {
                if ((this._businessName != value)) {
                    this.RaiseDataMemberChanging("BusinessName");
                    this.ValidateProperty("BusinessName", value);
                    this._businessName = value;
                    this.RaiseDataMemberChanged("BusinessName");
                }
            }
        }
        
        /// <summary>
        /// A plain flag that still takes part in the concurrency comparison, so a server-side
        /// change to it is detected like any other member's.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Same 128-character limit and concurrency handling as BusinessCode.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [StringLength(128)]
        public string NaceCode {
            get {
                return this._naceCode;
            }
            set {
                if ((this._naceCode != value)) {
                    this.RaiseDataMemberChanging("NaceCode");
                    this.ValidateProperty("NaceCode", value);
                    this._naceCode = value;
                    this.RaiseDataMemberChanged("NaceCode");
                }
            }
        }

        /// <summary>
        /// Returns the boxed int key. Every unsaved instance reports 0 until a generated value is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return _businessId;
        }
        
        public override string ToString() {
            // The display text is BusinessName as it stands. A name not yet set shows as no
            // text.
            return this.BusinessName;
        }
    }
}
