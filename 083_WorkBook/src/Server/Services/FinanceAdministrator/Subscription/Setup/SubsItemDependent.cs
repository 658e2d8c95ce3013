/*
 * Defines a client-side entity carrying two item references. ItemId is a foreign key to a
 * SubsItem, and the SubsItem setter keeps that SubsItem's SubsItemDependents collection in step.
 * DependentItemId selects the SubsItemPx whose ItemId equals it. DepItemId is the
 * database-generated key returned by GetIdentity, while DependentItemId and ItemId are tracked
 * data members whose setters validate and raise the changing/changed pair.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'SubsItemDependent' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Subscription.Setup")]
    public sealed class SubsItemDependent : Entity {

        /// <summary>
        /// Stays null until SubsItemPxes is first read. The setter reads that getter first, so the
        /// field exists before it is dereferenced.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx> _subsItemPxes;

        /// <summary>
        /// Gets or sets the associated <see cref="SubsItemPx"/> entity (the other side of 'SubsItemDependent_SubsItemPx').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("SubsItemDependent_SubsItemPx", "DependentItemId", "ItemId")]
        public WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx SubsItemPxes {
            get {
                // Binds the reference to FilterSubsItemPxes, which picks the SubsItemPx whose
                // ItemId equals this DependentItemId.
                if ((this._subsItemPxes == null)) {
                    this._subsItemPxes = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx>(this, "SubsItemPxes", this.FilterSubsItemPxes);
                }
                return this._subsItemPxes.Entity;
            }
            set {
                WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx previous = this.SubsItemPxes;
                // Only a different entity goes on. This association is not a foreign key, so
                // unlike SubsItem, the setter leaves DependentItemId unchanged and only moves
                // references.
                if ((previous != value)) {
                    this.ValidateProperty("SubsItemPxes", value);
                    // Clears the local reference before the old partner's back-reference, so
                    // SubsItemPxes reads null while that partner updates.
                    if ((previous != null)) {
                        this._subsItemPxes.Entity = null;
                        previous.SubsItemDependent = null;
                    }
                    // Stores the new partner, then points its SubsItemDependent back at this
                    // entity.
                    this._subsItemPxes.Entity = value;
                    if ((value != null)) {
                        value.SubsItemDependent = this;
                    }
                    this.RaisePropertyChanged("SubsItemPxes");
                }
            }
        }

        private bool FilterSubsItemPxes(WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx entity) {
            // Uses object.Equals on boxed values. For example, a DependentItemId of 7 selects the
            // SubsItemPx whose ItemId is boxed as the same int 7.
            return object.Equals(entity.ItemId, this.DependentItemId);
        }

        
        /// <summary>
        /// These are plain ints, so a new instance starts with all three at 0, and ItemId returns
        /// to 0 whenever SubsItem is set to null.
        /// </summary>
        private int _dependentItemId;
        
        private int _depItemId;
        
        private int _itemId;
        
        private EntityRef<SubsItem> _subsItem;

        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DependentItemId {
            get {
                return this._dependentItemId;
            }
            set {
                if ((this._dependentItemId != value)) {
                    this.RaiseDataMemberChanging("DependentItemId");
                    this.ValidateProperty("DependentItemId", value);
                    this._dependentItemId = value;
                    this.RaiseDataMemberChanged("DependentItemId");
                }
            }
        }

        /// <summary>
        /// This is the key, settable once under Editable(false, AllowInitialValue=true) and
        /// supplied by the database on insert. Its setter raises only PropertyChanged, not the
        /// data-member pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int DepItemId {
            get {
                return this._depItemId;
            }
            set {
                if ((this._depItemId != value)) {
                    this.ValidateProperty("DepItemId", value);
                    this._depItemId = value;
                    this.RaisePropertyChanged("DepItemId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ItemId {
            get {
                return this._itemId;
            }
            set {
                if ((this._itemId != value)) {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of SubsItem_SubsItemDependent. Changing the reference also rewrites the
        /// tracked ItemId member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItem_SubsItemDependent", "ItemId", "ItemId", IsForeignKey=true)]
        public SubsItem SubsItem {
            get {
                if ((this._subsItem == null)) {
                    this._subsItem = new EntityRef<SubsItem>(this, "SubsItem", this.FilterSubsItem);
                }
                return this._subsItem.Entity;
            }
            set {
                // Reading the getter creates _subsItem if needed and yields the current partner.
                SubsItem previousValue = this.SubsItem;
                if ((previousValue != value)) {
                    this.ValidateProperty("SubsItem", value);
                    if ((previousValue != null)) {
                        this._subsItem.Entity = null;
                        // Takes this entity out of the old SubsItem's collection after the local
                        // reference is cleared.
                        previousValue.SubsItemDependents.Remove(this);
                    }
                    // Copies the key before storing the reference, so FilterSubsItem, which reads
                    // ItemId, agrees with the new partner. For example, a SubsItem with ItemId 42
                    // sets ItemId to 42, while null resets it to 0, both through the ItemId setter
                    // and its change notices.
                    if ((value != null)) {
                        this.ItemId = value.ItemId;
                    }
                    else {
                        this.ItemId = default(int);
                    }
                    this._subsItem.Entity = value;
                    if ((value != null)) {
                        // Adds this entity to the new partner's SubsItemDependents, so both sides
                        // list the link.
                        value.SubsItemDependents.Add(this);
                    }
                    this.RaisePropertyChanged("SubsItem");
                }
            }
        }
        
        /// <summary>
        /// Matches the SubsItem whose ItemId equals this ItemId, which the setter has already
        /// written.
        /// </summary>
        private bool FilterSubsItem(SubsItem entity) {
            return (entity.ItemId == this.ItemId);
        }
        /// <summary>
        /// Identity is DepItemId, not ItemId, so several instances may share one SubsItem.
        /// </summary>
        public override object GetIdentity() {
            return this._depItemId;
        }
    }
}
