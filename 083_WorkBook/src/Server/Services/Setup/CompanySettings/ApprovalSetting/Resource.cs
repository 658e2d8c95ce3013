/*
 * Represents a Resource for approval settings as a RIA Services entity keyed by RessID, with a
 * collection of CompApprAdditional children matched by their ResId. The collection is built on
 * first access and wired to three private callbacks: one filters children by ResId, and the other
 * two set or clear each child's Resource reference as it joins or leaves the collection. Scalar
 * setters follow the usual sequence of guard, changing event, validation, store and changed event.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings" +
        ".ApprovalSetting")]
    public sealed class Resource : Entity {
        
        /// <summary>
        /// Stays null until CompApprAdditionals is first read.
        /// </summary>
        private EntityCollection<CompApprAdditional> _compApprAdditionals;

        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private Nullable<int> _userAcountType;
        
        public Resource() {
        }
        
        /// <summary>
        /// Navigation property
        /// </summary>
        [Association("Resource_CompApprAdditional", "RessID", "ResId")]
        public EntityCollection<CompApprAdditional> CompApprAdditionals {
            get {
                if ((this._compApprAdditionals == null)) {
                    // The filter decides membership among loaded entities, while the attach and
                    // detach callbacks keep each child's Resource reference matching the
                    // collection.
                    this._compApprAdditionals = new EntityCollection<CompApprAdditional>(this, "CompApprAdditionals", this.FilterCompApprAdditionals, this.AttachCompApprAdditionals, this.DetachCompApprAdditionals);
                }
                return this._compApprAdditionals;
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn is required and limited to 255 characters by its validation attributes, so a
        /// 256-character name fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// A child belongs here when its ResId equals this RessID; e.g. RessID 12 collects every
        /// loaded child with ResId 12.
        /// </summary>
        private bool FilterCompApprAdditionals(CompApprAdditional entity) {
            return (entity.ResId == this.RessID);
        }
        
        /// <summary>
        /// Called when a child is added to the collection, pointing it back to this Resource.
        /// </summary>
        private void AttachCompApprAdditionals(CompApprAdditional entity) {
            entity.Resource = this;
        }
        
        /// <summary>
        /// Called when a child is removed from the collection, clearing its Resource reference.
        /// </summary>
        private void DetachCompApprAdditionals(CompApprAdditional entity) {
            entity.Resource = null;
        }

        /// <summary>
        /// Identity is RessID alone.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
    }
}
