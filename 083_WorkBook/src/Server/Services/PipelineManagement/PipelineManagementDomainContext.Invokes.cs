/*
 * Client wrappers that start named invoke operations on the pipeline domain service. Each method
 * packs its arguments into a dictionary keyed by the server parameter names and calls
 * ValidateMethod with the operation's name. It then calls InvokeOperation with the expected return
 * type, hasSideEffects set to true, and no callback or user state. Each call runs asynchronously,
 * and the returned operation object is the only handle: callers read Value or Error from it, or
 * attach to its completion, after it finishes. The methods keep no state of their own between
 * calls.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The invoke operations of 'PipelineManagementDomainService' that the service contract (PipelineManagementDomainContext.ServiceContract.cs)
    /// declares and no piece of the first commit wraps, written in the generated form of the other pieces for their callers
    /// (the pipeline's contact, interest code, e-mail, job description and lost description tabs, the contact merge and
    /// add-job dialogs, the new pipeline dialog): each sends its parameters by name and returns the operation.
    /// </summary>
    public sealed partial class PipelineManagementDomainContext
    {
        /// <summary>
        /// Invokes the InterestGroupAdd operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> InterestGroupAdd(string groupName)
        {
            // The keys must equal the server method's parameter names, because arguments are bound
            // by name. Dictionary.Add throws on a repeated key, so each name may appear only once
            // per call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("groupName", groupName);
            // ValidateMethod runs before the request is built. Any client-side checks on the
            // operation and its parameters therefore fail before a round trip is made.
            this.ValidateMethod("InterestGroupAdd", parameters);
            // Value may be null after success because the declared type is int?. hasSideEffects
            // true marks the call as changing state, which RIA Services sends with POST rather
            // than as a cacheable GET. With a null callback, results arrive only through the
            // returned operation.
            return this.InvokeOperation<System.Nullable<int>>("InterestGroupAdd", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the InterestAdd operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> InterestAdd(System.Nullable<int> groupId, string interestName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // groupId is added even when it is null, so a null id reaches the server as a null
            // parameter rather than being left out.
            parameters.Add("groupId", groupId);
            parameters.Add("interestName", interestName);
            this.ValidateMethod("InterestAdd", parameters);
            return this.InvokeOperation<System.Nullable<int>>("InterestAdd", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the InterestGroupRename operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> InterestGroupRename(System.Nullable<int> groupId, string groupName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("groupId", groupId);
            parameters.Add("groupName", groupName);
            this.ValidateMethod("InterestGroupRename", parameters);
            // As with InterestGroupAdd, the int? result is read from Value once the operation
            // completes. This wrapper gives that number no meaning.
            return this.InvokeOperation<System.Nullable<int>>("InterestGroupRename", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the InterestRename operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> InterestRename(System.Nullable<int> interestId, string interestName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("interestId", interestId);
            parameters.Add("interestName", interestName);
            this.ValidateMethod("InterestRename", parameters);
            return this.InvokeOperation<System.Nullable<int>>("InterestRename", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the InterestGroupDelete operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> InterestGroupDelete(System.Nullable<int> groupId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("groupId", groupId);
            this.ValidateMethod("InterestGroupDelete", parameters);
            // The delete operations also return int?; checking the number, including null, is left
            // to the caller.
            return this.InvokeOperation<System.Nullable<int>>("InterestGroupDelete", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the InterestDelete operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> InterestDelete(System.Nullable<int> interestId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("interestId", interestId);
            this.ValidateMethod("InterestDelete", parameters);
            return this.InvokeOperation<System.Nullable<int>>("InterestDelete", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the RemovePipelineFromJob operation.
        /// </summary>
        public InvokeOperation RemovePipelineFromJob(int jobId, int pipelineId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("RemovePipelineFromJob", parameters);
            // The non-generic InvokeOperation with typeof(void) carries no value. Completion and
            // Error are the only results the caller receives.
            return this.InvokeOperation("RemovePipelineFromJob", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetNewJobMethod operation.
        /// </summary>
        public InvokeOperation<int> GetNewJobMethod(int compId, int custId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("custId", custId);
            this.ValidateMethod("GetNewJobMethod", parameters);
            // The result arrives as a plain int, and the wrapper attaches no meaning to it, so any
            // comparison of the value belongs to the caller.
            return this.InvokeOperation<int>("GetNewJobMethod", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the PipelineConvertToJob operation.
        /// </summary>
        public InvokeOperation<int> PipelineConvertToJob(int pipelineId, System.Nullable<int> custId, System.Nullable<int> resourceId, System.Nullable<int> jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Three of the four parameters are int? and may be null. Arguments are bound by key,
            // not by their order in the dictionary.
            parameters.Add("pipelineId", pipelineId);
            parameters.Add("custId", custId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("PipelineConvertToJob", parameters);
            return this.InvokeOperation<int>("PipelineConvertToJob", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the IsPipelineLinkedToSingleJob operation.
        /// </summary>
        public InvokeOperation<int> IsPipelineLinkedToSingleJob(int pipelineId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("IsPipelineLinkedToSingleJob", parameters);
            // The answer comes back as an int, not a bool; callers compare the number themselves
            // after completion.
            return this.InvokeOperation<int>("IsPipelineLinkedToSingleJob", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the MailDeleted operation.
        /// </summary>
        public InvokeOperation MailDeleted(System.Nullable<int> docId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("docId", docId);
            this.ValidateMethod("MailDeleted", parameters);
            return this.InvokeOperation("MailDeleted", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the MergeContact operation.
        /// </summary>
        public InvokeOperation MergeContact(System.Nullable<int> contactId, System.Nullable<int> mergeContactId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("contactId", contactId);
            parameters.Add("mergeContactId", mergeContactId);
            this.ValidateMethod("MergeContact", parameters);
            // The wrapper does not compare the two ids: passing the same id for both sends them to
            // the server as given.
            return this.InvokeOperation("MergeContact", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetPipelineResourceType operation.
        /// </summary>
        public InvokeOperation<int> GetPipelineResourceType(int pipelineId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("GetPipelineResourceType", parameters);
            return this.InvokeOperation<int>("GetPipelineResourceType", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetSuggestedPipelineCurrency operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> GetSuggestedPipelineCurrency(int resourceId, int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetSuggestedPipelineCurrency", parameters);
            // A null Value after successful completion is possible, because the declared return
            // type is int?.
            return this.InvokeOperation<System.Nullable<int>>("GetSuggestedPipelineCurrency", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the MakeNewPipelineForDetail operation.
        /// </summary>
        public InvokeOperation MakeNewPipelineForDetail(PipelineForDetail pipelineDetail)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The whole PipelineForDetail object goes as one named parameter. The operation
            // returns nothing, so the caller learns only whether the call completed or failed.
            parameters.Add("pipelineDetail", pipelineDetail);
            this.ValidateMethod("MakeNewPipelineForDetail", parameters);
            return this.InvokeOperation("MakeNewPipelineForDetail", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetSpecicPipelineResourceListBasedOnRessId operation.
        /// </summary>
        public InvokeOperation<RessSimple> GetSpecicPipelineResourceListBasedOnRessId(int ressId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetSpecicPipelineResourceListBasedOnRessId", parameters);
            // The result is a single RessSimple object, not a collection. Value holds its default,
            // null, until the operation has completed.
            return this.InvokeOperation<RessSimple>("GetSpecicPipelineResourceListBasedOnRessId", typeof(RessSimple), parameters, true, null, null);
        }
    }
}
