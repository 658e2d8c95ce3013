/*
 * Holds a WCF RIA Services client entity identified by the pair ProfileId and ResTypeId, with a
 * required Title and an optional ProfileNum. It also exposes the ResourceProfile entities linked
 * to it. The ResourceProfiles collection is built lazily and wired to three private callbacks:
 * FilterResourceProfiles decides membership, while AttachResourceProfiles and
 * DetachResourceProfiles set or clear each profile's back-reference when it is added or removed.
 * Every data property carries ConcurrencyCheck and RoundtripOriginal.
 */
namespace WorkBook.Server.Services.Selvovo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class SetupProfileTypeRef : global::System.ServiceModel.DomainServices.Client.Entity
    {
        public SetupProfileTypeRef()
        {
        }
        
        /// <summary>
        /// First half of the composite key. With no DatabaseGenerated attribute the client supplies
        /// it, and it may be set on a new instance but not edited afterwards.
        /// </summary>
        [Key()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int ProfileId
        {
            get
            {
                return this._profileId;
            }
            set
            {
                if ((this._profileId != value))
                {
                    this.ValidateProperty("ProfileId", value);
                    this._profileId = value;
                    this.RaisePropertyChanged("ProfileId");
                }
            }
        }
        private int _profileId;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> ProfileNum
        {
            get
            {
                return this._profileNum;
            }
            set
            {
                if ((this._profileNum != value))
                {
                    this.RaiseDataMemberChanging("ProfileNum");
                    this.ValidateProperty("ProfileNum", value);
                    this._profileNum = value;
                    this.RaiseDataMemberChanged("ProfileNum");
                }
            }
        }
        private Nullable<int> _profileNum;

        /// <summary>
        /// Links this entity's ProfileId to the ProfileID of each ResourceProfile; ResTypeId takes
        /// no part in the match.
        /// </summary>
        [Association("SetupProfileTypeRef_ResourceProfile", "ProfileId", "ProfileID")]
        public EntityCollection<ResourceProfile> ResourceProfiles
        {
            get
            {
                // Created on first read and reused after that, so every caller sees the same
                // collection instance.
                if ((this._resourceProfiles == null))
                {
                    this._resourceProfiles = new EntityCollection<ResourceProfile>(this, "ResourceProfiles", this.FilterResourceProfiles, this.AttachResourceProfiles, this.DetachResourceProfiles);
                }
                return this._resourceProfiles;
            }
        }
        private EntityCollection<ResourceProfile> _resourceProfiles;

        /// <summary>
        /// Second half of the key. GetIdentity combines it with ProfileId, so two instances with
        /// the same ProfileId and different ResTypeId are distinct.
        /// </summary>
        [Key()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int ResTypeId
        {
            get
            {
                return this._resTypeId;
            }
            set
            {
                if ((this._resTypeId != value))
                {
                    this.ValidateProperty("ResTypeId", value);
                    this._resTypeId = value;
                    this.RaisePropertyChanged("ResTypeId");
                }
            }
        }
        private int _resTypeId;

        /// <summary>
        /// Required with no length cap: null, empty or whitespace-only text fails validation.
        /// ToString returns the value as it is.
        /// </summary>
        [DataMember()]
        [Required()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        private string _title;
        
        /// <summary>
        /// Invoked as callback to attach a related 'ResourceProfile' entity.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        private void AttachResourceProfiles(ResourceProfile entity)
        {
            // Called by the collection when a profile is added; it points the profile back at this
            // instance through its SetupProfileTypeRef property.
            entity.SetupProfileTypeRef = this;
        }
        
        /// <summary>
        /// Invoked as callback to detach a related 'ResourceProfile' entity.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        private void DetachResourceProfiles(ResourceProfile entity)
        {
            // Counterpart of the attach callback, run when a profile is removed; it clears the
            // back-reference by setting it to null.
            entity.SetupProfileTypeRef = null;
        }
        
        /// <summary>
        /// Invoked as callback to filter 'ResourceProfile' entities in 'ResourceProfiles' collection.
        /// </summary>
        /// <param name="entity">A candidate entity for the collection.</param>
        private bool FilterResourceProfiles(ResourceProfile entity)
        {
            // Only ProfileID is compared. A profile whose ProfileID is 7 belongs in the collection
            // of every instance with ProfileId 7, whatever their ResTypeId, and a profile with no
            // ProfileID belongs in no collection.
            return ((entity.ProfileID == this.ProfileId) 
                        && (entity.ProfileID.HasValue == true));
        }
        
        /// <summary>
        /// Returns the value of the identity properties for this object.
        /// </summary>
        /// <returns>An entity key built from the identity properties of this object.</returns>
        public override object GetIdentity()
        {
            // Builds a two-part key in ProfileId, ResTypeId order, so (3, 5) and (5, 3) are
            // different identities.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(
                        this._profileId,
                        this._resTypeId);
        }

        /// <summary>
        /// Returns a string representation for this object.
        /// </summary>
        /// <returns>A string that represents this object.</returns>
        public override string ToString()
        {
            return this.Title;
        }
    }
}
