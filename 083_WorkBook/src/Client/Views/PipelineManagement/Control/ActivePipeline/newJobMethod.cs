using WorkBook.Server.Shared;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    /// <summary>
    /// The company's method for new job numbers (PipelineManagementDomainContext.GetNewJobMethod) as the pipeline's
    /// conversion to a job reads it. TRANS_JOB_TO_EXISTING, where the user gives the job number in a dialog, is the method
    /// with job numbers given by hand: 4 (008 NewJobMethod: Automatic 1, ClientSequence 2, CompanySequence 3, Optional 4).
    /// </summary>
    public enum newJobMethod
    {
        TRANS_JOB_TO_EXISTING = 4
    }

    /// <summary>
    /// Resource types as the add-job dialog compares a pipeline's resource type (GetPipelineResourceType) with: the
    /// resource types of the tree (Server/Shared ResourceTypes).
    /// </summary>
    public enum ResourceType
    {
        Customer = ResourceTypes.Customer
    }
}
