/*
 * Defines a small entity with key SubsId, a required Title and a one-to-one link to a SubsCust
 * that shares the same SubsId. The SubsCust property creates an EntityRef filtered by
 * FilterSubsCust on first use. Its setter keeps both sides in step: it unlinks the previous
 * SubsCust, copies the new one's SubsId (or 0) into this entity, stores the reference and sets the
 * other side's Subs back to this instance.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscri" +
        "ption")]
    public sealed partial class SubPx : Entity {
        
        /// <summary>
        /// Created on the first read of SubsCust rather than in the constructor; it resolves the
        /// related entity through FilterSubsCust.
        /// </summary>
        private EntityRef<SubsCust> _subsCust;
        
        private int _subsId;
        
        private string _title;
        
        partial void OnCreated();
        
        partial void OnSubsIdChanging(int value);
        
        partial void OnSubsIdChanged();
        
        partial void OnTitleChanging(string value);
        
        partial void OnTitleChanged();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubPx"/> class.
        /// </summary>
        public SubPx() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'SubsCust' value.
        /// </summary>
        [Association("SubsCust_SubPx", "SubsId", "SubsId", IsForeignKey=true)]
        public SubsCust SubsCust {
            get {
                // The setter reads the previous value through this getter, so it too creates the
                // EntityRef before it touches _subsCust.
                if ((this._subsCust == null)) {
                    this._subsCust = new EntityRef<SubsCust>(this, "SubsCust", this.FilterSubsCust);
                }
                return this._subsCust.Entity;
            }
            set {
                SubsCust previous = this.SubsCust;
                if ((previous != value)) {
                    this.ValidateProperty("SubsCust", value);
                    // The old partner is unlinked on both sides first, so it no longer points back
                    // to this instance.
                    if ((previous != null)) {
                        this._subsCust.Entity = null;
                        previous.Subs = null;
                    }
                    // The key is copied before the reference is stored, so FilterSubsCust holds
                    // for the new partner. For example, a SubsCust with SubsId 42 sets this SubsId
                    // to 42, and null resets it to 0.
                    if ((value != null)) {
                        this.SubsId = value.SubsId;
                    }
                    else {
                        this.SubsId = ((int)(0));
                    }
                    this._subsCust.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference on the new partner so both ends of the
                        // association agree.
                        value.Subs = this;
                    }
                    this.RaisePropertyChanged("SubsCust");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SubsId {
            get {
                return this._subsId;
            }
            set {
                // This key is also the foreign key of the SubsCust association, so it changes
                // whenever the SubsCust setter assigns a different partner.
                if ((this._subsId != value)) {
                    this.OnSubsIdChanging(value);
                    this.RaiseDataMemberChanging("SubsId");
                    this.ValidateProperty("SubsId", value);
                    this._subsId = value;
                    this.RaiseDataMemberChanged("SubsId");
                    this.OnSubsIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // ValidateProperty reports null, empty or whitespace-only text, and text over 128
                // characters.
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        private bool FilterSubsCust(SubsCust entity) {
            // Reads the current SubsId on each call, so the match follows any later change to the
            // key.
            return (entity.SubsId == this.SubsId);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the boxed SubsId, so it changes when the SubsCust setter rewrites
            // the key.
            return this._subsId;
        }
    }
}
