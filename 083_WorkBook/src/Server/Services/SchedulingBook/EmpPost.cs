/*
 * A client-side entity holds a post record keyed by PostId, with a required Title, an optional
 * Descr, a nullable CapPlanEmpId and three nullable update fields. Each non-key setter ignores an
 * equal value, then calls the partial Changing hook, announces the edit, validates the incoming
 * value, stores it, announces completion and calls the partial Changed hook. The PostId setter
 * leaves out the data-member notices and raises only RaisePropertyChanged. Every data property
 * carries ConcurrencyCheck and RoundtripOriginal, and GetIdentity returns the PostId field.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'EmpPost' entity class.
    /// </summary>
    /// <remarks>
    /// Automatically generated.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBo" +
        "ok")]
    public sealed partial class EmpPost : Entity
    {
        
        #region Extensibility Method Definitions
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpPost"/> class.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public EmpPost()
        {
        }

        #endregion

        #region Data Member Changed/Changing

        /// <summary>
        /// This starts as null on a new instance even though Title is Required, and the property
        /// caps it at 200 characters.
        /// </summary>
        private string _title;
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();

        /// <summary>
        /// This is optional text of up to 2000 characters, ten times the Title limit.
        /// </summary>
        private string _descr;
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();

        /// <summary>
        /// This is the key field. It stays 0 until PostId is assigned and is the only value
        /// GetIdentity reads.
        /// </summary>
        private int _postId;
        partial void OnPostIdChanging(int value);
        partial void OnPostIdChanged();

        /// <summary>
        /// This is nullable, so null and 0 are distinct values, and switching between them counts
        /// as a change.
        /// </summary>
        private int? _capPlanEmpId;
        partial void OnCapPlanEmpIdChanging(int? value);
        partial void OnCapPlanEmpIdChanged();

        /// <summary>
        /// This is a nullable DateTime, so null means no date, and the setter compares values with
        /// lifted equality.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();

        private int? _updateResId;
        partial void OnUpdateResIdChanging(int? value);
        partial void OnUpdateResIdChanged();

        /// <summary>
        /// This nullable int has no range rule, so any int or null gets past the setter's checks
        /// apart from the equality guard.
        /// </summary>
        private int? _updateType;
        partial void OnUpdateTypeChanging(int? value);
        partial void OnUpdateTypeChanged();

        #endregion
        #region Entity Property Changed/Changing
        #endregion

        #region Data Properties
    
        /// <summary>
        /// Gets or sets the 'CapPlanEmpId' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CapPlanEmpId
        {
            get
            {
                return this._capPlanEmpId;
            }
            set
            {
                // The comparison is lifted: going from null to 4 is a change, while 4 to 4 is
                // skipped with no hooks and no notices.
                if ((this._capPlanEmpId != value))
                {
                    // The Changing hook runs before any notice and before validation, while the
                    // old value is still in the field.
                    this.OnCapPlanEmpIdChanging(value);
                    this.RaiseDataMemberChanging("CapPlanEmpId");
                    this.ValidateProperty("CapPlanEmpId", value);
                    this._capPlanEmpId = value;
                    this.RaiseDataMemberChanged("CapPlanEmpId");
                    // The Changed hook is the last step, after listeners have been told of the new
                    // value.
                    this.OnCapPlanEmpIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Descr' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                // Strings are compared by content, so an equal text built elsewhere is skipped.
                if ((this._descr != value))
                {
                    this.OnDescrChanging(value);
                    this.RaiseDataMemberChanging("Descr");
                    // The value is validated against StringLength(2000), and a null Descr is
                    // allowed because the property is not Required.
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'PostId' value.
        /// </summary>
        /// <remarks>
        /// Indicates whether the property is part of the entity key.
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                // This is the key setter: there is no RaiseDataMemberChanging or
                // RaiseDataMemberChanged, only RaisePropertyChanged once the field is stored.
                if ((this._postId != value))
                {
                    this.OnPostIdChanging(value);
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaisePropertyChanged("PostId");
                    this.OnPostIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [StringLength(200)]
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
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // The value is checked against Required and StringLength(200), so an empty
                    // title or a 201-character title is judged here before storage.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Two DateTime? values compare by date and time when both are set. Null against a
                // date is unequal, so clearing UpdateDate runs the full sequence.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    // The notice fires under the literal name UpdateDate, which listeners match
                    // on.
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // This uses the same nullable guard, so setting UpdateResId from null to null does
                // nothing.
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    // The value is stored after validation and before the changed notice, so
                    // listeners read the new UpdateType.
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }

        #endregion
        #region Navigation Properties
        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public override object GetIdentity()
        {
            // Identity is the boxed PostId field alone, and Title and the update fields do not
            // affect it.
            return this._postId;
        }
    }
}
