/*
 * Describes one AppMenuItem as a client-side RIA Services entity: a database-generated ItemId key
 * plus fifteen other fields. These include string fields with StringLength limits, optional
 * Nullable<int> fields, two further plain ints and one bool. Every setter returns at once on an
 * unchanged value. Otherwise, the non-key setters run the Changing hook, open change tracking,
 * validate, write, close tracking and run the Changed hook, in that order. The ItemId setter
 * validates first and raises only PropertyChanged. GetIdentity gives the framework ItemId to tell
 * instances apart.
 */
namespace WorkBook.Server.Services.Roles {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'AppMenuItem' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed partial class AppMenuItem : Entity {
        
        /// <summary>
        /// Backing fields start at their type defaults until loading or a setter fills them: null
        /// for the strings and Nullable&lt;int&gt; fields, false for the bool and 0 for the int
        /// fields.
        /// </summary>
        private string _appUrl;
        
        private bool _basicUserAccess;
        
        /// <summary>
        /// Nullable&lt;int&gt; field: null means no value and is distinct from 0.
        /// </summary>
        private Nullable<int> _buildNo;
        
        private string _codeReference;
        
        private string _devComment;
        
        private string _dummyImage;
        
        private Nullable<int> _groupId;
        
        private Nullable<int> _iconId;
        
        private int _itemId;
        
        private int _itemIndex;
        
        private string _itemName;
        
        private int _menuId;
        
        private Nullable<int> _objectType;
        
        private Nullable<int> _parentId;
        
        private Nullable<int> _refNum1;
        
        private int _releaseState;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AppMenuItem"/> class.
        /// </summary>
        public AppMenuItem() {
            // Runs the OnCreated hook after the field defaults are in place; this is the only
            // extension point during construction.
            this.OnCreated();
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the proposed value before any tracking or validation. The
        /// old value is still in the backing field at that moment, so a hook can compare the two.
        /// </summary>
        partial void OnAppUrlChanging(string value);
        partial void OnAppUrlChanged();
        partial void OnBasicUserAccessChanging(bool value);
        partial void OnBasicUserAccessChanged();
        partial void OnBuildNoChanging(Nullable<int> value);
        partial void OnBuildNoChanged();
        partial void OnCodeReferenceChanging(string value);
        partial void OnCodeReferenceChanged();
        partial void OnDevCommentChanging(string value);
        partial void OnDevCommentChanged();
        partial void OnDummyImageChanging(string value);
        partial void OnDummyImageChanged();
        partial void OnGroupIdChanging(Nullable<int> value);
        partial void OnGroupIdChanged();
        partial void OnIconIdChanging(Nullable<int> value);
        partial void OnIconIdChanged();
        partial void OnItemIdChanging(int value);
        partial void OnItemIdChanged();
        partial void OnItemIndexChanging(int value);
        partial void OnItemIndexChanged();
        partial void OnItemNameChanging(string value);
        partial void OnItemNameChanged();
        partial void OnMenuIdChanging(int value);
        partial void OnMenuIdChanged();
        partial void OnObjectTypeChanging(Nullable<int> value);
        partial void OnObjectTypeChanged();
        partial void OnParentIdChanging(Nullable<int> value);
        partial void OnParentIdChanged();
        partial void OnRefNum1Changing(Nullable<int> value);
        partial void OnRefNum1Changed();
        partial void OnReleaseStateChanging(int value);
        partial void OnReleaseStateChanged();
        #endregion
        
        /// <summary>
        /// AppUrl is limited to 250 characters; null passes because nothing marks it Required.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [DataMember()]
        public string AppUrl {
            get {
                return this._appUrl;
            }
            set {
                // String inequality compares content, so assigning an equal string held in a
                // separate instance changes nothing and raises nothing.
                if ((this._appUrl != value)) {
                    this.OnAppUrlChanging(value);
                    // Tracking opens before validation and the write so the pre-change state can
                    // be captured. RaiseDataMemberChanged then closes it and raises
                    // PropertyChanged; moving either call across the write would break that
                    // pairing.
                    this.RaiseDataMemberChanging("AppUrl");
                    this.ValidateProperty("AppUrl", value);
                    this._appUrl = value;
                    this.RaiseDataMemberChanged("AppUrl");
                    this.OnAppUrlChanged();
                }
            }
        }
        
        /// <summary>
        /// BasicUserAccess has no validation attribute of its own, so ValidateProperty has no
        /// length or required rule to apply here.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool BasicUserAccess {
            get {
                return this._basicUserAccess;
            }
            set {
                // Toggling false to true passes this check and runs the full sequence; assigning
                // true again is ignored.
                if ((this._basicUserAccess != value)) {
                    this.OnBasicUserAccessChanging(value);
                    this.RaiseDataMemberChanging("BasicUserAccess");
                    this.ValidateProperty("BasicUserAccess", value);
                    this._basicUserAccess = value;
                    this.RaiseDataMemberChanged("BasicUserAccess");
                    this.OnBasicUserAccessChanged();
                }
            }
        }
        
