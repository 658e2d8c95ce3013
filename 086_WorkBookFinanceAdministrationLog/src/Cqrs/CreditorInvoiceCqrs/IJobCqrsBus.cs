/*
 * Contract that takes a set of job ids and answers a read-only int-to-int map of statuses.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

public interface IJobCqrsBus
{
    Task<IReadOnlyDictionary<int, int>> GetJobStatusPerJobQuery(HashSet<int> jobIds);
}
