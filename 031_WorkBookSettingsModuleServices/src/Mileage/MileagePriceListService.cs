/*
 * Serves mileage rate groups: reads one by id or all, creates one and deletes one. Create and
 * delete require role "2" and settings access; create also rejects a duplicate name and an unknown
 * or blocked currency before inserting. Both reuse the single-item Get, create to read back the
 * stored row and delete to find the row to remove.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mileage;
using WorkBook.RestEngine;

namespace WorkBook.Settings.Module.Services.Mileage
{
    [Authenticate]
    internal class MileagePriceListService : WorkBookService
    {
        /// <summary>
        /// Yields null when no row has this id; Delete relies on that.
        /// </summary>
        public async Task<MileageRateGroup> Get(MileageRateGroupRequest request)
        {
            return await Db.SingleByIdAsync<MileageRateGroup>(request.Id);
        }

        public async Task<List<MileageRateGroup>> Get(MileageRateGroupsRequest request)
        {
            return await Db.SelectAsync<MileageRateGroup>();
        }

        [RequiredRole("2")]
        public async Task<MileageRateGroup> Put(MileageRateGroupPutRequest request)
        {
            await CheckAccessToSettings((int?)null, true);

            // The name is checked before the currency, so a duplicate name is reported even if the
            // currency is also invalid.
            if (await Db.ExistsAsync<MileageRateGroup>(x => x.Name == request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NAME_ALREADY_EXISTS), MessageEnum.NAME_ALREADY_EXISTS);
            }

            CurrencyDTO currency = await Db.SingleAsync(Db.From<CurrencyDTO>().Where(x => x.Id == request.CurrencyId));

            if (currency == null)
            {
                throw new WorkBookServerException("Invalid currencyId: " + request.CurrencyId);
            }

            if (currency.Blocked)
            {
                throw MessageException(MessageEnum.CURRENCY_BLOCKED);
            }

            // Passing true makes OrmLite return the generated id, which is used to read the stored
            // row back.
            int id = (int)await Db.InsertAsync(new MileageRateGroup
            {
                Name = request.Name,
                CurrencyId = request.CurrencyId
            }, true);

            return await Get(new MileageRateGroupRequest
            {
                Id = id
            });
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(MileageRateGroupDeleteRequest request)
        {
            await CheckAccessToSettings((int?)null, true);

            MileageRateGroup dto = await Get(new MileageRateGroupRequest
            {
                Id = request.Id
            });

            // A missing id is not an error, and true is returned whether or not a row was removed.
            if (dto != null)
            {
                await Db.DeleteAsync(dto);
            }

            return true;
        }
    }
}