        /// <summary>
        /// BuildNo is optional: null and any int value are accepted, since no range attribute is
        /// present.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> BuildNo {
            get {
                return this._buildNo;
            }
            set {
                // This is a lifted comparison: null against null counts as equal and returns
                // early, while null against 0 counts as a change.
                if ((this._buildNo != value)) {
                    this.OnBuildNoChanging(value);
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }
        
        /// <summary>
        /// CodeReference allows at most 128 characters; a 129-character value fails validation.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [DataMember()]
        public string CodeReference {
            get {
                return this._codeReference;
            }
            set {
                if ((this._codeReference != value)) {
                    this.OnCodeReferenceChanging(value);
                    this.RaiseDataMemberChanging("CodeReference");
                    this.ValidateProperty("CodeReference", value);
                    this._codeReference = value;
                    this.RaiseDataMemberChanged("CodeReference");
                    this.OnCodeReferenceChanged();
                }
            }
        }
        
        /// <summary>
        /// DevComment allows at most 200 characters and may be null.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [DataMember()]
        public string DevComment {
            get {
                return this._devComment;
            }
            set {
                if ((this._devComment != value)) {
                    this.OnDevCommentChanging(value);
                    this.RaiseDataMemberChanging("DevComment");
                    this.ValidateProperty("DevComment", value);
                    this._devComment = value;
                    this.RaiseDataMemberChanged("DevComment");
                    this.OnDevCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// DummyImage shares the 128-character limit of CodeReference.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [DataMember()]
        public string DummyImage {
            get {
                return this._dummyImage;
            }
            set {
                if ((this._dummyImage != value)) {
                    this.OnDummyImageChanging(value);
                    this.RaiseDataMemberChanging("DummyImage");
                    this.ValidateProperty("DummyImage", value);
                    this._dummyImage = value;
                    this.RaiseDataMemberChanged("DummyImage");
                    this.OnDummyImageChanged();
                }
            }
        }
        
        /// <summary>
        /// GroupId, IconId, ObjectType, ParentId and RefNum1 all follow the same optional-integer
        /// handling as BuildNo.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> GroupId {
            get {
                return this._groupId;
            }
            set {
                if ((this._groupId != value)) {
                    this.OnGroupIdChanging(value);
                    this.RaiseDataMemberChanging("GroupId");
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaiseDataMemberChanged("GroupId");
                    this.OnGroupIdChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> IconId {
            get {
                return this._iconId;
            }
            set {
                if ((this._iconId != value)) {
                    this.OnIconIdChanging(value);
                    this.RaiseDataMemberChanging("IconId");
                    this.ValidateProperty("IconId", value);
                    this._iconId = value;
                    this.RaiseDataMemberChanged("IconId");
                    this.OnIconIdChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the key: it is assigned by the database, may take one initial value, is not
        /// editable afterwards, and is the value GetIdentity returns.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int ItemId {
            get {
                return this._itemId;
            }
            set {
                if ((this._itemId != value)) {
                    // Validation precedes the Changing hook, and only RaisePropertyChanged follows
                    // the write. So unlike the data fields, a key write bypasses the data-member
                    // change tracking pair.
                    this.ValidateProperty("ItemId", value);
                    this.OnItemIdChanging(value);
                    this._itemId = value;
                    this.RaisePropertyChanged("ItemId");
                    this.OnItemIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ItemIndex is a non-nullable int, so it always holds a number, 0 until set; no attribute
        /// limits its range.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ItemIndex {
            get {
                return this._itemIndex;
            }
            set {
                if ((this._itemIndex != value)) {
                    this.OnItemIndexChanging(value);
                    this.RaiseDataMemberChanging("ItemIndex");
                    this.ValidateProperty("ItemIndex", value);
                    this._itemIndex = value;
                    this.RaiseDataMemberChanged("ItemIndex");
                    this.OnItemIndexChanged();
                }
            }
        }
        
        /// <summary>
        /// ItemName allows up to 255 characters, the longest limit in this entity, and is not
        /// Required, so null passes.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [DataMember()]
        public string ItemName {
            get {
                return this._itemName;
            }
            set {
                if ((this._itemName != value)) {
                    this.OnItemNameChanging(value);
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                    this.OnItemNameChanged();
                }
            }
        }
        
        /// <summary>
        /// MenuId is a plain int and never null; no attribute restricts it, so 0 or a negative
        /// number passes validation.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int MenuId {
            get {
                return this._menuId;
            }
            set {
                if ((this._menuId != value)) {
                    this.OnMenuIdChanging(value);
                    this.RaiseDataMemberChanging("MenuId");
                    this.ValidateProperty("MenuId", value);
                    this._menuId = value;
                    this.RaiseDataMemberChanged("MenuId");
                    this.OnMenuIdChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ObjectType {
            get {
                return this._objectType;
            }
            set {
                // Moving from 3 to null, or from null to 3, passes this check and runs the full
                // sequence.
                if ((this._objectType != value)) {
                    this.OnObjectTypeChanging(value);
                    this.RaiseDataMemberChanging("ObjectType");
                    this.ValidateProperty("ObjectType", value);
                    this._objectType = value;
                    this.RaiseDataMemberChanged("ObjectType");
                    this.OnObjectTypeChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ParentId {
            get {
                return this._parentId;
            }
            set {
                // Because ParentId is Nullable<int>, it can hold no value at all, and this check
                // treats null as different from 0.
                if ((this._parentId != value)) {
                    this.OnParentIdChanging(value);
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                    this.OnParentIdChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> RefNum1 {
            get {
                return this._refNum1;
            }
            set {
                if ((this._refNum1 != value)) {
                    this.OnRefNum1Changing(value);
                    this.RaiseDataMemberChanging("RefNum1");
                    this.ValidateProperty("RefNum1", value);
                    this._refNum1 = value;
                    this.RaiseDataMemberChanged("RefNum1");
                    this.OnRefNum1Changed();
                }
            }
        }
        
        /// <summary>
        /// ReleaseState is a non-nullable int with no range attribute; any int value validates.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ReleaseState {
            get {
                return this._releaseState;
            }
            set {
                if ((this._releaseState != value)) {
                    this.OnReleaseStateChanging(value);
                    this.RaiseDataMemberChanging("ReleaseState");
                    this.ValidateProperty("ReleaseState", value);
                    this._releaseState = value;
                    this.RaiseDataMemberChanged("ReleaseState");
                    this.OnReleaseStateChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed ItemId, so two instances with the same ItemId share one identity
            // value.
            return _itemId;
        }
    }
}
