namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Xml.Linq;
    using WorkBook.Server.BusinessLogic;
    using WorkBook.Server.Services.PipelineManagement;
    
    
    /// <summary>
    /// The 'PipelineManagementDomainContext' domain context.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    public sealed partial class PipelineManagementDomainContext : DomainContext
    {
        /// <summary>
        /// Invokes the ResourceCreateConvert operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="resourceTypeId">The value for the 'resourceTypeId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invoke.</returns>
        public InvokeOperation ResourceCreateConvert(int resourceId, int resourceTypeId)
        {
            // Keys must match the server operation's parameter names exactly, since ValidateMethod
            // and the invoke map values to parameters by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("resourceTypeId", resourceTypeId);
            // Validation runs before the call is sent, so a value that fails the operation's
            // declared validation throws here and no request goes out.
            this.ValidateMethod("ResourceCreateConvert", parameters);
            // This operation has no overload with a callback, so completion or errors can only be
            // observed through the returned InvokeOperation; the true flag marks it as having side
            // effects.
            return this.InvokeOperation("ResourceCreateConvert", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ResourceInterestUpdate operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="interestGroupId">The value for the 'interestGroupId' parameter of the operation.</param>
        /// <param name="interestId">The value for the 'interestId' parameter of the operation.</param>
        /// <param name="isChecked">The value for the 'isChecked' parameter of the operation.</param>
        /// <param name="callback">Callback invoked on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invoke.</returns>
        public InvokeOperation ResourceInterestUpdate(int ressId, Nullable<int> interestGroupId, Nullable<int> interestId, Nullable<bool> isChecked, Action<InvokeOperation> callback, object userState)
        {
            // The three nullable values are still added when null, so the server always receives
            // all four parameters and must treat null itself.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("interestGroupId", interestGroupId);
            parameters.Add("interestId", interestId);
            parameters.Add("isChecked", isChecked);
            this.ValidateMethod("ResourceInterestUpdate", parameters);
            // The return type is void, so the operation's Value carries nothing; the callback only
            // signals completion or error.
            return this.InvokeOperation("ResourceInterestUpdate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResourceInterestUpdate operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="interestGroupId">The value for the 'interestGroupId' parameter of the operation.</param>
        /// <param name="interestId">The value for the 'interestId' parameter of the operation.</param>
        /// <param name="isChecked">The value for the 'isChecked' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invoke.</returns>
        public InvokeOperation ResourceInterestUpdate(int ressId, Nullable<int> interestGroupId, Nullable<int> interestId, Nullable<bool> isChecked)
        {
            // With no callback, a server error surfaces only on the returned operation, so callers
            // that ignore it will not see failures.
            return this.ResourceInterestUpdate(ressId, interestGroupId, interestId, isChecked, null, null);
        }
        
        /// <summary>
        /// Invokes the RessSetLeadSource operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="callback">Callback invoked on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invoke.</returns>
        public InvokeOperation RessSetLeadSource(int ressId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("RessSetLeadSource", parameters);
            // Passing true marks the call as having side effects, which matters because it changes
            // the contact's lead source on the server.
            return this.InvokeOperation("RessSetLeadSource", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RessSetLeadSource operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invoke.</returns>
        public InvokeOperation RessSetLeadSource(int ressId)
        {
            return this.RessSetLeadSource(ressId, null, null);
        }
        
        /// <summary>
        /// Invokes the ShouldWeConvertCustomer operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="callback">Callback invoked on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the invoke and retrieve the result.</returns>
        public InvokeOperation<bool> ShouldWeConvertCustomer(int resourceId, Action<InvokeOperation<bool>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("ShouldWeConvertCustomer", parameters);
            // The result arrives asynchronously; Value on the returned operation is only
            // meaningful after it completes without error, and the callback receives the same
            // operation.
            return this.InvokeOperation<bool>("ShouldWeConvertCustomer", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ShouldWeConvertCustomer operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the invoke and retrieve the result.</returns>
        public InvokeOperation<bool> ShouldWeConvertCustomer(int resourceId)
        {
            // Callers that do not handle the returned operation's result get no answer, so this
            // overload is useful only when its Value is read after completion.
            return this.ShouldWeConvertCustomer(resourceId, null, null);
        }
        
        /// <summary>Creates an entity container.</summary>
        [SuppressMessage("Microsoft.Performance", "CA1811", Justification="EntityContainer instances are created through reflection.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", MessageId="0", Justification="Generated code.")]
        protected override EntityContainer CreateEntityContainer()
        {
            // The base context calls this to build its cache; every entity type that queries or
            // operations return must have a set registered in this container.
            return new PipelineManagementDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Container class for the contexts entity sets and association sets.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        internal sealed class PipelineManagementDomainContextEntityContainer : EntityContainer
        {
            /// <summary>Initializes a new instance of the <see cref="PipelineManagementDomainContextEntityContainer"/> class.</summary>
            public PipelineManagementDomainContextEntityContainer() : 
                    base()
            {
                // Each entity type gets one set here, and the flag is the only client-side limit
                // on what may be changed; with None, calling Add, Remove or Attach to make changes
                // on that set throws, so these types are read-only caches of query results.
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.PickList>(EntitySetOperations.None);
                // Edit lets loaded overview rows be modified and submitted, but new rows cannot be
                // added and existing ones cannot be removed.
                this.CreateEntitySet<ActivePipelineOverview>(EntitySetOperations.Edit);
                this.CreateEntitySet<ActivityAttr>(EntitySetOperations.All);
                this.CreateEntitySet<Attribute>(EntitySetOperations.None);
                this.CreateEntitySet<AttributeDetail>(EntitySetOperations.None);
                this.CreateEntitySet<Business>(EntitySetOperations.None);
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<CountryCounty>(EntitySetOperations.None);
                this.CreateEntitySet<CountryState>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionGetValueListResult>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionPipeline>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionSettingData>(EntitySetOperations.None);
                this.CreateEntitySet<DocumentMail>(EntitySetOperations.None);
                this.CreateEntitySet<EmpList>(EntitySetOperations.None);
                this.CreateEntitySet<EmployeeLookup>(EntitySetOperations.None);
                this.CreateEntitySet<GetCompanyListResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobForPipelineUsageResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetPipelineResourceListResult>(EntitySetOperations.None);
                this.CreateEntitySet<InterestGroup>(EntitySetOperations.None);
                this.CreateEntitySet<InterestGroupTemp>(EntitySetOperations.None);
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<JobOverallEconomyView>(EntitySetOperations.None);
                this.CreateEntitySet<ManagementPipelineRating>(EntitySetOperations.None);
                this.CreateEntitySet<ManagementPipelineStatus>(EntitySetOperations.None);
                this.CreateEntitySet<ParentRessInfo>(EntitySetOperations.None);
                this.CreateEntitySet<Pipeline>(EntitySetOperations.Edit);
                this.CreateEntitySet<PipelineDetail>(EntitySetOperations.Edit);
                this.CreateEntitySet<PipelineForDetail>(EntitySetOperations.Edit);
                this.CreateEntitySet<PipelineIndex>(EntitySetOperations.None);
                this.CreateEntitySet<PipelineLeadSourceResourceList>(EntitySetOperations.None);
                this.CreateEntitySet<PipelineOverview>(EntitySetOperations.Edit);
                // All means Add, Edit and Remove are permitted, so payment schedule rows can be
                // created and deleted on the client as well as changed.
                this.CreateEntitySet<PipelinePaymentScheduleView>(EntitySetOperations.All);
                // Pipeline shares also allow All, so sharing a pipeline with a resource is done by
                // adding or removing entities here and then submitting changes.
                this.CreateEntitySet<PipelineShare>(EntitySetOperations.All);
                this.CreateEntitySet<PipelineShareResourceList>(EntitySetOperations.None);
                this.CreateEntitySet<ReferenceDataObject>(EntitySetOperations.Edit);
                // ResActivity allows removal only; activities loaded here can be deleted but not
                // edited or created, while ActivityAttr and ResActivityTemp below have wider
                // rights.
                this.CreateEntitySet<ResActivity>(EntitySetOperations.Remove);
                this.CreateEntitySet<ResActivityPipeline>(EntitySetOperations.None);
                this.CreateEntitySet<ResActivityTemp>(EntitySetOperations.Edit);
                this.CreateEntitySet<ResActivityType>(EntitySetOperations.None);
                // Ress is the only set combining two flags: existing contacts can be modified or
                // deleted, but a new one can never be added on the client, because Add is not
                // included.
                this.CreateEntitySet<Ress>(EntitySetOperations.Edit | 
                        EntitySetOperations.Remove);
                this.CreateEntitySet<RessSimple>(EntitySetOperations.None);
            }
        }
    }
}
