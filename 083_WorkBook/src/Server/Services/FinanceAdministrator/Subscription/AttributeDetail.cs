/*
 * Models one AttributeDetail row as a WCF RIA Services client entity with an identity key
 * (AttributeDetailId), an AttributeId, a DetailName, a DetailNum and an IsActive flag. Each setter
 * returns early on an equal value, runs ValidateProperty against the property's annotations,
 * stores the field and then raises a notification. The key setter raises only PropertyChanged,
 * while the other setters raise DataMemberChanging and DataMemberChanged so the base Entity
 * records them as edits. Every property carries ConcurrencyCheck and RoundtripOriginal, so its
 * original value travels back to the server with an update. GetIdentity gives the key to the
 * entity cache, and ToString gives the name for display.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// Table AttributeDetail
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class AttributeDetail : Entity
    {
        /// <summary>
        /// Backing field for the key; it stays 0 on a new instance until a value is assigned,
        /// because DatabaseGenerated Identity leaves the number to the database on insert.
        /// </summary>
        private int _attributeDetailId;
        
        private int _attributeId;
        
        private string _detailName;
        
        private int _detailNum;
        
        private bool _isActive;
        
        /// <summary>
        /// The key may be set once as an initial value (Editable false with AllowInitialValue) and
        /// is generated by the database as an identity column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int AttributeDetailId
        {
            get
            {
                return this._attributeDetailId;
            }
            set
            {
                // Equal values return early, so reassigning the same id raises no event and runs
                // no validation.
                if ((this._attributeDetailId != value))
                {
                    this.ValidateProperty("AttributeDetailId", value);
                    this._attributeDetailId = value;
                    // Only PropertyChanged is raised here, not DataMemberChanging or
                    // DataMemberChanged, so setting the key does not count as a tracked edit of
                    // the entity.
                    this.RaisePropertyChanged("AttributeDetailId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AttributeId
        {
            get
            {
                return this._attributeId;
            }
            set
            {
                if ((this._attributeId != value))
                {
                    // DataMemberChanging is raised before validation and the store, which lets the
                    // base Entity capture the original value before the field changes.
                    this.RaiseDataMemberChanging("AttributeId");
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaiseDataMemberChanged("AttributeId");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(255) means a null, empty or whitespace-only name
        /// fails validation, and so does a 256-character name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailName
        {
            get
            {
                return this._detailName;
            }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere is
                // treated as no change and leaves the entity unmodified.
                if ((this._detailName != value))
                {
                    this.RaiseDataMemberChanging("DetailName");
                    this.ValidateProperty("DetailName", value);
                    this._detailName = value;
                    this.RaiseDataMemberChanged("DetailName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailNum
        {
            get
            {
                return this._detailNum;
            }
            set
            {
                if ((this._detailNum != value))
                {
                    this.RaiseDataMemberChanging("DetailNum");
                    this.ValidateProperty("DetailNum", value);
                    this._detailNum = value;
                    this.RaiseDataMemberChanged("DetailNum");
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
        /// Возращает уникальное свойтсво ключа для объекта.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity()
        {
            // Returns the boxed int key, so the entity cache matches instances by this number; two
            // instances that both carry AttributeDetailId 12 identify the same row.
            return _attributeDetailId;
        }
        
        /// <summary>
        /// This returns an empty string while DetailName is still null, for example on a
        /// freshly created instance shown in a list.
        /// </summary>
        public override string ToString()
        {
            // Any non-null DetailName passes through unchanged, including an empty or
            // whitespace-only one.
            return this.DetailName ?? string.Empty;
        }
    }
}
