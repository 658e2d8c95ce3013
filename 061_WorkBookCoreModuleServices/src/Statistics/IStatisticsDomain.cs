/*
 * Contract for producing a statistics report, returned as an untyped object.
 */
using System.Threading.Tasks;

namespace WorkBook.Core.Module.Services.Statistics;

public interface IStatisticsDomain
{
    Task<object> GetReport();
}
