// The procedures that the pipeline management service (the client's PipelineManagementDomainContext) calls and that
// the designer of this data context does not map: dbo.ResCreateNewContact and dbo.ResCreateConvert as the tree's other
// contexts map them (ProspectManagement's filter context, RessourceCreation), the others on the operation's own name,
// with the caller's user id first as this area's procedures take it.
namespace WorkBook.Server.Services.PipelineManagement
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;

    public partial class PipelineManagementDataClassesDataContext
    {
        /// <summary>
        /// Function binds the method to the stored procedure. Each Parameter name must match the
        /// procedure's own parameter name, because ExecuteMethodCall builds the call from these
        /// attributes.
        /// </summary>
        [Function(Name = "dbo.ResCreateNewContact")]
        public int ResCreateNewContact([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ParentResId", DbType = "Int")] int? parentResId, [Parameter(Name = "ContactName", DbType = "NVarChar(255)")] string contactName, [Parameter(Name = "NewResourceId", DbType = "Int")] ref int? newResourceId, [Parameter(Name = "Email", DbType = "NVarChar(255)")] string email)
        {
            // GetCurrentMethod hands LINQ to SQL this method's metadata, so the arguments must be
            // passed in the same order as the declared parameters.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, parentResId, contactName, newResourceId, email);
            // Index 3 is the fourth parameter, NewResourceId. It is declared ref and so becomes an
            // output parameter, and it is read back here so the caller receives the id of the new
            // contact.
            newResourceId = (int?)result.GetParameterValue(3);
            // The procedure's return value is its result code. The domain service treats any
            // nonzero code as an error and passes it to ThrowExceptionFromErrorID.
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// No output parameter here, so only the result code comes back. PipelineConvertToJob calls
        /// this with the customer resource type before it makes the job.
        /// </summary>
        [Function(Name = "dbo.ResCreateConvert")]
        public int ResCreateConvert([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ResourceId", DbType = "Int")] int? resourceId, [Parameter(Name = "NewResourceType", DbType = "Int")] int? newResourceType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, resourceId, newResourceType);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// The same pattern as above: the caller's user id first, then the pipeline, and the result
        /// code returned.
        /// </summary>
        [Function(Name = "dbo.CancelJob")]
        public int CancelJob([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "PipelineId", DbType = "Int")] int? pipelineId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, pipelineId);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.DupPipelineForDetail")]
        public int DupPipelineForDetail([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "PipelineId", DbType = "Int")] int? pipelineId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, pipelineId);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Both contact ids are passed through unchanged; the procedure decides what the merge
        /// does.
        /// </summary>
        [Function(Name = "dbo.MergeContact")]
        public int MergeContact([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ContactId", DbType = "Int")] int? contactId, [Parameter(Name = "MergeContactId", DbType = "Int")] int? mergeContactId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, contactId, mergeContactId);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Returns only the result code; the service's RessSetLeadSource throws on any nonzero
        /// value.
        /// </summary>
        [Function(Name = "dbo.RessSetLeadSource")]
        public int RessSetLeadSource([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "RessId", DbType = "Int")] int? ressId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, ressId);
            return (int)result.ReturnValue;
        }
    }
}
