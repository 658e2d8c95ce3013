namespace WorkBook.Server.Services.Portal.PortalJob
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'JobBookDomainService' DomainService.
    /// </summary>
    public sealed class JobBookDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobBookDomainContext"/> class.
        /// </summary>
        public JobBookDomainContext() : 
                this(new WebDomainClient<IJobBookDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Portal-PortalJob-JobBookDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobBookDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri</param>
        public JobBookDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobBookDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobBookDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context</param>
        public JobBookDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of 'CompPortal' entities returned by DomainContext queries.  Entities
        /// in this set are each distinct.  Additional data can be loaded by loading
        /// navigation properties or by returning the entity from another query.
        /// </summary>
        public EntitySet<CompPortal> CompPortals
        {
            get
            {
                // EntitySets are created once by the container, so each get returns the same
                // shared set, not a new one.
                return base.EntityContainer.GetEntitySet<CompPortal>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'JobNewCustList' entities returned by DomainContext queries.  Entities
        /// in this set are each distinct.  Additional data can be loaded by loading
        /// navigation properties or by returning the entity from another query.
        /// </summary>
        public EntitySet<JobNewCustList> JobNewCustLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobNewCustList>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'Job' entities returned by DomainContext queries.  Entities
        /// in this set are each distinct.  Additional data can be loaded by loading
        /// navigation properties or by returning the entity from another query.
        /// </summary>
        public EntitySet<Job> Jobs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'PortalJobList01Result' entities returned by DomainContext queries.  Entities
        /// in this set are each distinct.  Additional data can be loaded by loading
        /// navigation properties or by returning the entity from another query.
        /// </summary>
        public EntitySet<PortalJobList01Result> PortalJobList01Results
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PortalJobList01Result>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'PortalJobListGanttViewResult' entities returned by DomainContext queries.  Entities
        /// in this set are each distinct.  Additional data can be loaded by loading
        /// navigation properties or by returning the entity from another query.
        /// </summary>
        public EntitySet<PortalJobListGanttViewResult> PortalJobListGanttViewResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PortalJobListGanttViewResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'PortalJobStatusFilterResult' entities returned by DomainContext queries.  Entities
        /// in this set are each distinct.  Additional data can be loaded by loading
        /// navigation properties or by returning the entity from another query.
        /// </summary>
        public EntitySet<PortalJobStatusFilterResult> PortalJobStatusFilterResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PortalJobStatusFilterResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'RessProjekter' entities returned by DomainContext queries.  Entities
        /// in this set are each distinct.  Additional data can be loaded by loading
        /// navigation properties or by returning the entity from another query.
        /// </summary>
        public EntitySet<RessProjekter> RessProjekters
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        /// <summary>
        /// Gets the set of 'SysJobtype' entities returned by DomainContext queries.  Entities
        /// in this set are each distinct.  Additional data can be loaded by loading
        /// navigation properties or by returning the entity from another query.
        /// </summary>
        public EntitySet<SysJobtype> SysJobtypes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SysJobtype>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompPortal}"/> instance to invoke the 'GetCompany' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{CompPortal}"/> instance that can be further composed or executed.</returns>
        public EntityQuery<CompPortal> GetCompanyQuery()
        {
            // ValidateMethod checks the name and parameters against the operation metadata before
            // the query is built; the name string must match this method's own name, so it has to
            // be renamed together with the method.
            this.ValidateMethod("GetCompanyQuery", null);
            // The last two arguments mark the query as having no side effects and returning a
            // collection, which is why the result can be loaded repeatedly and further composed on
            // the client.
            return this.CreateQuery<CompPortal>("GetCompany", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobNewCustList}"/> instance to invoke the 'GetCustomersForNewJob' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{JobNewCustList}"/> instance that can be further composed or executed.</returns>
        public EntityQuery<JobNewCustList> GetCustomersForNewJobQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Parameter names in the dictionary must match the server operation's parameter names
            // exactly, because they are bound by name and not by position.
            this.ValidateMethod("GetCustomersForNewJobQuery", parameters);
            return this.CreateQuery<JobNewCustList>("GetCustomersForNewJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> instance to invoke the 'GetJobs' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Job}"/> instance that can be further composed or executed.</returns>
        public EntityQuery<Job> GetJobsQuery()
        {
            this.ValidateMethod("GetJobsQuery", null);
            return this.CreateQuery<Job>("GetJobs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PortalJobList01Result}"/> instance to invoke the 'GetPortalJobList01' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{PortalJobList01Result}"/> instance that can be further composed or executed.</returns>
        public EntityQuery<PortalJobList01Result> GetPortalJobList01Query(Nullable<int> jobStatusFilter)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The nullable value is added even when it is null, so the key is always present and
            // the server always sees the parameter.
            parameters.Add("jobStatusFilter", jobStatusFilter);
            this.ValidateMethod("GetPortalJobList01Query", parameters);
            return this.CreateQuery<PortalJobList01Result>("GetPortalJobList01", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PortalJobListGanttViewResult}"/> instance to invoke the 'GetPortalJobListGanttView' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{PortalJobListGanttViewResult}"/> instance that can be further composed or executed.</returns>
        public EntityQuery<PortalJobListGanttViewResult> GetPortalJobListGanttViewQuery(Nullable<int> jobStatusFilter, Nullable<int> taskStatus)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both filter keys are always added, including null values, so the server binds each
            // one independently.
            parameters.Add("jobStatusFilter", jobStatusFilter);
            parameters.Add("taskStatus", taskStatus);
            this.ValidateMethod("GetPortalJobListGanttViewQuery", parameters);
            return this.CreateQuery<PortalJobListGanttViewResult>("GetPortalJobListGanttView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PortalJobStatusFilterResult}"/> instance to invoke the 'GetPortalJobStatusFilter' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{PortalJobStatusFilterResult}"/> instance that can be further composed or executed.</returns>
        public EntityQuery<PortalJobStatusFilterResult> GetPortalJobStatusFilterQuery()
        {
            this.ValidateMethod("GetPortalJobStatusFilterQuery", null);
            return this.CreateQuery<PortalJobStatusFilterResult>("GetPortalJobStatusFilter", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessProjekter}"/> instance to invoke the 'GetProjectForNewJob' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{RessProjekter}"/> instance that can be further composed or executed.</returns>
        public EntityQuery<RessProjekter> GetProjectForNewJobQuery(int customerId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only projects for this customerId are returned, so the customer must be chosen
            // before this query is run.
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetProjectForNewJobQuery", parameters);
            return this.CreateQuery<RessProjekter>("GetProjectForNewJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysJobtype}"/> instance to invoke the 'GetSysJobTypes' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{SysJobtype}"/> instance that can be further composed or executed.</returns>
        public EntityQuery<SysJobtype> GetSysJobTypesQuery()
        {
            this.ValidateMethod("GetSysJobTypesQuery", null);
            return this.CreateQuery<SysJobtype>("GetSysJobTypes", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The array is passed as given and serialized into the request; a null array is sent
            // as a null parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the invoke as having side effects, so it is sent as a POST
            // and is never cached.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation result is cast to the generic type because
            // typeof(byte[]) above fixes the runtime type of the returned operation.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same bytes-in call as ConvertTextBytesToUTF8, but the server returns the decoded
            // text as a string instead of re-encoded bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // nameOrNumber is passed as one string, so a setting can be looked up by either form
            // without a separate overload.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server; with false a missing setting comes back
            // as a value rather than as a fault on the operation.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId narrows the same lookup as GetBasicSetting to one company; parameter order in
            // the dictionary does not matter since binding is by name.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetDimension' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' value.</param>
        /// <param name="dimensionId">The 'dimensionId' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<DimensionGetValueListResult[]> GetDimension(int companyId, int dimensionId, Action<InvokeOperation<DimensionGetValueListResult[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The result is a plain array returned by value, not entities, so the dimension rows
            // are not tracked in any EntitySet.
            parameters.Add("companyId", companyId);
            parameters.Add("dimensionId", dimensionId);
            this.ValidateMethod("GetDimension", parameters);
            return this.InvokeOperation<DimensionGetValueListResult[]>("GetDimension", typeof(DimensionGetValueListResult[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetDimension' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' value.</param>
        /// <param name="dimensionId">The 'dimensionId' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<DimensionGetValueListResult[]> GetDimension(int companyId, int dimensionId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("dimensionId", dimensionId);
            this.ValidateMethod("GetDimension", parameters);
            return ((InvokeOperation<DimensionGetValueListResult[]>)(this.InvokeOperation("GetDimension", typeof(DimensionGetValueListResult[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetDimensionDefaultValue' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' value.</param>
        /// <param name="customerId">The 'customerId' value.</param>
        /// <param name="customerContactId">The 'customerContactId' value.</param>
        /// <param name="dimensionNumber">The 'dimensionNumber' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<Nullable<int>> GetDimensionDefaultValue(int companyId, int customerId, Nullable<int> customerContactId, int dimensionNumber, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("customerId", customerId);
            // customerContactId may be null and is still sent, so the default can be resolved at
            // customer level without a contact.
            parameters.Add("customerContactId", customerContactId);
            parameters.Add("dimensionNumber", dimensionNumber);
            this.ValidateMethod("GetDimensionDefaultValue", parameters);
            // The result type is Nullable<int>, so a null Value after completion is a valid answer
            // meaning there is no default, not a failure.
            return this.InvokeOperation<Nullable<int>>("GetDimensionDefaultValue", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetDimensionDefaultValue' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' value.</param>
        /// <param name="customerId">The 'customerId' value.</param>
        /// <param name="customerContactId">The 'customerContactId' value.</param>
        /// <param name="dimensionNumber">The 'dimensionNumber' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<Nullable<int>> GetDimensionDefaultValue(int companyId, int customerId, Nullable<int> customerContactId, int dimensionNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("customerId", customerId);
            parameters.Add("customerContactId", customerContactId);
            parameters.Add("dimensionNumber", dimensionNumber);
            this.ValidateMethod("GetDimensionDefaultValue", parameters);
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("GetDimensionDefaultValue", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This overload sends no lcid, so the server chooses the language; use
            // GetMessageByIDWithLcid to ask for a specific culture.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier, for example 1033 for en-US, and is passed as a
            // plain int.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are required ints; there is no nullable form, so a setting cannot be asked
            // for without a resource.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'HasAccess' operation.
        /// </summary>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<bool> HasAccess(int settingId, Action<InvokeOperation<bool>> callback, object userState)
        {
            // HasAccess returns only a yes or no; HasAccessExtended for the same settingId returns
            // an int when more than two states are needed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("settingId", settingId);
            this.ValidateMethod("HasAccess", parameters);
            return this.InvokeOperation<bool>("HasAccess", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'HasAccess' operation.
        /// </summary>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<bool> HasAccess(int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("settingId", settingId);
            this.ValidateMethod("HasAccess", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("HasAccess", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'HasAccessExtended' operation.
        /// </summary>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<int> HasAccessExtended(int settingId, Action<InvokeOperation<int>> callback, object userState)
        {
            // The int result is returned as the server computes it; its meaning is not defined by
            // this client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("settingId", settingId);
            this.ValidateMethod("HasAccessExtended", parameters);
            return this.InvokeOperation<int>("HasAccessExtended", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'HasAccessExtended' operation.
        /// </summary>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<int> HasAccessExtended(int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("settingId", settingId);
            this.ValidateMethod("HasAccessExtended", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("HasAccessExtended", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'JobChangeStatus' operation.
        /// </summary>
        /// <param name="jobid">The 'jobid' value.</param>
        /// <param name="statusId">The 'statusId' value.</param>
        /// <param name="newJobCloseDate">The 'newJobCloseDate' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<int> JobChangeStatus(Nullable<int> jobid, int statusId, Nullable<System.DateTime> newJobCloseDate, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // jobid is nullable and is sent as null when absent, so the server, not this client,
            // decides what happens with no job.
            parameters.Add("jobid", jobid);
            parameters.Add("statusId", statusId);
            // newJobCloseDate may be null for status changes that do not set a close date.
            parameters.Add("newJobCloseDate", newJobCloseDate);
            this.ValidateMethod("JobChangeStatus", parameters);
            return this.InvokeOperation<int>("JobChangeStatus", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'JobChangeStatus' operation.
        /// </summary>
        /// <param name="jobid">The 'jobid' value.</param>
        /// <param name="statusId">The 'statusId' value.</param>
        /// <param name="newJobCloseDate">The 'newJobCloseDate' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<int> JobChangeStatus(Nullable<int> jobid, int statusId, Nullable<System.DateTime> newJobCloseDate)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            parameters.Add("statusId", statusId);
            parameters.Add("newJobCloseDate", newJobCloseDate);
            this.ValidateMethod("JobChangeStatus", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobChangeStatus", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'PortalCreateJobSP' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="departmentId">The 'departmentId' value.</param>
        /// <param name="customerId">The 'customerId' value.</param>
        /// <param name="projectId">The 'projectId' value.</param>
        /// <param name="jobTypeId">The 'jobTypeId' value.</param>
        /// <param name="deliveryDate">The 'deliveryDate' value.</param>
        /// <param name="jobName">The 'jobName' value.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If null, the operation
        /// will fail if it does not succeed.  Regardless of the value of this parameter,
        /// InvokeOperation&lt;TValue&gt;.Value will not contain a result until after
        /// the operation has completed and after its MarkErrorAsHandled method
        /// has been called.  If an action is provided you can use the ability to MarkErrorAsHandled 
        /// by examining the OperationBase.HasError, OperationBase.Error, and
        /// OperationBase.IsErrorHandled properties</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="OperationBase"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<int> PortalCreateJobSP(Nullable<int> compId, Nullable<int> departmentId, Nullable<int> customerId, Nullable<int> projectId, Nullable<int> jobTypeId, Nullable<System.DateTime> deliveryDate, string jobName, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Every argument is nullable and is added even when null, so the server receives all
            // seven keys and must handle missing values itself.
            parameters.Add("compId", compId);
            parameters.Add("departmentId", departmentId);
            parameters.Add("customerId", customerId);
            parameters.Add("projectId", projectId);
            parameters.Add("jobTypeId", jobTypeId);
            parameters.Add("deliveryDate", deliveryDate);
            parameters.Add("jobName", jobName);
            this.ValidateMethod("PortalCreateJobSP", parameters);
            // The call changes data, so it is sent as a POST and never served from cache; the int
            // result is whatever the server operation returns.
            return this.InvokeOperation<int>("PortalCreateJobSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'PortalCreateJobSP' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="departmentId">The 'departmentId' value.</param>
        /// <param name="customerId">The 'customerId' value.</param>
        /// <param name="projectId">The 'projectId' value.</param>
        /// <param name="jobTypeId">The 'jobTypeId' value.</param>
        /// <param name="deliveryDate">The 'deliveryDate' value.</param>
        /// <param name="jobName">The 'jobName' value.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// outstanding invoke request.</returns>
        /// <exception cref="InvalidOperationException">
        /// Thrown in the event that an attempt is made to invoke a non-Invoke method.
        /// This can be determined by checking the value of the <see cref="OperationBase.IsInvoke"/>
        /// property.
        /// </exception>
        public InvokeOperation<int> PortalCreateJobSP(Nullable<int> compId, Nullable<int> departmentId, Nullable<int> customerId, Nullable<int> projectId, Nullable<int> jobTypeId, Nullable<System.DateTime> deliveryDate, string jobName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("departmentId", departmentId);
            parameters.Add("customerId", customerId);
            parameters.Add("projectId", projectId);
            parameters.Add("jobTypeId", jobTypeId);
            parameters.Add("deliveryDate", deliveryDate);
            parameters.Add("jobName", jobName);
            this.ValidateMethod("PortalCreateJobSP", parameters);
            // Without a callback a failed call that no one marks handled raises its error when it
            // completes, so check HasError or pass a callback when failures are expected.
            return ((InvokeOperation<int>)(this.InvokeOperation("PortalCreateJobSP", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The entity set permissions are fixed here at context creation, so changing what may
            // be edited means changing the container, not the query or property code.
            return new JobBookDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service contract and asynchronous begin\end operation methods.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobBookDomainServiceContract
        {
            /// <summary>
            /// The Action and ReplyAction URIs must match the server endpoint exactly; renaming an
            /// operation on one side without the other makes the call fail at run time rather than
            /// at compile time.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobBookDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// WebGet makes this query go out as an HTTP GET, so its parameters travel in the query
            /// string; the invoke operations without WebGet are sent as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCompany", ReplyAction="http://tempuri.org/JobBookDomainService/GetCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompany(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<CompPortal> EndGetCompany(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobBookDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Being a GET, compId is encoded in the URL, which also means repeated identical
            /// requests can be served from an HTTP cache.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomersForNewJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomersForNewJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomersForNewJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomersForNewJob(int compId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<JobNewCustList> EndGetCustomersForNewJob(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDimension", ReplyAction="http://tempuri.org/JobBookDomainService/GetDimensionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDimensionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimension(int companyId, int dimensionId, System.AsyncCallback callback, object asyncState);

            DimensionGetValueListResult[] EndGetDimension(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDimensionDefaultValue", ReplyAction="http://tempuri.org/JobBookDomainService/GetDimensionDefaultValueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDimensionDefaultValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimensionDefaultValue(int companyId, int customerId, Nullable<int> customerContactId, int dimensionNumber, System.AsyncCallback callback, object asyncState);

            Nullable<int> EndGetDimensionDefaultValue(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobs", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobs(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobs(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobBookDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobBookDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// A null jobStatusFilter is sent as a missing or empty query-string value; how the
            /// server treats it is decided there, not here.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetPortalJobList01", ReplyAction="http://tempuri.org/JobBookDomainService/GetPortalJobList01Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetPortalJobList01DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPortalJobList01(Nullable<int> jobStatusFilter, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<PortalJobList01Result> EndGetPortalJobList01(System.IAsyncResult result);

            /// <summary>
            /// Both filters are nullable and each is passed through unchanged, so any combination
            /// of null and set values reaches the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetPortalJobListGanttView", ReplyAction="http://tempuri.org/JobBookDomainService/GetPortalJobListGanttViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetPortalJobListGanttViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPortalJobListGanttView(Nullable<int> jobStatusFilter, Nullable<int> taskStatus, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<PortalJobListGanttViewResult> EndGetPortalJobListGanttView(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetPortalJobStatusFilter", ReplyAction="http://tempuri.org/JobBookDomainService/GetPortalJobStatusFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetPortalJobStatusFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPortalJobStatusFilter(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<PortalJobStatusFilterResult> EndGetPortalJobStatusFilter(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetProjectForNewJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetProjectForNewJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetProjectForNewJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProjectForNewJob(int customerId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetProjectForNewJob(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobBookDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetSysJobTypes", ReplyAction="http://tempuri.org/JobBookDomainService/GetSysJobTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetSysJobTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSysJobTypes(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<SysJobtype> EndGetSysJobTypes(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/HasAccess", ReplyAction="http://tempuri.org/JobBookDomainService/HasAccessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/HasAccessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginHasAccess(int settingId, System.AsyncCallback callback, object asyncState);

            bool EndHasAccess(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/HasAccessExtended", ReplyAction="http://tempuri.org/JobBookDomainService/HasAccessExtendedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/HasAccessExtendedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginHasAccessExtended(int settingId, System.AsyncCallback callback, object asyncState);

            int EndHasAccessExtended(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/JobChangeStatus", ReplyAction="http://tempuri.org/JobBookDomainService/JobChangeStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/JobChangeStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobChangeStatus(Nullable<int> jobid, int statusId, Nullable<System.DateTime> newJobCloseDate, System.AsyncCallback callback, object asyncState);

            int EndJobChangeStatus(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/PortalCreateJobSP", ReplyAction="http://tempuri.org/JobBookDomainService/PortalCreateJobSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/PortalCreateJobSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPortalCreateJobSP(Nullable<int> compId, Nullable<int> departmentId, Nullable<int> customerId, Nullable<int> projectId, Nullable<int> jobTypeId, Nullable<System.DateTime> deliveryDate, string jobName, System.AsyncCallback callback, object asyncState);

            int EndPortalCreateJobSP(System.IAsyncResult result);

            /// <summary>
            /// SubmitChanges is the single channel for all entity changes; it only ever receives
            /// entries from the sets opened for Edit or All in the container below.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobBookDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the EntityContainer for the 'JobBookDomainContext' DomainContext.
        /// </summary>
        internal sealed class JobBookDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Every entity type returned by a query above must have a set registered here; a query
            /// for an unregistered type fails when it loads.
            /// </summary>
            public JobBookDomainContextEntityContainer()
            {
                // Only PortalJobList01Result and PortalJobListGanttViewResult permit client-side
                // changes; every other set is created with EntitySetOperations.None, so adding,
                // editing or removing those entities locally throws and SubmitChanges never
                // carries them to the server.
                this.CreateEntitySet<CompPortal>(EntitySetOperations.None);
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<JobNewCustList>(EntitySetOperations.None);
                // Edit allows modifying loaded rows and submitting them, but adding or removing a
                // PortalJobList01Result on the client is rejected by the EntitySet.
                this.CreateEntitySet<PortalJobList01Result>(EntitySetOperations.Edit);
                // All permits add, edit and remove, so this is the one entity type whose inserts
                // and deletes can reach the server through SubmitChanges.
                this.CreateEntitySet<PortalJobListGanttViewResult>(EntitySetOperations.All);
                this.CreateEntitySet<PortalJobStatusFilterResult>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<SysJobtype>(EntitySetOperations.None);
            }
        }
    }
}
