/*
 * Contract for checking that the current user may open a databoard.
 */
namespace WorkBook.Report.Server.Access
{
    using System.Threading.Tasks;
    using Shared.ServiceModel.DTO.Databoards;

    public interface IDataboardReportAccessLogic
    {
        Task<bool> CheckDataboardAccess(Databoard databoard);
    }
}
