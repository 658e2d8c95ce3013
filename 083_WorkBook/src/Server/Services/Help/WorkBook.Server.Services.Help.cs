/*
 * Client-side entity types for help pages and their URI fragments, each derived from the domain
 * services Entity base and exchanged through data contract serialization under one shared contract
 * namespace. Each non-key property setter runs the same sequence: return early when the value is
 * unchanged, raise the data-member changing notification, validate, store the field, then raise
 * the data-member changed notification. Key setters validate and store but raise only a plain
 * property-changed event. GetIdentity hands the key field back to the entity base, which
 * identifies instances by it. URIFragment is keyed by UriFragmentID, and the other three types are
 * keyed by RecordID.
 */
namespace WorkBook.Server.Services.Help {
    
    
    /// <summary>
    /// Entity carrying page fields (PageID, Title, VideoID, ApprovalStatus, URIPath) alongside
    /// fragment fields (FragmentName, FriendlyName, ParentID, UriFragmentID). Its key is RecordID,
    /// not UriFragmentID, so two instances that share a UriFragmentID but have different RecordID
    /// values are separate entities. The contract namespace is the same on all four types here, and
    /// serialized data has to use it for members to bind to these properties.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Help")]
    public sealed class HelpPageURIFragment : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Every nullable int field starts as null, and the setters treat null as a value of its
        /// own, so moving from null to 0 counts as a change and raises notifications.
        /// </summary>
        private System.Nullable<int> _approvalStatus;
        
        private string _fragmentName;
        
        private System.Nullable<int> _fragmenzentaTecLCID;
        
        private string _friendlyName;
        
        /// <summary>
        /// Stored independently of the FragmenzentaTecLCID field; nothing in this type keeps the
        /// two in step, so setting one leaves the other untouched.
        /// </summary>
        private System.Nullable<int> _helpPageWorkBookLCID;
        
        private System.Nullable<int> _pageID;
        
        private System.Nullable<int> _parentID;
        
        /// <summary>
        /// Not nullable, so a new instance holds 0 here until the key is assigned, and GetIdentity
        /// reports that 0.
        /// </summary>
        private int _recordID;
        
        private string _title;
        
        private System.Nullable<int> _uriFragmentID;
        
        private string _uriPath;
        
        private System.Nullable<int> _videoID;
        
        /// <summary>
        /// Leaves every field at its default: null for the strings and nullable ints, 0 for
        /// RecordID.
        /// </summary>
        public HelpPageURIFragment() {
        }

