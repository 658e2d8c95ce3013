namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// The 'SearchExpression' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagemen" +
        "t.ResourceSearches")]
    public sealed partial class SearchExpression : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ExpressionId property.
        /// </summary>
        partial void OnExpressionIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ExpressionId property.
        /// </summary>
        partial void OnExpressionIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ExpressionIndex property.
        /// </summary>
        partial void OnExpressionIndexChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ExpressionIndex property.
        /// </summary>
        partial void OnExpressionIndexChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ExpressionTitle property.
        /// </summary>
        partial void OnExpressionTitleChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the Include property.
        /// </summary>
        partial void OnIncludeChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceSearchId property.
        /// </summary>
        partial void OnResourceSearchIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceSearchId property.
        /// </summary>
        partial void OnResourceSearchIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchExpression"/> class.
        /// </summary>
        public SearchExpression()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ExpressionId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ExpressionId
        {
            get
            {
                return this._expressionId;
            }
            set
            {
                // ExpressionId is an identity column: it stays 0 on new expressions until the
                // server assigns it, and it is not change-tracked.
                if ((this._expressionId != value))
                {
                    this.OnExpressionIdChanging(value);
                    this.ValidateProperty("ExpressionId", value);
                    this._expressionId = value;
                    this.RaisePropertyChanged("ExpressionId");
                    this.OnExpressionIdChanged();
                }
            }
        }
        private int _expressionId;
        
        /// <summary>
        /// Gets or sets the 'ExpressionIndex' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ExpressionIndex
        {
            get
            {
                return this._expressionIndex;
            }
            set
            {
                // ExpressionIndex takes part in concurrency checks, so reordering expressions
                // counts as an edit of each moved row.
                if ((this._expressionIndex != value))
                {
                    this.OnExpressionIndexChanging(value);
                    this.RaiseDataMemberChanging("ExpressionIndex");
                    this.ValidateProperty("ExpressionIndex", value);
                    this._expressionIndex = value;
                    this.RaiseDataMemberChanged("ExpressionIndex");
                    this.OnExpressionIndexChanged();
                }
            }
        }
        private int _expressionIndex;
        
        /// <summary>
        /// Gets or sets the 'ExpressionTitle' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExpressionTitle
        {
            get
            {
                return this._expressionTitle;
            }
            set
            {
                if ((this._expressionTitle != value))
                {
                    this.RaiseDataMemberChanging("ExpressionTitle");
                    // StringLength(200) applies here, and a null title is allowed because the
                    // title is not Required.
                    this.ValidateProperty("ExpressionTitle", value);
                    this._expressionTitle = value;
                    this.RaiseDataMemberChanged("ExpressionTitle");
                    this.OnExpressionTitleChanged();
                }
            }
        }
        private string _expressionTitle;
        
        /// <summary>
        /// Gets or sets the 'Include' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Include
        {
            get
            {
                return this._include;
            }
            set
            {
                if ((this._include != value))
                {
                    // Include has no Changing hook; toggling it still marks the entity as
                    // modified.
                    this.RaiseDataMemberChanging("Include");
                    this.ValidateProperty("Include", value);
                    this._include = value;
                    this.RaiseDataMemberChanged("Include");
                    this.OnIncludeChanged();
                }
            }
        }
        private bool _include;

        /// <summary>
        /// Gets or sets the 'ResourceSearchId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceSearchId
        {
            get
            {
                return this._resourceSearchId;
            }
            set
            {
                if ((this._resourceSearchId != value))
                {
                    this.OnResourceSearchIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceSearchId");
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaiseDataMemberChanged("ResourceSearchId");
                    this.OnResourceSearchIdChanged();
                }
            }
        }
        private int _resourceSearchId;

        /// <summary>
        /// Gets or sets the 'Search' value.
        /// </summary>
        [Association("Search_SearchExpression", "ResourceSearchId", "ResourceSearchId", IsForeignKey=true)]
        public Search Search
        {
            get
            {
                // The reference is built lazily, because FilterSearch reads the current
                // ResourceSearchId.
                if ((this._search == null))
                {
                    this._search = new EntityRef<Search>(this, "Search", this.FilterSearch);
                }
                return this._search.Entity;
            }
            set
            {
                // Reading through the property ensures _search exists before the setter writes to
                // it.
                Search previous = this.Search;
                if ((previous != value))
                {
                    this.ValidateProperty("Search", value);
                    if ((previous != null))
                    {
                        // The previous Search is unlinked before its collection is updated, to
                        // avoid recursive reassignment.
                        this._search.Entity = null;
                        previous.SearchExpressions.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied first so that the filter matches the new
                        // Search once the reference is set.
                        this.ResourceSearchId = value.ResourceSearchId;
                    }
                    else
                    {
                        // Detaching sets ResourceSearchId to 0, and that change is tracked as an
                        // edit.
                        this.ResourceSearchId = default(int);
                    }
                    this._search.Entity = value;
                    if ((value != null))
                    {
                        // The reverse collection is updated last, so both sides agree.
                        value.SearchExpressions.Add(this);
                    }
                    this.RaisePropertyChanged("Search");
                }
            }
        }
        private EntityRef<Search> _search;

        private bool FilterSearch(Search entity)
        {
            return (entity.ResourceSearchId == this.ResourceSearchId);
        }

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's unique identifier.</returns>
        public override object GetIdentity()
        {
            // All unsaved expressions share identity 0 until the server assigns ExpressionId.
            return this._expressionId;
        }
    }
}
