/*
 * Holds one named dimension detail row as an entity in the client domain context. It is keyed by a
 * long KeyColumn rather than by DimDtlId, so several instances may share the same DimDtlId as long
 * as their KeyColumn values differ. Non-key properties use the changing, validate, store, changed
 * sequence for change tracking and validation, while KeyColumn raises only a property-changed
 * notice. GetIdentity returns KeyColumn, and ToString returns the name, so a bound list shows
 * readable text even when the name is missing.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'DimensionDetailNameListWithKey' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class DimensionDetailNameListWithKey : Entity
    {
        
        /// <summary>
        /// Nullable, so a row may have no company id.
        /// </summary>
        private int? _compId;

        private int _dimDtlId;

        private string _dimDtlName;

        private int _dimNum;

        private bool? _isActive;

        /// <summary>
        /// A long, unlike the int ids, because it backs the key and identity.
        /// </summary>
        private long _keyColumn;

        private int? _responsibleResourceId;

        public DimensionDetailNameListWithKey()
        {
        }

        /// <summary>
        /// Nullable int: the lifted != operator treats null-to-null as unchanged, while
        /// null-to-value counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Not the key, so duplicate values across instances are allowed and do not merge entities.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimDtlId
        {
            get
            {
                return this._dimDtlId;
            }
            set
            {
                if ((this._dimDtlId != value))
                {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }

        /// <summary>
        /// Optional with a 269-character maximum; a null name is handled by ToString.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(269)]
        public string DimDtlName
        {
            get
            {
                return this._dimDtlName;
            }
            set
            {
                if ((this._dimDtlName != value))
                {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }

        /// <summary>
        /// No range attribute is applied, so any int value validates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }

        /// <summary>
        /// Three-state flag: null is distinct from false, and moving between them counts as a
        /// change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? IsActive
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
        /// Key of the entity, marked as not editable beyond its initial value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public long KeyColumn
        {
            get
            {
                return this._keyColumn;
            }
            set
            {
                // Like the other keys, this setter skips the data-member changing and changed pair
                // and raises only a property-changed notice.
                if ((this._keyColumn != value))
                {
                    this.ValidateProperty("KeyColumn", value);
                    this._keyColumn = value;
                    this.RaisePropertyChanged("KeyColumn");
                }
            }
        }

        /// <summary>
        /// Nullable, so a detail may have no responsible resource.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResponsibleResourceId
        {
            get
            {
                return this._responsibleResourceId;
            }
            set
            {
                if ((this._responsibleResourceId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as a long. Identity comparisons must use long values, since a
        /// boxed int 5 is not Equal to a boxed long 5.
        /// </summary>
        public override object GetIdentity()
        {
            return this._keyColumn;
        }

        /// <summary>
        /// Falls back to an empty string for a null name, so a null DimDtlName shows as "" and
        /// never as null; a name such as "Sales" is returned unchanged.
        /// </summary>
        public override string ToString()
        {
            return this.DimDtlName ?? string.Empty;
        }
    }
}
