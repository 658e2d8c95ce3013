// The pipeline management lookups that the pipeline log (PipelineLogDomainService.GetPipeLineLog) makes on a
// PipelineManagementDomainService, which no file held: written with only the two members that caller uses. Its other
// operations (the client's PipelineManagementDomainContext) stand in no file, so it is not offered to the client.
using System.Linq;

namespace WorkBook.Server.Services.PipelineManagement
{
    public class PipelineManagementDomainService : WorkBookDomainService<PipelineLogDataClassesDataContext>
    {
        /// <summary>The employee with the id (dbo.EmpListBasic), or null.</summary>
        public EmpList GetEmpListByEmpId(int empId)
        {
            return DataContext.GetTable<EmpList>().SingleOrDefault(e => e.EmpId == empId);
        }

        /// <summary>The pipeline with the id, or null.</summary>
        public Pipeline GetPipelineByPipelineId(int pipelineId)
        {
            return DataContext.GetTable<Pipeline>().SingleOrDefault(p => p.PipelineId == pipelineId);
        }
    }
}
