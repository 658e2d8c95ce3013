using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.DataAccess.Resources
{
    /// <summary>
    /// The resource queries that DbAccess builds on (written from DbAccess's calls).
    /// </summary>
    public static class ResourceDb
    {
        /// <summary>
        /// The resources that the jobs of the job query open: every resource but the clients, the clients that one of
        /// those jobs belongs to (through the job query's CustomerProject join) and the accessing resource itself.
        /// </summary>
        public static SqlExpression<Resource> GetResourceQueryFilteredByJob(IDbConnection db, SqlExpression<Job> jobExpression, int accessResourceId)
        {
            var clientType = (short)WorkBook.Shared.Constants.ResourceType.Client;
            var jobCustomers = jobExpression.Clone().Select<CustomerProject>(x => x.ResourceId);
            var query = db.From<Resource>();
            query.Where(x => x.TypeId != clientType || x.Id == accessResourceId || Sql.In(x.Id, jobCustomers));
            return query;
        }

        /// <summary>
        /// LoadSingleByIdAsync for an id that may be null: no id gives no row.
        /// </summary>
        public static async Task<T> LoadSingleByIdIfNotNullAsync<T>(this IDbConnection db, object idValue)
        {
            return idValue == null ? default : await db.LoadSingleByIdAsync<T>(idValue);
        }
    }
}
