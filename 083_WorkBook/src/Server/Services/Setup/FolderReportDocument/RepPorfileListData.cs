/*
 * Client-side entity for one row of a report listing that combines a book, a group and a report
 * with their captions, string keys, a profile id and an access flag. Every property setter does
 * the same four things in order: it stops if the value is unchanged, validates it, stores it and
 * then raises notification, so change tracking and bound views see each real edit once. The three
 * integer ids marked as keys form the composite identity returned by GetIdentity, which the entity
 * container uses to match rows. The other members are ordinary tracked data.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument {
    #region Namespaces

    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    #endregion
	
    /// <summary>
    /// The data-contract namespace has to match the one used when the service serializes this type,
    /// otherwise its members are not matched on deserialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument")]
    public sealed class RepPorfileListData : Entity {
        
        private string _bKey;
        
        private string _book;
        
        private string _gKey;
        
        private string _group;
        
        private bool _hasAccess;
        
        private int _repBookId;
        
        private string _repCap;
        
        private string _repCaptionSourceName;
        
        private int _repGrpId;
        
        private int _repId;
        
        private int _repProfileId;
        
        private string _rKey;

        /// <summary>
        /// Required makes a null or empty value fail validation in ValidateProperty.
        /// RoundtripOriginal and ConcurrencyCheck send the original value back with an update so
        /// the server can tell whether the row changed in the meantime.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string BKey {
            get {
                return this._bKey;
            }
            set {
                // Because of this comparison, assigning an equal string again does nothing: it
                // triggers no validation, no change events and no change-set entry. The Changing
                // call comes before the store so the entity can record its original state before
                // the field is overwritten.
                if ((this._bKey != value)) {
                    this.RaiseDataMemberChanging("BKey");
                    this.ValidateProperty("BKey", value);
                    this._bKey = value;
                    this.RaiseDataMemberChanged("BKey");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Book {
            get {
                return this._book;
            }
            set {
                if ((this._book != value)) {
                    this.RaiseDataMemberChanging("Book");
                    this.ValidateProperty("Book", value);
                    this._book = value;
                    this.RaiseDataMemberChanged("Book");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string GKey {
            get {
                return this._gKey;
            }
            set {
                if ((this._gKey != value)) {
                    this.RaiseDataMemberChanging("GKey");
                    this.ValidateProperty("GKey", value);
                    this._gKey = value;
                    this.RaiseDataMemberChanged("GKey");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Group {
            get {
                return this._group;
            }
            set {
                if ((this._group != value)) {
                    this.RaiseDataMemberChanging("Group");
                    this.ValidateProperty("Group", value);
                    this._group = value;
                    this.RaiseDataMemberChanged("Group");
                }
            }
        }

        /// <summary>
        /// Unlike the string members there is no Required attribute here, because a bool always
        /// holds a value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool HasAccess {
            get {
                return this._hasAccess;
            }
            set {
                if ((this._hasAccess != value)) {
                    this.RaiseDataMemberChanging("HasAccess");
                    this.ValidateProperty("HasAccess", value);
                    this._hasAccess = value;
                    this.RaiseDataMemberChanged("HasAccess");
                }
            }
        }
        
        /// <summary>
        /// This is one of the three parts of the identity. Editable(false, AllowInitialValue=true)
        /// allows the id to be set while the entity is new but not edited afterwards. Unlike the
        /// data members, its setter raises only PropertyChanged and skips the
        /// DataMemberChanging/Changed pair.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepBookId {
            get {
                return this._repBookId;
            }
            set {
                if ((this._repBookId != value)) {
                    this.ValidateProperty("RepBookId", value);
                    this._repBookId = value;
                    this.RaisePropertyChanged("RepBookId");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RepCap {
            get {
                return this._repCap;
            }
            set {
                if ((this._repCap != value)) {
                    this.RaiseDataMemberChanging("RepCap");
                    this.ValidateProperty("RepCap", value);
                    this._repCap = value;
                    this.RaiseDataMemberChanged("RepCap");
                }
            }
        }

        /// <summary>
        /// Unlike RepCap, this caption member carries no Required attribute, so null passes
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RepCaptionSourceName {
            get {
                return this._repCaptionSourceName;
            }
            set {
                if ((this._repCaptionSourceName != value)) {
                    this.RaiseDataMemberChanging("RepCaptionSourceName");
                    this.ValidateProperty("RepCaptionSourceName", value);
                    this._repCaptionSourceName = value;
                    this.RaiseDataMemberChanged("RepCaptionSourceName");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepGrpId {
            get {
                return this._repGrpId;
            }
            set {
                if ((this._repGrpId != value)) {
                    this.ValidateProperty("RepGrpId", value);
                    this._repGrpId = value;
                    this.RaisePropertyChanged("RepGrpId");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepId {
            get {
                return this._repId;
            }
            set {
                if ((this._repId != value)) {
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaisePropertyChanged("RepId");
                }
            }
        }

        /// <summary>
        /// RepProfileId is not part of the key. Two rows that differ only in profile id therefore
        /// share one identity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepProfileId {
            get {
                return this._repProfileId;
            }
            set {
                if ((this._repProfileId != value)) {
                    this.RaiseDataMemberChanging("RepProfileId");
                    this.ValidateProperty("RepProfileId", value);
                    this._repProfileId = value;
                    this.RaiseDataMemberChanged("RepProfileId");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RKey {
            get {
                return this._rKey;
            }
            set {
                if ((this._rKey != value)) {
                    this.RaiseDataMemberChanging("RKey");
                    this.ValidateProperty("RKey", value);
                    this._rKey = value;
                    this.RaiseDataMemberChanged("RKey");
                }
            }
        }
        
        /// <summary>
        /// The identity is read directly from the key fields in a fixed order: RepBookId 4,
        /// RepGrpId 7 and RepId 12 give the key (4, 7, 12). A lookup built elsewhere has to pass
        /// the three values in this same order to match.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._repBookId, this._repGrpId, this._repId);
        }
    }
}
