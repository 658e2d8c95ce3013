/*
 * Adds a mileage drive location on PUT, or returns the existing location when one already has the
 * same description. A new row is stamped with the session user and the current UTC time, inserted,
 * announced to that user, then read back by its generated id.
 */
namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    #region Usings

    using System;
    using System.Threading.Tasks;

    using ServiceStack;
    using ServiceStack.OrmLite;

    using WorkBook.RestEngine;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
    using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

    #endregion

    public partial class MileageEntryService : WorkBookService
    {
        public async Task<MileageDriveLocationDTO> Put(MileageDriveLocationInsertRequest request)
        {
            // Only the description is matched, so on a hit the request's address and active flag
            // are ignored and no notification is sent.
            var location = await Db.SingleAsync<MileageDriveLocationDTO>(x => x.Description == request.Description);
            if (location != null)
                return location;

            var locationDTO = new MileageDriveLocationDTO
            {
                Description = request.Description,
                Address = request.Address,
                CreateDate = DateTime.UtcNow,
                CreateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow,
                UpdateResourceId = UserSession.UserId,
                UpdateType = 1,
                LocActive = request.Active,
            };
            // Passing true makes OrmLite return the new identity value, which is cast to int.
            var locationId = (int)await Db.InsertAsync(locationDTO, true);
            SendToUser(UserSession.UserId, "MileageLocationUpdated", new { Id = locationId, Type = "Insert" });
            // The row is read back so the returned DTO carries its generated id.
            return await Db.SingleByIdAsync<MileageDriveLocationDTO>(locationId);
        }
    }
}
