/*
 * Holds one pipeline log row on the client as a change-tracked entity with a single integer ID as
 * its key, plus pipeline, resource, user and title fields and a nullable last-change date. Every
 * setter follows the same pattern: it compares the new value with the field and does nothing when
 * they are equal; otherwise it runs validation against the property's attributes, stores the value
 * and raises a notification. GetIdentity hands the ID to the entity framework as the instance's
 * identity, and the ID is marked to take only an initial value.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Client type corresponding to server type 'WorkBook.Server.Services.PipelineManagement.PipelineLogLastChangeDateData'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineLogLastChangeDateData : Entity {
        
        /// <summary>
        /// Backing field for the single key; its value is also what GetIdentity returns.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Nullable so a row can carry no last-change date; null is a distinct state from any
        /// DateTime value.
        /// </summary>
        private Nullable<System.DateTime> _lastChangeDate;
        
        private int _pipelineId;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private string _title;
        
        private int _userId;
        
        private string _userName;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PipelineLogLastChangeDateData() {
        }
        #pragma warning disable 1591
        /// <summary>
        /// The key is marked non-editable but may take an initial value, and RoundtripOriginal with
        /// ConcurrencyCheck sends its original value back with updates for conflict detection.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID {
            get {
                return this._id;
            }
            // The key setter raises only PropertyChanged, without the RaiseDataMemberChanging and
            // RaiseDataMemberChanged pair that the other setters use around their assignments.
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Not a key, so a change here goes through the data-member notifications, and the original
        /// value is still round-tripped for the concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> LastChangeDate {
            get {
                return this._lastChangeDate;
            }
            set {
                // Lifted comparison on Nullable: null against null counts as equal and skips the
                // update, while null against a date, or two different dates, counts as a change.
                if ((this._lastChangeDate != value)) {
                    // Changing is raised while the field still holds the old value and Changed
                    // only after assignment, so the base Entity is told before and after the value
                    // moves.
                    this.RaiseDataMemberChanging("LastChangeDate");
                    this.ValidateProperty("LastChangeDate", value);
                    this._lastChangeDate = value;
                    this.RaiseDataMemberChanged("LastChangeDate");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PipelineId {
            get {
                return this._pipelineId;
            }
            set {
                if ((this._pipelineId != value)) {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// ResourceName is the only required string here and is capped at 255 characters; Title and
        /// UserName share the cap but carry no Required attribute.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // String inequality compares content, so assigning an equal string from another
                // instance raises no notifications.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                if ((this._userName != value)) {
                    this.RaiseDataMemberChanging("UserName");
                    this.ValidateProperty("UserName", value);
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                }
            }
        }
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        /// <summary>
        /// Returns the boxed ID as the entity identity, so two instances with ID 42 are treated as
        /// the same entity whatever their other fields hold.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
        #pragma warning restore 1591
    }
}
