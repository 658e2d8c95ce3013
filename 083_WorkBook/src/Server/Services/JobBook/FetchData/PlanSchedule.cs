/*
 * Holds a plan's identifier, status number, status text and title as a small client-side entity.
 * PlanId is the key: GetIdentity returns its field, and its setter validates and raises only
 * PropertyChanged. The other three setters ignore unchanged values and otherwise run the Changing
 * hook, the changing notice, validation, the store, the changed notice and the Changed hook. All
 * properties carry ConcurrencyCheck and RoundtripOriginal.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData" +
        "")]
    public sealed partial class PlanSchedule : Entity
    {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        public PlanSchedule()
        {
            // Only the creation hook runs, so PlanId and PlanStat start at 0 and both strings
            // start null.
            this.OnCreated();
        }
        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();
        partial void OnPlanStatChanging(int value);
        partial void OnPlanStatChanged();
        partial void OnStatusDescriptionChanging(string value);
        partial void OnStatusDescriptionChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        #endregion
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    this.OnPlanIdChanging(value);
                    // The key path skips both data-member notices. Editable(false,
                    // AllowInitialValue=true) marks PlanId as an initial-only value, and
                    // DatabaseGenerated(Identity) marks it as assigned by the database on insert.
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int PlanStat
        {
            get
            {
                return this._planStat;
            }
            set
            {
                if ((this._planStat != value))
                {
                    // PlanStat and StatusDescription are separate fields. Setting one does not
                    // update the other, and no range attribute limits PlanStat.
                    this.OnPlanStatChanging(value);
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    this._planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                    this.OnPlanStatChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string StatusDescription
        {
            get
            {
                return this._statusDescription;
            }
            set
            {
                if ((this._statusDescription != value))
                {
                    this.OnStatusDescriptionChanging(value);
                    this.RaiseDataMemberChanging("StatusDescription");
                    // StatusDescription is Required with StringLength(255), so null, empty or
                    // whitespace-only text fails, as does a 256-character value.
                    this.ValidateProperty("StatusDescription", value);
                    this._statusDescription = value;
                    this.RaiseDataMemberChanged("StatusDescription");
                    this.OnStatusDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
                    // Title here allows 255 characters and is not Required, so null is accepted
                    // and a 256-character title is rejected.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed PlanId as this entity's identity, so loads that return the same PlanId
        /// map to one PlanSchedule instance. The suppression attribute only affects code analysis.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override object GetIdentity() {
            return this._planId;
        }
        
        #region Data members
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _planId;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _planStat;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _statusDescription;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _title;
        #endregion
    }
}
