/*
 * Links a child id to a parent id and carries a description and an icon string, as a client-side
 * RIA Services entity keyed on the pair ChildId and ParentId. Both ids are keys that are set once
 * and only raise PropertyChanged. DescriptionText and Icon are tracked edits that Required keeps
 * non-empty. Every setter does nothing when the value is unchanged and validates before storing.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class JobElement : Entity
    {
        private int _childId;

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int ChildId
        {
            get
            {
                return this._childId;
            }
            set
            {
                if ((this._childId != value))
                {
                    // Editable(false, AllowInitialValue=true) lets the key take its first value on
                    // a new entity, so this setter raises only PropertyChanged and records no
                    // edit.
                    this.ValidateProperty("ChildId", value);
                    this._childId = value;
                    this.RaisePropertyChanged("ChildId");
                }
            }
        }

        private string _descriptionText;

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        public string DescriptionText
        {
            get
            {
                return this._descriptionText;
            }
            set
            {
                // String != compares by value, so assigning an equal string held in a different
                // instance raises no change events.
                if ((this._descriptionText != value))
                {
                    this.RaiseDataMemberChanging("DescriptionText");
                    // Because of Required, ValidateProperty flags a null or empty description
                    // before the field is assigned.
                    this.ValidateProperty("DescriptionText", value);
                    this._descriptionText = value;
                    this.RaiseDataMemberChanged("DescriptionText");
                }
            }
        }

        private string _icon;

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                if ((this._icon != value))
                {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }

        private int _parentId;

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                if ((this._parentId != value))
                {
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaisePropertyChanged("ParentId");
                }
            }
        }

        /// <summary>
        /// Returns a composite identity value for the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // The key puts the child first and the parent second: ChildId 5 under ParentId 2 gives
            // (5, 2), so the same child under two parents forms two distinct entities.
            return EntityKey.Create(this._childId, this._parentId);
        }
    }
}
