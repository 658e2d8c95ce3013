/*
 * Defines two client-side entity types for company settings in WCF RIA Services. CompanyInfo holds
 * one company's quote settings, and CompanyList pairs a company's CompID with its name. Both are
 * data contracts whose data members can be serialized and whose change notifications come from the
 * Entity base class. Each non-key setter follows the same order: compare with the stored value,
 * raise the changing notification, validate the incoming value, store it, then raise the changed
 * notification. The key property skips the changing/changed pair and raises only a plain
 * property-changed event. GetIdentity returns the CompID key, so entities with the same CompID
 * share one identity.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// The 'CompanyInfo' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate")]
    public sealed class CompanyInfo : Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [Key]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // The equality guard makes a repeated assignment a no-op. Setting CompID from 5 to
                // 5 runs no validation and raises no event.
                if ((this._compID != value))
                {
                    // Validation runs before the field is written, so any declared rules see the
                    // new value while the old one is still stored. Editable(false,
                    // AllowInitialValue=true) allows the key to be given a first value but not to
                    // be edited afterwards.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // Unlike the other setters, the key setter does not call
                    // RaiseDataMemberChanging or RaiseDataMemberChanged. A change to CompID is
                    // reported only as an ordinary property change.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        private int _compID;

        /// <summary>
        /// Gets or sets the 'QuoteAllowChangeExtExpFactor' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeExtExpFactor
        {
            get
            {
                return this._quoteAllowChangeExtExpFactor;
            }
            set
            {
                // For a bool, only a real flip from true to false (or back) gets past this guard.
                // Reassigning the current value leaves the entity's notifications untouched.
                if ((this._quoteAllowChangeExtExpFactor != value))
                {
                    // The changing notification comes before validation and assignment, so the
                    // base class is told about the change while the field still holds the value
                    // being replaced. RoundtripOriginal on the property means that original value
                    // is kept with the entity.
                    this.RaiseDataMemberChanging("QuoteAllowChangeExtExpFactor");
                    this.ValidateProperty("QuoteAllowChangeExtExpFactor", value);
                    this._quoteAllowChangeExtExpFactor = value;
                    // The changed notification is raised only after the field is written. Handlers
                    // that read the property therefore see the new value.
                    this.RaiseDataMemberChanged("QuoteAllowChangeExtExpFactor");
                }
            }
        }
        private bool _quoteAllowChangeExtExpFactor;

        /// <summary>
        /// Gets or sets the 'QuoteAllowChangeTimeSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeTimeSale
        {
            get
            {
                return this._quoteAllowChangeTimeSale;
            }
            set
            {
                if ((this._quoteAllowChangeTimeSale != value))
                {
                    this.RaiseDataMemberChanging("QuoteAllowChangeTimeSale");
                    this.ValidateProperty("QuoteAllowChangeTimeSale", value);
                    this._quoteAllowChangeTimeSale = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeTimeSale");
                }
            }
        }
        private bool _quoteAllowChangeTimeSale;

        /// <summary>
        /// Gets or sets the 'QuoteBlockIfDeviation' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteBlockIfDeviation
        {
            get
            {
                return this._quoteBlockIfDeviation;
            }
            set
            {
                if ((this._quoteBlockIfDeviation != value))
                {
                    this.RaiseDataMemberChanging("QuoteBlockIfDeviation");
                    this.ValidateProperty("QuoteBlockIfDeviation", value);
                    this._quoteBlockIfDeviation = value;
                    this.RaiseDataMemberChanged("QuoteBlockIfDeviation");
                }
            }
        }
        private bool _quoteBlockIfDeviation;

        /// <summary>
        /// Gets or sets the 'QuoteComment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string QuoteComment
        {
            get
            {
                return this._quoteComment;
            }
            set
            {
                // String != compares by content, so assigning an equal but separate string
                // instance raises nothing. Unlike most properties here, QuoteComment carries no
                // ConcurrencyCheck attribute, though it still has RoundtripOriginal.
                if ((this._quoteComment != value))
                {
                    this.RaiseDataMemberChanging("QuoteComment");
                    this.ValidateProperty("QuoteComment", value);
                    this._quoteComment = value;
                    this.RaiseDataMemberChanged("QuoteComment");
                }
            }
        }
        private string _quoteComment;

        /// <summary>
        /// Gets or sets the 'QuoteCustAccountableApprType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> QuoteCustAccountableApprType
        {
            get
            {
                return this._quoteCustAccountableApprType;
            }
            set
            {
                // The comparison is lifted over Nullable<int>. Null against 3 counts as a change,
                // null against null does not, and 3 against 3 does not.
                if ((this._quoteCustAccountableApprType != value))
                {
                    this.RaiseDataMemberChanging("QuoteCustAccountableApprType");
                    this.ValidateProperty("QuoteCustAccountableApprType", value);
                    this._quoteCustAccountableApprType = value;
                    this.RaiseDataMemberChanged("QuoteCustAccountableApprType");
                }
            }
        }
        private Nullable<int> _quoteCustAccountableApprType;

        /// <summary>
        /// Gets or sets the 'QuoteIntroduction' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string QuoteIntroduction
        {
            get
            {
                return this._quoteIntroduction;
            }
            set
            {
                // QuoteIntroduction, like QuoteComment, has RoundtripOriginal but no
                // ConcurrencyCheck. It also has no length limit declared here.
                if ((this._quoteIntroduction != value))
                {
                    this.RaiseDataMemberChanging("QuoteIntroduction");
                    this.ValidateProperty("QuoteIntroduction", value);
                    this._quoteIntroduction = value;
                    this.RaiseDataMemberChanged("QuoteIntroduction");
                }
            }
        }
        private string _quoteIntroduction;

        /// <summary>
        /// Gets or sets the 'QuoteMaxContributionRatio' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> QuoteMaxContributionRatio
        {
            get
            {
                return this._quoteMaxContributionRatio;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 1.50 when 1.5 is stored
                // counts as unchanged. The stored value keeps its old scale, and no events are
                // raised.
                if ((this._quoteMaxContributionRatio != value))
                {
                    this.RaiseDataMemberChanging("QuoteMaxContributionRatio");
                    this.ValidateProperty("QuoteMaxContributionRatio", value);
                    this._quoteMaxContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMaxContributionRatio");
                }
            }
        }
        private Nullable<decimal> _quoteMaxContributionRatio;

        /// <summary>
        /// Gets or sets the 'QuoteMaxDownwardsAdjustment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> QuoteMaxDownwardsAdjustment
        {
            get
            {
                return this._quoteMaxDownwardsAdjustment;
            }
            set
            {
                // This bound and QuoteMaxUpwardsAdjustment are independent nullable decimals.
                // Nothing in this class checks them against each other or against any price.
                if ((this._quoteMaxDownwardsAdjustment != value))
                {
                    this.RaiseDataMemberChanging("QuoteMaxDownwardsAdjustment");
                    this.ValidateProperty("QuoteMaxDownwardsAdjustment", value);
                    this._quoteMaxDownwardsAdjustment = value;
                    this.RaiseDataMemberChanged("QuoteMaxDownwardsAdjustment");
                }
            }
        }
        private Nullable<decimal> _quoteMaxDownwardsAdjustment;

        /// <summary>
        /// Gets or sets the 'QuoteMaxUpwardsAdjustment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> QuoteMaxUpwardsAdjustment
        {
            get
            {
                return this._quoteMaxUpwardsAdjustment;
            }
            set
            {
                if ((this._quoteMaxUpwardsAdjustment != value))
                {
                    this.RaiseDataMemberChanging("QuoteMaxUpwardsAdjustment");
                    this.ValidateProperty("QuoteMaxUpwardsAdjustment", value);
                    this._quoteMaxUpwardsAdjustment = value;
                    this.RaiseDataMemberChanged("QuoteMaxUpwardsAdjustment");
                }
            }
        }
        private Nullable<decimal> _quoteMaxUpwardsAdjustment;

        /// <summary>
        /// Gets or sets the 'QuoteMinContributionRatio' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> QuoteMinContributionRatio
        {
            get
            {
                return this._quoteMinContributionRatio;
            }
            set
            {
                // The minimum and maximum contribution ratios are stored separately. Nothing here
                // enforces that the minimum stays below the maximum; either may be null.
                if ((this._quoteMinContributionRatio != value))
                {
                    this.RaiseDataMemberChanging("QuoteMinContributionRatio");
                    this.ValidateProperty("QuoteMinContributionRatio", value);
                    this._quoteMinContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMinContributionRatio");
                }
            }
        }
        private Nullable<decimal> _quoteMinContributionRatio;

        /// <summary>
        /// Gets or sets the 'QuoteReportGraphicsId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> QuoteReportGraphicsId
        {
            get
            {
                return this._quoteReportGraphicsId;
            }
            set
            {
                // QuoteReportGraphicsId is a nullable int compared with lifted equality, the same
                // way as QuoteCustAccountableApprType.
                if ((this._quoteReportGraphicsId != value))
                {
                    this.RaiseDataMemberChanging("QuoteReportGraphicsId");
                    this.ValidateProperty("QuoteReportGraphicsId", value);
                    this._quoteReportGraphicsId = value;
                    this.RaiseDataMemberChanged("QuoteReportGraphicsId");
                }
            }
        }
        private Nullable<int> _quoteReportGraphicsId;

        /// <summary>
        /// Gets or sets the 'QuoteTitle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string QuoteTitle
        {
            get
            {
                return this._quoteTitle;
            }
            set
            {
                if ((this._quoteTitle != value))
                {
                    this.RaiseDataMemberChanging("QuoteTitle");
                    // StringLength(200) is declared on QuoteTitle, so this call checks it against
                    // the incoming text. A 200-character title passes and a 201-character one
                    // fails the rule. A null title is within the limit.
                    this.ValidateProperty("QuoteTitle", value);
                    this._quoteTitle = value;
                    this.RaiseDataMemberChanged("QuoteTitle");
                }
            }
        }
        private string _quoteTitle;

        #endregion
    
    
        /// <summary>
        /// Computes the entity's identity value, based on the 'CompID' key property values.
        /// </summary>
        /// <returns>The entity's identity value.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed CompID value, computed from the key field alone. Two
            // CompanyInfo instances with CompID 7 have equal identities whatever their quote
            // settings.
            return _compID;
        }
    }
    
    /// <summary>
    /// The 'CompanyList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate")]
    public sealed class CompanyList : Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [Key]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // CompanyList handles its key the same way as CompanyInfo. Repeated values are
                // ignored, and only a plain property-changed event is raised.
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // No changing/changed data-member notification is raised here, matching the
                    // key setter in CompanyInfo.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        private int _compID;

        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                // As with the other string properties, the comparison is by content. Reassigning
                // the same name text raises nothing.
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    // CompName carries both Required and StringLength(250), so this call checks
                    // the incoming name against them. A null or empty name fails Required, and a
                    // 251-character name exceeds the length limit.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        private string _compName;

        #endregion
    
    
        /// <summary>
        /// Computes the entity's identity value, based on the 'CompID' key property values.
        /// </summary>
        /// <returns>The entity's identity value.</returns>
        public override object GetIdentity()
        {
            // The identity comes from CompID only, as in CompanyInfo. Renaming a company does not
            // change the identity under which the entity is tracked.
            return _compID;
        }
    }
}
