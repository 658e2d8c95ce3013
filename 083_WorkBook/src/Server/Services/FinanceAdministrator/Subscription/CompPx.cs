/*
 * Models one CompPx row as a WCF RIA Services client entity keyed by CompID, with a CompName, an
 * IsActive flag and a single-valued link to a SubsCust. The SubsCust property resolves lazily
 * through an EntityRef whose filter matches SubsCust.CompId against CompID. Its setter keeps both
 * sides in step: it detaches the old SubsCust, copies the new one's CompId into CompID and points
 * the new SubsCust's Comps back at this instance. Because CompID is both the key and the foreign
 * key, assigning SubsCust also changes the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// Table CompPx
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class CompPx : Entity
    {
        private int _compID;
        
        private string _compName;
        
        private bool _isActive;
        
        private EntityRef<SubsCust> _subsCust;
        
        /// <summary>
        /// CompID is the key and, through the association below, also the foreign key to SubsCust.
        /// It has no Editable(false) and raises DataMemberChanging and DataMemberChanged, so
        /// changes to it are tracked edits.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(250): a null, empty or whitespace-only name fails validation,
        /// and so does any name over 250 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// IsForeignKey=true marks CompID on this side as the member that points at
        /// SubsCust.CompId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCust_CompPx", "CompID", "CompId", IsForeignKey=true)]
        public SubsCust SubsCust
        {
            get
            {
                // The EntityRef is created on first access, so reading SubsCust before any
                // assignment still works.
                if ((this._subsCust == null))
                {
                    this._subsCust = new EntityRef<SubsCust>(this, "SubsCust", this.FilterSubsCust);
                }
                return this._subsCust.Entity;
            }
            set
            {
                // Reading through the getter rather than the field makes sure _subsCust exists
                // before _subsCust.Entity is assigned below.
                SubsCust previous = this.SubsCust;
                if ((previous != value))
                {
                    this.ValidateProperty("SubsCust", value);
                    if ((previous != null))
                    {
                        // The old link is cleared both here and on the previous SubsCust's Comps
                        // before the new value is wired in.
                        this._subsCust.Entity = null;
                        previous.Comps = null;
                    }
                    if ((value != null))
                    {
                        // Example: assigning a SubsCust whose CompId is 7 sets CompID to 7, which
                        // runs CompID's own validation and change events; assigning null resets
                        // CompID to 0.
                        this.CompID = value.CompId;
                    }
                    else
                    {
                        this.CompID = 0;
                    }
                    this._subsCust.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference makes the new SubsCust's Comps point at this
                        // instance.
                        value.Comps = this;
                    }
                    this.RaisePropertyChanged("SubsCust");
                }
            }
        }
        
        private bool FilterSubsCust(SubsCust entity)
        {
            // The EntityRef uses this filter to pick the SubsCust whose CompId equals the current
            // CompID. The filter reads CompID at call time, so a change to CompID changes which
            // SubsCust matches.
            return entity.CompId == this.CompID;
        }

        /// <summary>
        /// Возращает уникальное свойтсво ключа для объекта.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity()
        {
            // The cache identity is the int CompID alone.
            return _compID;
        }
    }
}
