using System.Linq;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// The pipeline management lookups that PipelineLogDomainService makes per log row (GetEmpListByEmpId,
    /// GetPipelineByPipelineId). Written: no file holds the pipeline management domain service; only these two members,
    /// over the entities this namespace maps (dbo.EmpListBasic, the pipeline table), on the log context's connection.
    /// </summary>
    public class PipelineManagementDomainService : WorkBookDomainService<PipelineLogDataClassesDataContext>
    {
        /// <summary>The employee of the id (null when there is none).</summary>
        public EmpList GetEmpListByEmpId(int empId)
        {
            return DataContext.GetTable<EmpList>().SingleOrDefault(x => x.EmpId == empId);
        }

        /// <summary>The pipeline of the id (null when there is none).</summary>
        public Pipeline GetPipelineByPipelineId(int pipelineId)
        {
            return DataContext.GetTable<Pipeline>().SingleOrDefault(x => x.PipelineId == pipelineId);
        }
    }
}
