/*
 * Holds one menu-tree row on the client as a change-tracked entity keyed by ItemId, with ParentId
 * as a nullable int so a row may carry no parent value at all. Every data-member setter follows
 * the same path: it returns early if the value is unchanged, raises the changing notification,
 * checks the value against the member's validation attributes, stores it, then raises the changed
 * notification. The key setter leaves out the changing and changed pair. GetIdentity gives the
 * entity set the key it uses to treat instances with the same ItemId as one.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The contract namespace must match the one the service serializes with, or the data contract
    /// serializer will not map incoming members onto this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class AppMenuTreeListResult : Entity
    {
        /// <summary>
        /// Backing fields for the properties below; each setter compares against its field before
        /// doing anything else.
        /// </summary>
        private string _appUrl;

        private string _codeReference;

        private string _dummyImage;

        private string _helpURL;

        private string _iconFile;

        private string _iconFileSelected;

        private int _itemId;

        private string _itemName;

        private Nullable<int> _parentId;

        private Nullable<int> _refNum1;

        private Nullable<int> _releaseState;

        public AppMenuTreeListResult()
        {
        }

        /// <summary>
        /// AppUrl has no Required attribute, so null is allowed, but it is capped at 250
        /// characters; ConcurrencyCheck together with RoundtripOriginal marks the original value to
        /// be sent back so the server can compare it on update.
        /// </summary>
        [DataMember]
        [StringLength(250)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string AppUrl
        {
            get { return this._appUrl; }
            set
            {
                // String != compares by value, so assigning an equal string raises no
                // notifications and does not mark the entity as changed.
                if (this._appUrl != value)
                {
                    // Raised before the field is overwritten, so the old value is still in place
                    // when the changing notification fires.
                    this.RaiseDataMemberChanging("AppUrl");
                    // The member name string is used to look up this property's validation
                    // attributes, so it must match the property name exactly, including case.
                    this.ValidateProperty("AppUrl", value);
                    this._appUrl = value;
                    this.RaiseDataMemberChanged("AppUrl");
                }
            }
        }

        /// <summary>
        /// Required on a string rejects both null and the empty string under default
        /// DataAnnotations rules, and StringLength caps it at 128 characters.
        /// </summary>
        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [StringLength(128)]
        [RoundtripOriginal]
        public string CodeReference
        {
            get { return this._codeReference; }
            set
            {
                if (this._codeReference != value)
                {
                    this.RaiseDataMemberChanging("CodeReference");
                    this.ValidateProperty("CodeReference", value);
                    this._codeReference = value;
                    this.RaiseDataMemberChanged("CodeReference");
                }
            }
        }

        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [StringLength(128)]
        [RoundtripOriginal]
        public string DummyImage
        {
            get { return this._dummyImage; }
            set
            {
                if (this._dummyImage != value)
                {
                    this.RaiseDataMemberChanging("DummyImage");
                    this.ValidateProperty("DummyImage", value);
                    this._dummyImage = value;
                    this.RaiseDataMemberChanged("DummyImage");
                }
            }
        }

        /// <summary>
        /// HelpURL is required like CodeReference but has a tighter cap of 100 characters, compared
        /// with AppUrl's 250.
        /// </summary>
        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [StringLength(100)]
        [RoundtripOriginal]
        public string HelpURL
        {
            get { return this._helpURL; }
            set
            {
                if (this._helpURL != value)
                {
                    this.RaiseDataMemberChanging("HelpURL");
                    this.ValidateProperty("HelpURL", value);
                    this._helpURL = value;
                    this.RaiseDataMemberChanged("HelpURL");
                }
            }
        }

        [DataMember]
        [Required]
        [ConcurrencyCheck]
        [StringLength(128)]
        [RoundtripOriginal]
        public string IconFile
        {
            get { return this._iconFile; }
            set
            {
                if (this._iconFile != value)
                {
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }

        /// <summary>
        /// IconFileSelected has no Required attribute, so unlike IconFile it may be left null.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [StringLength(128)]
        [RoundtripOriginal]
        public string IconFileSelected
        {
            get { return this._iconFileSelected; }
            set
            {
                if (this._iconFileSelected != value)
                {
                    this.RaiseDataMemberChanging("IconFileSelected");
                    this.ValidateProperty("IconFileSelected", value);
                    this._iconFileSelected = value;
                    this.RaiseDataMemberChanged("IconFileSelected");
                }
            }
        }

        /// <summary>
        /// ItemId is the key; Editable(false, AllowInitialValue = true) allows it to take an
        /// initial value but marks it as not editable after that.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int ItemId
        {
            get { return this._itemId; }
            set
            {
                if (this._itemId != value)
                {
                    // Unlike the data-member setters, the key raises no changing/changed pair,
                    // only a plain property-changed notification after validation.
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaisePropertyChanged("ItemId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [StringLength(255)]
        [RoundtripOriginal]
        public string ItemName
        {
            get { return this._itemName; }
            set
            {
                if (this._itemName != value)
                {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }

        /// <summary>
        /// Nullable != treats null and 0 as different and null against null as equal, so setting
        /// null to 0 raises both notifications while setting null again does nothing.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public Nullable<int> ParentId
        {
            get { return this._parentId; }
            set
            {
                if (this._parentId != value)
                {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public Nullable<int> RefNum1
        {
            get { return this._refNum1; }
            set
            {
                if (this._refNum1 != value)
                {
                    this.RaiseDataMemberChanging("RefNum1");
                    this.ValidateProperty("RefNum1", value);
                    this._refNum1 = value;
                    this.RaiseDataMemberChanged("RefNum1");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public Nullable<int> ReleaseState
        {
            get { return this._releaseState; }
            set
            {
                if (this._releaseState != value)
                {
                    this.RaiseDataMemberChanging("ReleaseState");
                    this.ValidateProperty("ReleaseState", value);
                    this._releaseState = value;
                    this.RaiseDataMemberChanged("ReleaseState");
                }
            }
        }

        /// <summary>
        /// Returns the boxed ItemId, so two instances that both have ItemId 7 report equal
        /// identities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._itemId;
        }
    }
}
