namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'TestDomainService' DomainService.
    /// </summary>
    public sealed class TestDomainContext : DomainContext
    {
        #region Generated Web Context Extensions
        /// <summary>
        /// Initializes a new instance of the TestDomainContext class.
        /// </summary>
        public TestDomainContext() : 
                this(new WebDomainClient<ITestDomainServiceContract>(new Uri("WorkBook-Server-Services-TestDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the TestDomainContext class.
        /// </summary>
        /// <param name="serviceUri">
        /// Uri of the DomainService.
        /// </param>
        public TestDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITestDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the TestDomainContext class.
        /// </summary>
        /// <param name="domainClient">
        /// The DomainClient instance to use for this DomainContext.
        /// </param>
        public TestDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        #region Generated DomainService Methods
        /// <summary>
        /// Asynchronously invokes the 'TimeRegDayViewDeleteRecord' method of the DomainService.
        /// </summary>
        /// <param name="callback">
        /// Callback method to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object to pass to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> of Int32 representing the remote operation.
        /// </returns>
        public InvokeOperation<int> TimeRegDayViewDeleteRecord(System.Action<InvokeOperation<int>> callback, object userState)
        {
            // Checks that the operation may be invoked with no parameters before any request is
            // sent; a failed check throws here rather than in the callback.
            this.ValidateMethod("TimeRegDayViewDeleteRecord", null);
            // The true flag marks the operation as having side effects, so it is sent as a POST
            // rather than a cacheable GET. The callback runs on completion, both on success and on
            // error.
            return this.InvokeOperation<int>("TimeRegDayViewDeleteRecord", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'TimeRegDayViewDeleteRecord' method of the DomainService.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> of Int32 representing the remote operation.
        /// </returns>
        public InvokeOperation<int> TimeRegDayViewDeleteRecord()
        {
            this.ValidateMethod("TimeRegDayViewDeleteRecord", null);
            // The non-generic overload returns the base InvokeOperation, so it is cast back to the
            // typed form. Passing true keeps the same side-effect semantics as the callback
            // overload.
            return ((InvokeOperation<int>)(this.InvokeOperation("TimeRegDayViewDeleteRecord", typeof(int), null, true, null, null)));
        }
        #endregion
        
        /// <summary>
        /// Creates a new instance of the EntityContainer for this DomainContext.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // This container registers no entity sets, so this context only invokes operations and
            // never loads or tracks entities.
            return new TestDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Client proxy contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITestDomainServiceContract
        {
            /// <summary>
            /// The Action and ReplyAction strings must match the server contract exactly, or the
            /// call fails to dispatch. They stay unchanged even if the service is renamed.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TestDomainService/TimeRegDayViewDeleteRecord", ReplyAction="http://tempuri.org/TestDomainService/TimeRegDayViewDeleteRecordResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TestDomainService/TimeRegDayViewDeleteRecordDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegDayViewDeleteRecord(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the count the server reports for the delete, not a count of changes to local
            /// entities.
            /// </summary>
            int EndTimeRegDayViewDeleteRecord(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Private entity container implementation containing the set of EntitySet/EntityList
        /// instances within this context.
        /// </summary>
        internal sealed class TestDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the TestDomainContextEntityContainer class.
            /// </summary>
            public TestDomainContextEntityContainer()
            {
            }
        }
        #endregion // Generated Web Context Extensions
    }
    #region Client Entities
}
#region JobBook.Scheduling.DataCopy

namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// The 'JobTeamSimple' entity class.
    /// </summary>
    /// <remarks>
    /// This class was generated for the following entity type:
    /// JobBook.Scheduling.DataCopy.JobTeamSimpleData
    /// </remarks>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Schedul" +
        "ing.DataCopy")]
    public sealed class JobTeamSimple : Entity
    {
        #region Property Identity Members
        /// <summary>
        /// Gets the composite primary key of the JobTeamSimple.
        /// </summary>
        /// <returns>
        /// The entity's composite primary key.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the pair (JobID, RessID), so two rows for the same job with
            // different resources stay distinct. A duplicate pair in one entity set is treated as
            // the same entity.
            return EntityKey.Create<int, int>(this._jobID, this._ressID);
        }
        #endregion
        #region Generated Constructor
        /// <summary>
        /// Initializes a new instance of the JobTeamSimple class.
        /// </summary>
        public JobTeamSimple()
        {
        }
        #endregion // Generated Constructor
        #region JobID
        /// <summary>
        /// Part of the composite key. Editable(false, AllowInitialValue=true) permits setting it
        /// before the entity is attached, but edits after that fail validation.
        /// </summary>
        private int _jobID;
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Setting the same value again is a no-op, so no validation runs and no change
                // notification is raised.
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // Key members raise only PropertyChanged, not DataMemberChanging or
                    // DataMemberChanged, so setting them does not enter the entity's edit
                    // tracking.
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        #endregion
        #region ResourceName
        private string _resourceName;
        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    // Raised before validation so the entity can snapshot its original value for
                    // change tracking; RoundtripOriginal sends that original back to the server.
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        #endregion
        #region RessID
        private int _ressID;
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        #endregion
        /// <summary>
        /// Computes a string representation of this instance.
        /// </summary>
        /// <returns>
        /// A string representation of this instance.
        /// </returns>
        public override string ToString()
        {
            // Display text is the resource name; this returns null when no name has been loaded.
            return this.ResourceName;
        }
    }
}
#endregion
#endregion // Client Entities
