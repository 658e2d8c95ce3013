namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'RepLayout' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderRe" +
        "portDocument")]
    public sealed partial class RepLayout : Entity
    {
        
        /// <summary>
        /// Null is a distinct state here: the setter compares with lifted inequality, so a change
        /// between null and false counts as a change and is tracked.
        /// </summary>
        private System.Nullable<bool> _isActive;

        /// <summary>
        /// Sole key field, so GetIdentity returns it and two instances with the same value collide
        /// in one entity set.
        /// </summary>
        private int _layoutId;

        private string _layoutName;

        private int _repId;

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnIsActiveChanging(System.Nullable<bool> value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnIsActiveChanged();
        
        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnLayoutIdChanging(int value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnLayoutIdChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnLayoutNameChanging(string value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnLayoutNameChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnRepIdChanging(int value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnRepIdChanged();
        #endregion
        
        /// <summary>
        /// OnCreated runs after field defaults are set, so any partial implementation sees zeroed
        /// ids and null strings.
        /// </summary>
        public RepLayout()
        {
            this.OnCreated();
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<bool> IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Assigning an equal value returns early, so no change notification fires and the
                // entity is not marked modified.
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    // Changing is raised before validation, so the entity is marked as being
                    // edited even when ValidateProperty then rejects the value and the field keeps
                    // its old value.
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public int LayoutId
        {
            get
            {
                return this._layoutId;
            }
            set
            {
                // A key property skips the data-member change events and raises only
                // PropertyChanged, so setting it does not count as a tracked edit.
                if ((this._layoutId != value))
                {
                    this.OnLayoutIdChanging(value);
                    // Editable(false) with AllowInitialValue lets the key be set once on a new
                    // entity; validation rejects later changes to an attached one.
                    this.ValidateProperty("LayoutId", value);
                    this._layoutId = value;
                    this.OnLayoutIdChanged();
                    this.RaisePropertyChanged("LayoutId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string LayoutName
        {
            get
            {
                return this._layoutName;
            }
            set
            {
                // String comparison is by value, so reassigning an equal string is ignored.
                if ((this._layoutName != value))
                {
                    this.OnLayoutNameChanging(value);
                    this.RaiseDataMemberChanging("LayoutName");
                    // Required with length 255 means null, empty or longer names fail here before
                    // the field is written.
                    this.ValidateProperty("LayoutName", value);
                    this._layoutName = value;
                    this.RaiseDataMemberChanged("LayoutName");
                    this.OnLayoutNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                if ((this._repId != value))
                {
                    this.OnRepIdChanging(value);
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                    this.OnRepIdChanged();
                }
            }
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the bare integer key, not an EntityKey, because this entity has a
            // single key member.
            return this._layoutId;
        }
 
 
        /// <summary>
        /// Returns null while LayoutName is unset, so display bindings show nothing for a new
        /// entity.
        /// </summary>
        public override string ToString()
        {
            return LayoutName;
        }
    }
}
