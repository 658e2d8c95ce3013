using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Hidden from every channel. Used in-process to build a reusable OrmLite query over jobs
    /// rather than to return rows.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobSqlExpressionRequest : IReturn<SqlExpression<DTO.Job.Job>>
    {
        /// <summary>
        /// Optionally filter jobs by a certain Resource.
        /// </summary>
        public int? ResourceId { get; set; }
        
        /// <summary>
        /// Optionally filter jobs by a certain Access Type.
        /// </summary>
        public CompanyEmployeeAccess? AccessType { get; set; }

        /// <summary>
        /// If the job is meant for the CustomerPortal or for InternalPortal.
        /// </summary>
        public bool? CustomerDisplay { get; set; }

        /// <summary>
        /// If given will expect to recieve data from the supplied tabels due to some sub queries.
        /// </summary>
        public List<JobAccessAlwaysJoinTabel> AlwaysLoadedTabels { get; set; }

        /// <summary>
        /// Saves time by determening what tabels to load depending on if the user
        /// is a normal employee or a customer employee.
        /// </summary>
        public JobAccessLoadingType AccessLoadingType { get; set; }

        /// <summary>
        /// Table alias for the resource join. Sub-queries that refer to the joined table must use
        /// this same alias.
        /// </summary>
        public static readonly string ResourceTableAlias = "ResourceJob";
    }
    
}
