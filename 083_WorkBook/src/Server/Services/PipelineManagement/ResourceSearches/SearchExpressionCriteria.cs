namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// The 'SearchExpressionCriteria' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagemen" +
        "t.ResourceSearches")]
    public sealed partial class SearchExpressionCriteria : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked from the set accessor of the Argument property.
        /// </summary>
        partial void OnArgumentChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the Argument property.
        /// </summary>
        partial void OnArgumentChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ColumnId property.
        /// </summary>
        partial void OnColumnIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ColumnId property.
        /// </summary>
        partial void OnColumnIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ColumnName property.
        /// </summary>
        partial void OnColumnNameChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ColumnName property.
        /// </summary>
        partial void OnColumnNameChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ExpressionId property.
        /// </summary>
        partial void OnExpressionIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ExpressionId property.
        /// </summary>
        partial void OnExpressionIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the Operator property.
        /// </summary>
        partial void OnOperatorChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the Operator property.
        /// </summary>
        partial void OnOperatorChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the RecID property.
        /// </summary>
        partial void OnRecIDChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the RecID property.
        /// </summary>
        partial void OnRecIDChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchExpressionCriteria"/> class.
        /// </summary>
        public SearchExpressionCriteria()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Argument' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Argument
        {
            get
            {
                return this._argument;
            }
            set
            {
                if ((this._argument != value))
                {
                    this.OnArgumentChanging(value);
                    this.RaiseDataMemberChanging("Argument");
                    this.ValidateProperty("Argument", value);
                    this._argument = value;
                    this.RaiseDataMemberChanged("Argument");
                    this.OnArgumentChanged();
                }
            }
        }
        private string _argument;

        /// <summary>
        /// Gets or sets the 'ColumnId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ColumnId
        {
            get
            {
                return this._columnId;
            }
            set
            {
                if ((this._columnId != value))
                {
                    this.OnColumnIdChanging(value);
                    this.RaiseDataMemberChanging("ColumnId");
                    this.ValidateProperty("ColumnId", value);
                    this._columnId = value;
                    this.RaiseDataMemberChanged("ColumnId");
                    this.OnColumnIdChanged();
                }
            }
        }
        private int _columnId;

        /// <summary>
        /// Gets or sets the 'ColumnName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string ColumnName
        {
            get
            {
                return this._columnName;
            }
            set
            {
                if ((this._columnName != value))
                {
                    this.OnColumnNameChanging(value);
                    this.RaiseDataMemberChanging("ColumnName");
                    // Required is checked here, so a null or empty ColumnName throws before the
                    // field is written.
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaiseDataMemberChanged("ColumnName");
                    this.OnColumnNameChanged();
                }
            }
        }
        private string _columnName;

        /// <summary>
        /// Gets the collection of associated 'EnumInfoSource' entities.
        /// </summary>
        [Association("SearchExpressionCriteria_EnumInfoSource", "RecID", "RecID")]
        public EntityCollection<EnumInfoSource> EnumInfoSources
        {
            get
            {
                if ((this._enumInfoSources == null))
                {
                    // The collection is created lazily; the attach and detach callbacks keep each
                    // child's back-reference in step with membership.
                    this._enumInfoSources = new EntityCollection<EnumInfoSource>(this, "EnumInfoSources", this.FilterEnumInfoSources, this.AttachEnumInfoSources, this.DetachEnumInfoSources);
                }
                return this._enumInfoSources;
            }
        }
        private EntityCollection<EnumInfoSource> _enumInfoSources;
        
        /// <summary>
        /// Gets or sets the 'ExpressionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ExpressionId
        {
            get
            {
                return this._expressionId;
            }
            set
            {
                if ((this._expressionId != value))
                {
                    this.OnExpressionIdChanging(value);
                    this.RaiseDataMemberChanging("ExpressionId");
                    this.ValidateProperty("ExpressionId", value);
                    this._expressionId = value;
                    this.RaiseDataMemberChanged("ExpressionId");
                    this.OnExpressionIdChanged();
                }
            }
        }
        private int _expressionId;
        
        /// <summary>
        /// Gets or sets the 'Operator' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Operator
        {
            get
            {
                return this._operator;
            }
            set
            {
                if ((this._operator != value))
                {
                    this.OnOperatorChanging(value);
                    this.RaiseDataMemberChanging("Operator");
                    // Operator must be present and at most 20 characters long.
                    this.ValidateProperty("Operator", value);
                    this._operator = value;
                    this.RaiseDataMemberChanged("Operator");
                    this.OnOperatorChanged();
                }
            }
        }
        private string _operator;
        
        /// <summary>
        /// Gets or sets the 'RecID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecID
        {
            get
            {
                return this._recID;
            }
            set
            {
                if ((this._recID != value))
                {
                    this.OnRecIDChanging(value);
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaisePropertyChanged("RecID");
                    this.OnRecIDChanged();
                }
            }
        }
        private int _recID;
        
        private void AttachEnumInfoSources(EnumInfoSource entity)
        {
            // Adding a child sets its back-reference, so membership and the child's reference
            // change together.
            entity.SearchExpressionCriteria = this;
        }
        
        private void DetachEnumInfoSources(EnumInfoSource entity)
        {
            // Removing a child clears its back-reference to this criteria.
            entity.SearchExpressionCriteria = null;
        }
        
        private bool FilterEnumInfoSources(EnumInfoSource entity)
        {
            // Children are matched by RecID, so before the server assigns one, a new criteria with
            // RecID 0 matches any source whose RecID is 0.
            return (entity.RecID == this.RecID);
        }

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's unique identifier.</returns>
        public override object GetIdentity()
        {
            // Identity is RecID alone, which stays 0 for unsaved criteria until the server assigns
            // it.
            return this._recID;
        }
    }
}
