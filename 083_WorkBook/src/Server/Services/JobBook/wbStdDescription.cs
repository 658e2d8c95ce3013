/*
 * Holds one standard text entry on the client, with a headline, a description, a type id and an
 * optional sort position, keyed by an integer ID. Non-key setters skip equal values and wrap
 * validation and the write between changing and changed notices. The ID setter only validates,
 * stores and raises PropertyChanged. Every member is ConcurrencyCheck and RoundtripOriginal, and
 * GetIdentity returns the ID.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'wbStdDescription' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class wbStdDescription : Entity {
        
        private int _id;
        
        /// <summary>
        /// Nullable, so an entry with no sort position holds null, which is distinct from 0;
        /// nothing in this class orders entries by it.
        /// </summary>
        private Nullable<int> _sortIndex;
        
        private string _txtDescription;
        
        private string _txtHeadline;
        
        private short _txtTypeID;
        
        public wbStdDescription() {
        }
        
        /// <summary>
        /// ID is the key: an initial value is allowed, and Editable(false, AllowInitialValue=true)
        /// refuses later edits.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                // Setting 3 over null, or null over 3, counts as a change; setting null over null
                // does not.
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Neither this nor TxtHeadline is Required, so both accept null or empty; only the lengths
        /// are checked, 2000 characters here and 250 for the headline.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string TxtDescription {
            get {
                return this._txtDescription;
            }
            set {
                if ((this._txtDescription != value)) {
                    this.RaiseDataMemberChanging("TxtDescription");
                    this.ValidateProperty("TxtDescription", value);
                    this._txtDescription = value;
                    this.RaiseDataMemberChanged("TxtDescription");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string TxtHeadline {
            get {
                return this._txtHeadline;
            }
            set {
                if ((this._txtHeadline != value)) {
                    this.RaiseDataMemberChanging("TxtHeadline");
                    this.ValidateProperty("TxtHeadline", value);
                    this._txtHeadline = value;
                    this.RaiseDataMemberChanged("TxtHeadline");
                }
            }
        }
        
        /// <summary>
        /// A short with no range attribute, so any value from -32768 to 32767 passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short TxtTypeID {
            get {
                return this._txtTypeID;
            }
            set {
                if ((this._txtTypeID != value)) {
                    this.RaiseDataMemberChanging("TxtTypeID");
                    this.ValidateProperty("TxtTypeID", value);
                    this._txtTypeID = value;
                    this.RaiseDataMemberChanged("TxtTypeID");
                }
            }
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity() {
            // Boxes the ID, so the container treats instances with the same ID as one entity.
            return this._id;
        }
    }
}
