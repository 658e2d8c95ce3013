/*
 * Client-side entity that holds a budgeted time and a count of used hours for one job, keyed by
 * the job id. Each property setter does nothing if the value is unchanged. Otherwise it runs the
 * partial Changing hook, raises the change notices tracked by the Entity base class, validates,
 * stores the value and runs the partial Changed hook. GetIdentity returns the same job id that the
 * Key attribute marks, so two instances with equal job ids share one identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// Implementation of 'JobExpenditureSummation'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobExpenditureSummation : Entity
    {
        
        /// <summary>
        /// Null means no budget is held, and the setter's change check treats null and zero as
        /// different values.
        /// </summary>
        private global::System.Nullable<decimal> _budgetedTime;
        
        private int _jobId;
        
        private global::System.Nullable<decimal> _usedHours;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// These hooks are only declared here, so any hook that no other part of this partial class
        /// implements does nothing when called.
        /// </summary>
        partial void OnBudgetedTimeChanging(global::System.Nullable<decimal> value);
        partial void OnBudgetedTimeChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnUsedHoursChanging(global::System.Nullable<decimal> value);
        partial void OnUsedHoursChanged();

        #endregion
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobExpenditureSummation()
        {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> BudgetedTime
        {
            get
            {
                return this._budgetedTime;
            }
            set
            {
                // Lifted decimal comparison: null equals null, null differs from 0, and 1.0m
                // equals 1.00m. So writing 1.00 over a stored 1.0 raises nothing and keeps the old
                // scale.
                if ((this._budgetedTime != value))
                {
                    this.OnBudgetedTimeChanging(value);
                    this.RaiseDataMemberChanging("BudgetedTime");
                    // Validation checks the incoming value between the changing and changed
                    // notices and before the field is written.
                    this.ValidateProperty("BudgetedTime", value);
                    this._budgetedTime = value;
                    this.RaiseDataMemberChanged("BudgetedTime");
                    this.OnBudgetedTimeChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    // Unlike the other two setters, this one raises a single property-changed
                    // notice and no data-member changing/changed pair. The key is marked
                    // non-editable except for its initial value.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> UsedHours
        {
            get
            {
                return this._usedHours;
            }
            set
            {
                if ((this._usedHours != value))
                {
                    this.OnUsedHoursChanging(value);
                    this.RaiseDataMemberChanging("UsedHours");
                    this.ValidateProperty("UsedHours", value);
                    this._usedHours = value;
                    this.RaiseDataMemberChanged("UsedHours");
                    this.OnUsedHoursChanged();
                }
            }
        }


        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies the entity.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity.</returns>
        public override object GetIdentity()
        {
            // Returns the key field boxed as an object. For example, JobId 42 yields identity 42,
            // the same as any other instance whose JobId is 42.
            return this._jobId;
        }
    }
}
