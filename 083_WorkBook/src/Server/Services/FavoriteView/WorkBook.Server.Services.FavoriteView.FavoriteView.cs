/*
 * A client-side entity for one saved view record, holding a database-generated key, a resource
 * number, a title, a view reference and a lazily built collection of the detail rows that belong
 * to it. Each scalar setter does nothing when the value is unchanged; otherwise it validates the
 * value against the property's data annotations, stores it and raises change notification. The
 * detail collection and each detail row's back-reference keep each other in step through the
 * attach, detach and filter callbacks. FavoriteViewId is the shared key on both sides.
 */
namespace WorkBook.Server.Services.FavoriteView {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'FavoriteView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FavoriteView")]
    public sealed class FavoriteView : Entity {
        
        /// <summary>
        /// Stays null until FavoriteViewDetails is first read, so a view that is never asked for
        /// its details never builds a collection.
        /// </summary>
        private EntityCollection<FavoriteViewDetail> _favoriteViewDetails;
        
        private int _favoriteViewId;
        
        private int _resourceId;
        
        private string _title;
        
        private string _viewReference;
        
        public FavoriteView() {
        }
        
        [Association("FavoriteView_FavoriteViewDetail", "FavoriteViewId", "FavoriteViewId")]
        public EntityCollection<FavoriteViewDetail> FavoriteViewDetails {
            get {
                if ((this._favoriteViewDetails == null)) {
                    // The collection asks the filter which loaded detail rows belong here and
                    // calls the attach and detach callbacks when rows are added to it or removed
                    // from it.
                    this._favoriteViewDetails = new EntityCollection<FavoriteViewDetail>(this, "FavoriteViewDetails", this.FilterFavoriteViewDetails, this.AttachFavoriteViewDetails, this.DetachFavoriteViewDetails);
                }
                return this._favoriteViewDetails;
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FavoriteViewId {
            get {
                return this._favoriteViewId;
            }
            set {
                // Unlike the other setters, this one raises only PropertyChanged and not the
                // data-member changing and changed pair.
                if ((this._favoriteViewId != value)) {
                    this.ValidateProperty("FavoriteViewId", value);
                    this._favoriteViewId = value;
                    this.RaisePropertyChanged("FavoriteViewId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Title and ViewReference below follow this same pattern, and their
                // ValidateProperty call also enforces Required and the 200-character limit.
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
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

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string ViewReference {
            get {
                return this._viewReference;
            }
            set {
                if ((this._viewReference != value)) {
                    this.RaiseDataMemberChanging("ViewReference");
                    this.ValidateProperty("ViewReference", value);
                    this._viewReference = value;
                    this.RaiseDataMemberChanged("ViewReference");
                }
            }
        }
        
        private void AttachFavoriteViewDetails(FavoriteViewDetail entity) {
            // Setting the detail's FavoriteView also copies this view's FavoriteViewId into the
            // detail's own FavoriteViewId, so attaching re-keys the row.
            entity.FavoriteView = this;
        }
        
        private void DetachFavoriteViewDetails(FavoriteViewDetail entity) {
            // Clearing the back-reference resets the detail's FavoriteViewId to 0 through its
            // setter.
            entity.FavoriteView = null;
        }
        
        private bool FilterFavoriteViewDetails(FavoriteViewDetail entity) {
            // For example, a loaded detail whose FavoriteViewId is 7 is listed only under the view
            // whose key is 7.
            return (entity.FavoriteViewId == this.FavoriteViewId);
        }
        
        public override object GetIdentity() {
            // Identity is the key alone, so two instances with the same FavoriteViewId count as
            // the same entity.
            return _favoriteViewId;
        }
    }
}
