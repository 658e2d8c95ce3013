using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;

namespace WorkBook.DataVisualization.Module.Services;

/// <summary>
/// The hours a resource is away on absence that is settled (approved) within a period.
/// </summary>
public interface ICheckResourceOnClosedAbsence
{
    Task<decimal> GetNumberOfHoursFromAbsenceInIntervalFor(IDbConnection db, int resourceId, DateTime fromDate, DateTime toDate);
}

/// <summary>
/// Sums the hours of the resource's approved, not deleted absence requests that start within the period.
/// </summary>
public class CheckResourceOnClosedAbsence : ICheckResourceOnClosedAbsence
{
    public async Task<decimal> GetNumberOfHoursFromAbsenceInIntervalFor(IDbConnection db, int resourceId, DateTime fromDate, DateTime toDate)
    {
        var hours = await db.ScalarAsync<decimal?>(db.From<AbsenceRequest>()
            .Where(x => x.ResourceId == resourceId && !x.Deleted && x.ApprovalStatus == (int)ApprovalStatusEnum.Approved)
            .And(x => x.StartDate >= fromDate && x.StartDate <= toDate)
            .Select(x => Sql.Sum(x.Hours)));

        return hours ?? 0;
    }
}
