using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Portal
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class RessParent : Entity
    {
        /// <summary>
        /// This is only a data value here. No association uses it on this side.
        /// </summary>
        private Nullable<int> _parentResId;
        
        /// <summary>
        /// Stays null until the Ress getter first reads it.
        /// </summary>
        private EntityRef<Ress> _ress;

        /// <summary>
        /// The key is nullable. The Ress setter writes it, and null means no Ress is linked.
        /// </summary>
        private Nullable<int> _ressID;

        private string _ressNavn;
        /// <summary>
        /// Initializes a new instance of the RessParent class.
        /// </summary>
        public RessParent()
        {
            // The partial OnCreated hook runs with RessID and ParentResId null and RessNavn null.
            this.OnCreated();
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                if ((this._parentResId != value))
                {
                    this.OnParentResIdChanging(value);
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                    this.OnParentResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// This side holds the foreign key. RessID here is matched against ParentResId on Ress, so
        /// the setter below writes RessID itself.
        /// </summary>
        [Association("Ress_RessParent", "RessID", "ParentResId", IsForeignKey=true)]
        public Ress Ress
        {
            get
            {
                if ((this._ress == null))
                {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set
            {
                // The previous Ress is read through the getter so the lazy reference exists before
                // it is changed.
                Ress previous = this.Ress;
                if ((previous != value))
                {
                    this.ValidateProperty("Ress", value);
                    // The old Ress is detached on both sides first, so its RessParent no longer
                    // points here.
                    if ((previous != null))
                    {
                        this._ress.Entity = null;
                        previous.RessParent = null;
                    }
                    // RessID is set before the reference is attached, so FilterRess already agrees
                    // with the new Ress. For example, a Ress with ParentResId 12 makes RessID 12.
                    // Clearing the reference sets RessID to null.
                    if ((value != null))
                    {
                        RessID = value.ParentResId;
                    }
                    else
                    {
                        RessID = default(Nullable<int>);
                    }
                    this._ress.Entity = value;
                    if ((value != null))
                    {
                        // This sets the back reference on the new Ress so both ends agree.
                        value.RessParent = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public Nullable<int> RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    // The partial changing hook and the data-member notice run before validation,
                    // so tracking captures the original before any throw.
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255) means null, empty or longer names throw on set.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        /// <summary>
        /// This matches a Ress whose ParentResId equals this RessID, using lifted nullable
        /// equality.
        /// </summary>
        private bool FilterRess(Ress entity)
        {
            return entity.ParentResId == this.RessID;
        }
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the ParentResId property changes.
        /// </summary>
        partial void OnParentResIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the ParentResId property has changed.
        /// </summary>
        partial void OnParentResIdChanged();
        /// <summary>
        /// This method is invoked before the value of the RessID property changes.
        /// </summary>
        partial void OnRessIDChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the RessID property has changed.
        /// </summary>
        partial void OnRessIDChanged();
        /// <summary>
        /// This method is invoked before the value of the RessNavn property changes.
        /// </summary>
        partial void OnRessNavnChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the RessNavn property has changed.
        /// </summary>
        partial void OnRessNavnChanged();
        #endregion

        #region Identity
        /// <summary>
        /// Gets the unique identifier of this entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // This returns the nullable key. It is null while no Ress is linked.
            return _ressID;
        }
        #endregion
    }
}
