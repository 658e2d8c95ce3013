/*
 * Declares an asynchronous, nullable answer to whether time is required.
 */
using System.Threading.Tasks;

namespace WorkBook.Settings.Logic.WhereAbout
{
    public interface IWhereAboutTimeChecks
    {
        Task<bool?> IsTimeRequired(int? companyId, int? employeeId, bool disregardIsTimeRequired = false);
    }
}
