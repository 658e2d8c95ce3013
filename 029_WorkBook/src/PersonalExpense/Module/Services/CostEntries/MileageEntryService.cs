/*
 * Serves mileage entries and saved distances between location pairs for the signed-in user.
 * Mileage reads check several access paths before returning an entry. Distance lookups can double
 * the stored value for a round trip and convert it to miles. Distance records can be deleted by id
 * or patched, but their two location fields cannot be changed. Posting a mileage entry turns it
 * into a patch and reuses the patch path.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

[Authenticate]
public partial class MileageEntryService : WorkBookService
{
    private readonly IMileageEntryLogic _mileageEntryLogic;

    /// <summary>
    /// Builds the mileage logic from this service and a database context on the shared connector,
    /// so each service instance gets its own pair.
    /// </summary>
    public MileageEntryService()
    {
        IMileageEntryDbContext mileageEntryDbContext = new MileageEntryDbContext(_dbConnector);
        _mileageEntryLogic = new MileageEntryLogic(this, mileageEntryDbContext);
    }

    public async Task<MileageDTO> Get(MileageRequest request)
    {
        // A missing entry returns null, as does a caller who passes none of the access checks
        // below. The checks run cheapest first: owner, then the employee's manager or traffic
        // manager, then an approver whose link is not deleted, then finance access for the
        // company.
        MileageDTO? mileage = await Db.SingleAsync<MileageDTO>(x => x.Id == request.Id);

        if (mileage == null)
            return mileage;

        if (mileage.EmployeeId == UserSession.UserId)
            return mileage;

        if (await Db.ExistsAsync<Employee>(x => x.Id == mileage.EmployeeId && (x.ManagerResourceId == UserSession.UserId || x.TrafficManagerResourceId == UserSession.UserId)))
            return mileage;

        if (await Db.ExistsAsync<MileageApprover>(x => !x.Deleted && x.ResourceId == UserSession.UserId && x.MileageId == mileage.Id))
            return mileage;

        if (await CheckAccessToFinance(mileage.CompanyId, true))
            return mileage;

        return null;
    }
    

    public async Task<MileageDirveLocationReference> Get(MileageDistanceRequest request)
    {
        SqlExpression<MileageDirveLocationReference> sqlExpression = Db.From<MileageDirveLocationReference>();

        // Pairs are matched in either order, so one stored row covers both directions of travel.
        sqlExpression.Where(x => (x.LocationA == request.StartLocationId && x.LocationB == request.EndLocationId) ||
                                 (x.LocationB == request.StartLocationId && x.LocationA == request.EndLocationId));

        MileageDirveLocationReference mileageDirveLocationReference = await Db.SingleAsync<MileageDirveLocationReference>(sqlExpression);

        if (mileageDirveLocationReference != null && mileageDirveLocationReference.Distance != null)
        {
            // A null OneWay counts as a round trip. For example, a stored 10 becomes 20, and with
            // miles requested, 20 × 0.621371192 rounds to 12.43.
            if (request.OneWay != true)
            { 
                mileageDirveLocationReference.Distance = mileageDirveLocationReference.Distance * 2;
            }

            if (request.DistanceInMiles == true)
            { 
                mileageDirveLocationReference.Distance = (float)Math.Round((decimal)mileageDirveLocationReference.Distance.Value * 0.621371192m, 2);
            }
        }

        return mileageDirveLocationReference;
    }

    public async Task<bool> Delete(MileageDistanceDeleteRequest request)
    {
        if (request.Ids == null)
            throw new ArgumentNullException(nameof(request.Ids));

        // Each id gets its own stored-procedure call under the current user. If one call throws,
        // the loop stops and earlier deletions stay in place.
        foreach (int id in request.Ids)
        {
            using (IDbCommand proc = Db.SqlProc("JobMileageLocationCombinatiponDelete", new
                   {
                       ResourceId = UserSession.UserId,
                       RecId = id,
                   }))
            {
                await proc.ExecuteNonQueryAsync();
            }
        }

        return true;
    }

    public async Task<MileageDirveLocationReference> Patch(MileageDistancePatchRequest request)
    {
        IPatchDataObject<MileageDirveLocationReference> patchObject = await this.PatchObject<MileageDirveLocationReference>(_userSessionProvider, request.Patch);

        List<string> fields = patchObject.GetChangedFields();

        // Only the distance data may change, because the location pair is what identifies the
        // record.
        if (fields.Contains("LocationA") || fields.Contains("LocationB"))
            throw new WorkBookServerException("Changes to Location is not allowed");

        return await patchObject.Execute(true); 
    }

    /// <summary>
    /// Turns the whole DTO into a patch dictionary and sends it through the mileage patch handler.
    /// </summary>
    public async Task<MileageDTO> Post(MileageDTO request) =>
        await Patch(new MileagePatchRequest { Patch = CreatePatchDictionary(request) });
}
