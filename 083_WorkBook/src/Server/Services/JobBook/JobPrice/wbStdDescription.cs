/*
 * Holds one standard description record on the client, with a numeric key, an optional sort
 * position, a headline, a description text and a type number, and tracks each change for the
 * entity framework it derives from. Every setter skips an unchanged value, then runs the partial
 * changing hook, validation, the field write and the changed notifications in a fixed order.
 * Identity comes from the ID field alone, so entity sets tell instances apart by that number.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class wbStdDescription : Entity {
        
        /// <summary>
        /// Backs ID; it is the key and also the only input to GetIdentity.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Nullable, so a record can have no sort position at all.
        /// </summary>
        private System.Nullable<int> _sortIndex;
        
        /// <summary>
        /// Backs TxtDescription, whose setter accepts up to 2000 characters by its StringLength
        /// rule.
        /// </summary>
        private string _txtDescription;
        
        private string _txtHeadline;
        
        /// <summary>
        /// Backs TxtTypeID; unlike SortIndex, it always holds a number and defaults to 0.
        /// </summary>
        private int _txtTypeID;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks receive the proposed value before validation and before the field
        /// changes; changed hooks run after the notification. Bodies written in another part of
        /// this partial class run here; without a body, each call is removed.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnSortIndexChanging(System.Nullable<int> value);
        partial void OnSortIndexChanged();
        partial void OntxtDescriptionChanging(string value);
        partial void OnTxtDescriptionChanged();
        partial void OntxtHeadlineChanging(string value);
        partial void OnTxtHeadlineChanged();
        partial void OntxtTypeIDChanging(int value);
        partial void OnTxtTypeIDChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="wbStdDescription"/> class.
        /// </summary>
        public wbStdDescription() {
            // Runs after field defaults are set, so a hook body sees ID and TxtTypeID as 0 and the
            // others as null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ID {
            get {
                return this._id;
            }
            set {
                // Equal values return early, so setting the same ID raises no hooks and no
                // notification.
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // ID raises only PropertyChanged and no data member change, unlike the other
                    // setters, since the key is editable only as an initial value.
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                // Nullable comparison: null against null is equal and does nothing, while null
                // against 5 counts as a change and continues.
                if ((this._sortIndex != value)) {
                    this.OnSortIndexChanging(value);
                    // Raised before validation and the write, so the entity sees the change begin
                    // while the field still holds the old value.
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                    this.OnSortIndexChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TxtDescription' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(2000)]
        public string TxtDescription {
            get {
                return this._txtDescription;
            }
            set {
                // String equality is by value, so assigning an equal copy of the text raises
                // nothing.
                if ((this._txtDescription != value)) {
                    this.OntxtDescriptionChanging(value);
                    this.RaiseDataMemberChanging("TxtDescription");
                    this.ValidateProperty("TxtDescription", value);
                    this._txtDescription = value;
                    this.RaiseDataMemberChanged("TxtDescription");
                    this.OnTxtDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TxtHeadline' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(250)]
        public string TxtHeadline {
            get {
                return this._txtHeadline;
            }
            set {
                if ((this._txtHeadline != value)) {
                    this.OntxtHeadlineChanging(value);
                    this.RaiseDataMemberChanging("TxtHeadline");
                    // Validation runs against attributes such as the 250-character StringLength
                    // before the field is written.
                    this.ValidateProperty("TxtHeadline", value);
                    this._txtHeadline = value;
                    this.RaiseDataMemberChanged("TxtHeadline");
                    this.OnTxtHeadlineChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TxtTypeID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int TxtTypeID {
            get {
                return this._txtTypeID;
            }
            set {
                if ((this._txtTypeID != value)) {
                    this.OntxtTypeIDChanging(value);
                    this.RaiseDataMemberChanging("TxtTypeID");
                    this.ValidateProperty("TxtTypeID", value);
                    this._txtTypeID = value;
                    this.RaiseDataMemberChanged("TxtTypeID");
                    this.OnTxtTypeIDChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The boxed ID is the whole identity; two instances with ID 7 count as the same
            // entity.
            return this._id;
        }
    }
}