        /// <summary>
        /// RoundtripOriginal keeps the value as loaded so it travels back with changes on submit,
        /// and ConcurrencyCheck marks the property for comparison against the stored value in
        /// optimistic concurrency checks. Every property in these four types carries both
        /// attributes, so each one takes part in that comparison, not just the key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // The != on Nullable<int> treats two nulls as equal and null versus any number as
                // unequal; for example, setting null over null returns with no notification, while
                // setting 3 over null runs the full sequence below.
                if ((this._approvalStatus != value)) {
                    // Raised before the field changes so the entity base sees the state before the
                    // edit; raised after the assignment, it would only ever see the new value.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    // Validation runs before the write, so if it throws, the field keeps its old
                    // value and the changed notification below is not raised, though the changing
                    // notification above already went out.
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    // Raised only once the field holds the new value, so listeners that read
                    // ApprovalStatus in response get the updated number.
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FragmentName {
            get {
                return this._fragmentName;
            }
            set {
                // String != compares contents ordinally rather than references; null and "" count
                // as different, so swapping one for the other raises both notifications, while
                // assigning an equal copy of the current text does nothing.
                if ((this._fragmentName != value)) {
                    this.RaiseDataMemberChanging("FragmentName");
                    this.ValidateProperty("FragmentName", value);
                    this._fragmentName = value;
                    this.RaiseDataMemberChanged("FragmentName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FragmenzentaTecLCID {
            get {
                return this._fragmenzentaTecLCID;
            }
            set {
                // Same guard, notify, validate, store, notify sequence as ApprovalStatus; the name
                // string passed to each call has to match the property name exactly, since
                // validation and the notifications find the property by that text.
                if ((this._fragmenzentaTecLCID != value)) {
                    this.RaiseDataMemberChanging("FragmenzentaTecLCID");
                    this.ValidateProperty("FragmenzentaTecLCID", value);
                    this._fragmenzentaTecLCID = value;
                    this.RaiseDataMemberChanged("FragmenzentaTecLCID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FriendlyName {
            get {
                return this._friendlyName;
            }
            set {
                if ((this._friendlyName != value)) {
                    this.RaiseDataMemberChanging("FriendlyName");
                    this.ValidateProperty("FriendlyName", value);
                    this._friendlyName = value;
                    this.RaiseDataMemberChanged("FriendlyName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HelpPageWorkBookLCID {
            get {
                return this._helpPageWorkBookLCID;
            }
            set {
                // Changing this value has no effect on FragmenzentaTecLCID; each holds its own
                // number or null.
                if ((this._helpPageWorkBookLCID != value)) {
                    this.RaiseDataMemberChanging("HelpPageWorkBookLCID");
                    this.ValidateProperty("HelpPageWorkBookLCID", value);
                    this._helpPageWorkBookLCID = value;
                    this.RaiseDataMemberChanged("HelpPageWorkBookLCID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PageID {
            get {
                return this._pageID;
            }
            set {
                // PageID is nullable, so an instance can exist with no page number; going from a
                // number back to null is treated as a change.
                if ((this._pageID != value)) {
                    this.RaiseDataMemberChanging("PageID");
                    this.ValidateProperty("PageID", value);
                    this._pageID = value;
                    this.RaiseDataMemberChanged("PageID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentID {
            get {
                return this._parentID;
            }
            set {
                // ParentID is a plain nullable number; nothing here checks it against any other
                // instance's UriFragmentID, so a parent value that matches no fragment is
                // accepted.
                if ((this._parentID != value)) {
                    this.RaiseDataMemberChanging("ParentID");
                    this.ValidateProperty("ParentID", value);
                    this._parentID = value;
                    this.RaiseDataMemberChanged("ParentID");
                }
            }
        }
        
        /// <summary>
        /// RecordID is the entity key. Editable(false, AllowInitialValue=true) lets the key be
        /// assigned while it still holds its initial value, but validation of a later change to an
        /// already set key fails, so the key is meant to be written once.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                // Same equality guard as the data properties: assigning the current key again is a
                // no-op and raises nothing.
                if ((this._recordID != value)) {
                    // Unlike the data properties, no data-member changing or changed notification
                    // surrounds the key, only validation and a plain property-changed event, so a
                    // key assignment bypasses the member change path the other setters use.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // Title carries no length limit on this type, so validation accepts text of any
                // length here.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UriFragmentID {
            get {
                return this._uriFragmentID;
            }
            set {
                // UriFragmentID is an ordinary nullable data property on this type, not a key;
                // URIFragment below uses a non-nullable UriFragmentID as its key, and a null here
                // corresponds to no such key.
                if ((this._uriFragmentID != value)) {
                    this.RaiseDataMemberChanging("UriFragmentID");
                    this.ValidateProperty("UriFragmentID", value);
                    this._uriFragmentID = value;
                    this.RaiseDataMemberChanged("UriFragmentID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string URIPath {
            get {
                return this._uriPath;
            }
            set {
                // URIPath has no StringLength on this type, so a path longer than the 1024
                // characters HelpPageURIMapping accepts still validates here.
                if ((this._uriPath != value)) {
                    this.RaiseDataMemberChanging("URIPath");
                    this.ValidateProperty("URIPath", value);
                    this._uriPath = value;
                    this.RaiseDataMemberChanged("URIPath");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VideoID {
            get {
                return this._videoID;
            }
            set {
                // Like the other nullable ints, null and a number are different values, so
                // clearing VideoID raises the full notification sequence.
                if ((this._videoID != value)) {
                    this.RaiseDataMemberChanging("VideoID");
                    this.ValidateProperty("VideoID", value);
                    this._videoID = value;
                    this.RaiseDataMemberChanged("VideoID");
                }
            }
        }
        /// <summary>
        /// Computes and returns an identifier for this <see cref="T:WorkBook.Server.Services.Help.HelpPageURIFragment"/> instance.
        /// </summary>
        /// <returns>An identifier for this <see cref="T:WorkBook.Server.Services.Help.HelpPageURIFragment"/> instance.</returns>
        public override object GetIdentity() {
            // Boxes the int key as the identity; a fresh instance returns 0 until RecordID is
            // assigned, so unsaved instances report the same identity value.
            return this._recordID;
        }
    }

    /// <summary>
    /// Narrower entity with page fields only (ApprovalStatus, PageID, Title, URIPath, VideoID,
    /// WorkBookLCID) and no fragment fields, keyed by RecordID and sharing the same contract
    /// namespace as the other types.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Help")]
    public sealed class HelpPageUriID : System.ServiceModel.DomainServices.Client.Entity {
        
        private System.Nullable<int> _approvalStatus;
        
        private System.Nullable<int> _pageID;
        
        private int _recordID;
        
        private string _title;
        
        private string _uriPath;
        
        private System.Nullable<int> _videoID;
        
        /// <summary>
        /// Named WorkBookLCID here, while HelpPageURIFragment holds the matching slot under
        /// HelpPageWorkBookLCID; serialized member names follow property names, so the two types do
        /// not share that member name.
        /// </summary>
        private System.Nullable<int> _workBookLCID;
        
        public HelpPageUriID() {
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // Nullable comparison guard: null over null is a no-op, any switch between null
                // and a number runs the full sequence.
                if ((this._approvalStatus != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PageID {
            get {
                return this._pageID;
            }
            set {
                if ((this._pageID != value)) {
                    this.RaiseDataMemberChanging("PageID");
                    this.ValidateProperty("PageID", value);
                    this._pageID = value;
                    this.RaiseDataMemberChanged("PageID");
                }
            }
        }
        
        /// <summary>
        /// Same key rules as RecordID on HelpPageURIFragment: set while still at its initial value,
        /// later changes fail validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    // Validation enforces the Editable rule before the field is overwritten;
                    // afterwards only RaisePropertyChanged follows, with no data-member
                    // notifications.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string URIPath {
            get {
                return this._uriPath;
            }
            set {
                // No length attribute here either, so URIPath validation accepts any length on
                // this type.
                if ((this._uriPath != value)) {
                    this.RaiseDataMemberChanging("URIPath");
                    this.ValidateProperty("URIPath", value);
                    this._uriPath = value;
                    this.RaiseDataMemberChanged("URIPath");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VideoID {
            get {
                return this._videoID;
            }
            set {
                if ((this._videoID != value)) {
                    this.RaiseDataMemberChanging("VideoID");
                    this.ValidateProperty("VideoID", value);
                    this._videoID = value;
                    this.RaiseDataMemberChanged("VideoID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WorkBookLCID {
            get {
                return this._workBookLCID;
            }
            set {
                if ((this._workBookLCID != value)) {
                    // Changing raised before validation and the write, changed after, matching
                    // every other non-key setter in these types.
                    this.RaiseDataMemberChanging("WorkBookLCID");
                    this.ValidateProperty("WorkBookLCID", value);
                    this._workBookLCID = value;
                    this.RaiseDataMemberChanged("WorkBookLCID");
                }
            }
        }
        /// <summary>
        /// Computes and returns an identifier for this <see cref="T:WorkBook.Server.Services.Help.HelpPageUriID"/> instance.
        /// </summary>
        /// <returns>An identifier for this <see cref="T:WorkBook.Server.Services.Help.HelpPageUriID"/> instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed RecordID; two instances with equal RecordID values report equal
            // identities.
            return this._recordID;
        }
    }
    
    /// <summary>
    /// Minimal entity linking a URI path to a nullable PageID, keyed by RecordID.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Help")]
    public sealed class HelpPageURIMapping : System.ServiceModel.DomainServices.Client.Entity {
        
        private System.Nullable<int> _pageID;
        
        private int _recordID;
        
        private string _uriPath;
        
        public HelpPageURIMapping() {
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PageID {
            get {
                return this._pageID;
            }
            set {
                // A null PageID is allowed, so a path can be held with no page number attached.
                if ((this._pageID != value)) {
                    this.RaiseDataMemberChanging("PageID");
                    this.ValidateProperty("PageID", value);
                    this._pageID = value;
                    this.RaiseDataMemberChanged("PageID");
                }
            }
        }
        
        /// <summary>
        /// Key with the same set-once Editable rule and plain property-changed notification as the
        /// other RecordID keys.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1024) appears only here and on FullURIPath: validation accepts a path of
        /// 1024 characters and fails one of 1025. Null passes, since StringLength does not treat
        /// null as too long.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1024)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string URIPath {
            get {
                return this._uriPath;
            }
            set {
                if ((this._uriPath != value)) {
                    this.RaiseDataMemberChanging("URIPath");
                    // The length limit is checked here, before the field is written, so an
                    // over-long path does not replace the stored one if validation throws.
                    this.ValidateProperty("URIPath", value);
                    this._uriPath = value;
                    this.RaiseDataMemberChanged("URIPath");
                }
            }
        }
        /// <summary>
        /// Computes and returns an identifier for this <see cref="T:WorkBook.Server.Services.Help.HelpPageURIMapping"/> instance.
        /// </summary>
        /// <returns>An identifier for this <see cref="T:WorkBook.Server.Services.Help.HelpPageURIMapping"/> instance.</returns>
        public override object GetIdentity() {
            // Identity is the boxed RecordID, 0 until the key is assigned.
            return this._recordID;
        }
    }
    
    /// <summary>
    /// Fragment entity keyed by its own UriFragmentID rather than a RecordID; ParentID is a
    /// separate nullable number, so a fragment with a null ParentID is still a complete instance.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Help")]
    public sealed class URIFragment : System.ServiceModel.DomainServices.Client.Entity {
        
        private string _fragmentName;
        
        private string _friendlyName;
        
        private string _fullURIPath;
        
        private System.Nullable<int> _parentID;
        
        /// <summary>
        /// SortIndex is nullable, and nothing in this type orders instances or rejects duplicate
        /// values; two fragments may hold the same index or none.
        /// </summary>
        private System.Nullable<int> _sortIndex;
        
        /// <summary>
        /// Key field, 0 on a new instance until assigned; GetIdentity returns it.
        /// </summary>
        private int _uriFragmentID;
        
        private System.Nullable<int> _workBookLCID;
        
        public URIFragment() {
        }

        /// <summary>
        /// FragmentName and FriendlyName are limited to 255 characters: a 255-character value
        /// validates, a 256-character one fails, and null passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FragmentName {
            get {
                return this._fragmentName;
            }
            set {
                if ((this._fragmentName != value)) {
                    this.RaiseDataMemberChanging("FragmentName");
                    this.ValidateProperty("FragmentName", value);
                    this._fragmentName = value;
                    this.RaiseDataMemberChanged("FragmentName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FriendlyName {
            get {
                return this._friendlyName;
            }
            set {
                if ((this._friendlyName != value)) {
                    this.RaiseDataMemberChanging("FriendlyName");
                    this.ValidateProperty("FriendlyName", value);
                    this._friendlyName = value;
                    this.RaiseDataMemberChanged("FriendlyName");
                }
            }
        }
        
        /// <summary>
        /// Same 1024-character limit as URIPath on HelpPageURIMapping, so a value that fits one
        /// fits the other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1024)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullURIPath {
            get {
                return this._fullURIPath;
            }
            set {
                if ((this._fullURIPath != value)) {
                    this.RaiseDataMemberChanging("FullURIPath");
                    this.ValidateProperty("FullURIPath", value);
                    this._fullURIPath = value;
                    this.RaiseDataMemberChanged("FullURIPath");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentID {
            get {
                return this._parentID;
            }
            set {
                // Same nullable guard as elsewhere: null to null does nothing, while 7 to null or
                // null to 7 runs the full notification sequence.
                if ((this._parentID != value)) {
                    this.RaiseDataMemberChanging("ParentID");
                    this.ValidateProperty("ParentID", value);
                    this._parentID = value;
                    this.RaiseDataMemberChanged("ParentID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Key with the set-once Editable rule; unlike the other three types, the key here is
        /// UriFragmentID, not RecordID.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UriFragmentID {
            get {
                return this._uriFragmentID;
            }
            set {
                if ((this._uriFragmentID != value)) {
                    // Validation first, then the write, then only a plain property-changed event,
                    // as with the RecordID keys.
                    this.ValidateProperty("UriFragmentID", value);
                    this._uriFragmentID = value;
                    this.RaisePropertyChanged("UriFragmentID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WorkBookLCID {
            get {
                return this._workBookLCID;
            }
            set {
                if ((this._workBookLCID != value)) {
                    this.RaiseDataMemberChanging("WorkBookLCID");
                    this.ValidateProperty("WorkBookLCID", value);
                    this._workBookLCID = value;
                    this.RaiseDataMemberChanged("WorkBookLCID");
                }
            }
        }
        /// <summary>
        /// Computes and returns an identifier for this <see cref="T:WorkBook.Server.Services.Help.URIFragment"/> instance.
        /// </summary>
        /// <returns>An identifier for this <see cref="T:WorkBook.Server.Services.Help.URIFragment"/> instance.</returns>
        public override object GetIdentity() {
            // Identity is the boxed UriFragmentID, so two URIFragment instances with the same
            // UriFragmentID report equal identities regardless of any other field.
            return this._uriFragmentID;
        }
    }
}
