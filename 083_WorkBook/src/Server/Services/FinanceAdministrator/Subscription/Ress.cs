/*
 * Holds one record on the client as an RIA Services entity with a nullable database-generated key
 * RessID, a required name, a parent id and a type id, plus single-entity links to a
 * SubsCustItemList and a SubsCustNote. Each link is an EntityRef created on first access, whose
 * filter picks the related entity with an id equal to RessID. Setting a link copies that entity's
 * id into RessID, clears the Resses back-reference on the entity it replaces and sets it on the
 * new one. Both links share RessID, so assigning one changes what the other resolves to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class Ress : Entity
    {
        
        private System.Nullable<int> _parentResId;
        
        private System.Nullable<int> _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;

        /// <summary>
        /// These EntityRef holders stay null until their getter first runs; each setter reads its
        /// getter before writing the field, which creates the holder.
        /// </summary>
        private EntityRef<SubsCustItemList> _subsCustItemList;

        private EntityRef<SubsCustNote> _subsCustNote;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                if ((this._parentResId != value))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Nullable key, null until assigned; it raises the usual changing and changed events and
        /// is also rewritten by both association setters.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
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
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true puts the key on this side: RessID pairs with UpdateResourceId on
        /// SubsCustItemList.
        /// </summary>
        [AssociationAttribute("SubsCustItemList_Ress", "RessID", "UpdateResourceId", IsForeignKey=true)]
        public SubsCustItemList SubsCustItemList
        {
            get
            {
                if ((this._subsCustItemList == null))
                {
                    this._subsCustItemList = new EntityRef<SubsCustItemList>(this, "SubsCustItemList", this.FilterSubsCustItemList);
                }
                return this._subsCustItemList.Entity;
            }
            set
            {
                // Reading the getter both fetches the current partner and ensures
                // _subsCustItemList exists, which the writes below depend on.
                SubsCustItemList previous = this.SubsCustItemList;
                if ((previous != value))
                {
                    this.ValidateProperty("SubsCustItemList", value);
                    // The old partner is detached first: the reference is emptied and its Resses
                    // back-link cleared.
                    if ((previous != null))
                    {
                        this._subsCustItemList.Entity = null;
                        previous.Resses = null;
                    }
                    // RessID follows the new partner, e.g. UpdateResourceId 42 sets RessID to 42,
                    // and clearing the link sets RessID to null; this goes through the RessID
                    // setter, so its events and validation run.
                    if ((value != null))
                    {
                        this.RessID = value.UpdateResourceId;
                    }
                    else
                    {
                        this.RessID = default(Nullable<int>);
                    }
                    this._subsCustItemList.Entity = value;
                    if ((value != null))
                    {
                        // The back-link is set last, so the new partner's Resses points to an
                        // entity whose key already matches it.
                        value.Resses = this;
                    }
                    this.RaisePropertyChanged("SubsCustItemList");
                }
            }
        }
        
        /// <summary>
        /// Mirrors SubsCustItemList but keys on UpdateResId; since it also writes RessID, assigning
        /// it can make the SubsCustItemList filter match a different entity.
        /// </summary>
        [AssociationAttribute("SubsCustNote_Ress", "RessID", "UpdateResId", IsForeignKey=true)]
        public SubsCustNote SubsCustNote
        {
            get
            {
                if ((this._subsCustNote == null))
                {
                    this._subsCustNote = new EntityRef<SubsCustNote>(this, "SubsCustNote", this.FilterSubsCustNote);
                }
                return this._subsCustNote.Entity;
            }
            set
            {
                SubsCustNote previous = this.SubsCustNote;
                if ((previous != value))
                {
                    this.ValidateProperty("SubsCustNote", value);
                    if ((previous != null))
                    {
                        this._subsCustNote.Entity = null;
                        previous.Resses = null;
                    }
                    if ((value != null))
                    {
                        this.RessID = value.UpdateResId;
                    }
                    else
                    {
                        this.RessID = default(Nullable<int>);
                    }
                    this._subsCustNote.Entity = value;
                    if ((value != null))
                    {
                        value.Resses = this;
                    }
                    this.RaisePropertyChanged("SubsCustNote");
                }
            }
        }
        
        /// <summary>
        /// Nullable.Equals: RessID 7 matches UpdateResourceId 7, 7 does not match null, and a null
        /// RessID matches only a null id.
        /// </summary>
        private bool FilterSubsCustItemList(SubsCustItemList entity)
        {
            return (Nullable.Equals(entity.UpdateResourceId, this.RessID) == true);
        }
        
        private bool FilterSubsCustNote(SubsCustNote entity)
        {
            return (Nullable.Equals(entity.UpdateResId, this.RessID) == true);
        }

        /// <summary>
        /// Returns RessID boxed, which is null while the key is unset.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }
    }
}
