/*
 * Handles authenticated employee requests for price lists. It creates and updates them from
 * patches inside transactions, searches and fetches them through PriceListCompactMode, and gathers
 * master data for editing. It also toggles the customer, vehicle type and activity access rows
 * tied to a price list. Many writing handlers first await AllowEditPrice with their own message
 * code, then work on Db through OrmLite calls or raw SQL against the Pricing schema. The private
 * updatePricelistActivityAccess is shared by the single-row and all-lines activity handlers, and
 * the Automapper handlers hand their work to PriceListLogic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Utility.Models.Utility; (namespace held by no part)
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
// using WorkBook.Shared.ServiceModel.Results.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.UpdatePriceSchedule; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Classifiers.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Classifiers.Location; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.Results.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Vehicle; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Results.Job.Vehicle; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Vehicle; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.BusinessModel.VehicleExpenses; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.VehicleExpenses; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Classifiers.Settings.VehicleExpenses; (namespace held by no part)
// using WorkBook.RestEngine.Utility.Extensions; (namespace held by no part)
// using WorkBook.Settings.Logic.Utility.Mapping; (namespace held by no part)
using AutoMapper;
using ServiceStack.Text;
// using WorkBook.RestEngine.ClassifierProvider; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.PriceLists
{
    [Authenticate]
    [RequiredRole(AccessRoles.Employee)]
    public partial class PriceListService : WorkBookService
    {
        /// <summary>
        /// Applies the request patch to a PriceList and passes it to
        /// PriceListEngine.CreatePriceListRollback inside CreateTransactionAsync. A null result
        /// becomes a WorkBookMessageException carrying the engine's error text as detail, so
        /// callers never receive null.
        /// </summary>
        public async Task<PriceList> Any(PriceListPatchCreateRequest request)
        {
            await AllowEditPrice(MessageEnum.GEN_ERROR_205);

            var pl = await this.PatchObject<PriceList>(request.Patch, MessageEnum.GEN_VALIDATION_002);
            var pricelist = await CreateTransactionAsync(() =>
            {
                var result = PriceListEngine.CreatePriceListRollback(Db, pl, out string error);
                if (result == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.GEN_VALIDATION_002), MessageEnum.GEN_VALIDATION_002, error);
                }
                return Task.FromResult(result);
            });
            
            return pricelist;
        }
        /// <summary>
        /// Follows the same flow as the create handler, but calls UpdatePriceListRollback, and a
        /// null result raises the same GEN_VALIDATION_002 exception with the engine's error text.
        /// </summary>
        public async Task<PriceList> Any(PriceListUpdateRequest request)
        {
            await AllowEditPrice(MessageEnum.GEN_ERROR_205);

            var pl = await this.PatchObject<PriceList>(request.Patch, MessageEnum.GEN_VALIDATION_002);
            var pricelist = await CreateTransactionAsync(() =>
            {
                var result = PriceListEngine.UpdatePriceListRollback(Db, pl, out string error);
                if (result == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.GEN_VALIDATION_002), MessageEnum.GEN_VALIDATION_002, error);
                }
                return Task.FromResult(result);
            });

            return pricelist;
        }

        /// <summary>
        /// Hands the whole lookup to PriceListCompactMode along with the service, the request and
        /// the host address.
        /// </summary>
        public Task<PriceListResponse> Any(PriceListGetRequest request)
        {
            return PriceListCompactMode.GetPricelist(this, request, HostAddress(), false);
        }

        public async Task<PriceListSearchResponse> Any(PriceListSearchRequest request)
        {
            var result = await PriceListCompactMode.GetPricelists(this, request, HostAddress());

            // When JsConfig.AssumeUtc is set, the results are written to JSV and parsed back into
            // new PriceListSearch objects, so their values pass through ServiceStack's text
            // serializer under that setting. Otherwise the list is returned as loaded.
            List<PriceListSearch> searchResults = JsConfig.AssumeUtc ? result.Results.ToJsv().FromJsv<List<PriceListSearch>>() : result.Results;

            // The dates echo the request's period filters, and TotalResults comes from the query's
            // Rows count rather than from the length of Results.
            return new PriceListSearchResponse()
            {
                StartDate = request.PeriodFrom,
                EndDate = request.PeriodTo,
                TotalResults = result.Rows,
                Results = searchResults
            };
        }

        public async Task<PriceListMasterData> Get(PriceListMasterDataRequest request)
        {

             // Four lookups start together and come back as objects in array order, so the indexes
             // 0 to 3 read below must keep matching this order. A mismatch would throw
             // InvalidCastException.
             var taskResults = await Utility.Tasks.RunAllAsync(new Task<object>[4]
             {
                LocationLogic.SearchLocationClassifierAsync(Db, ClassifierProvider.Location.Location.Get(_userSessionProvider.Resolve()), request.Available),   // Locations
                new VehicleTypeLogic().GetFilteredClassifiersAsync<VehicleType>(Db),                                                                            // Vehicletypes
                PriceListEngine.LoadActivitiesForPriceLists(Db, new List<int>()),
                new PriceListCustomerClassifierLogic().GetFilteredClassifiersAsync<PriceListCustomerClassifier>(Db)                                                      // CustomerType
             }) ;
            
            // The location lookup returns a SearchResult wrapper, and its Results is cast to the
            // location list.
            var searchResult = (SearchResult)taskResults[0];
            var locations = (List<LocationClassifier>)searchResult.Results;
            var vehicleTypes = (List<VehicleType>)taskResults[1];
            var activities = (List<Activity>)taskResults[2];
            var customerTypes = (List<PriceListCustomerClassifier>)taskResults[3];
            // Builds new classifiers holding only Id and the name passed through
            // LanguageService.Get, so the loaded customerTypes objects keep their original names.
            var translatedCustomerTypes = new List<PriceListCustomerClassifier>();
            foreach (var customerType in customerTypes)
            {
                translatedCustomerTypes.Add(new PriceListCustomerClassifier
                {
                    Id = customerType.Id,
                    Name = LanguageService.Get(customerType.Name)
                });
            }

            // ForcePriceScheduleInvoice is read from the key-value settings store, and activities
            // are reordered by PopulateActivities before being returned.
            return new PriceListMasterData
            {
                Locations = locations,
                VehicleTypes = vehicleTypes,
                Activities = this.PopulateActivities(activities),
                ForcePriceScheduleInvoice =  await KeyValueLogic.GetSettingValue(Db, ConfigurationSettings.PriceList_Create_AutomaticallyChangeInvoiceToPriceScheduleOnVehicleWhenCustomerSelectedTariff, false),
                CustomerTypes = translatedCustomerTypes        
            };
        }

        /// <summary>
        /// Groups activities by a fixed category order and sorts each group by DisplayOrder, using
        /// an exact, case-sensitive match on Category. Activities in any other category are
        /// dropped. For example, Transport(2), Tester(5), Tester(1) and X(1) come out as Tester(1),
        /// Tester(5), Transport(2), and X is left out.
        /// </summary>
        private List<ActivityPostDescription> PopulateActivities(List<Activity> activities)
        {
            var categories = new List<string> { "Tester", "Transport", "Notified Vehicle", "Test to Pass", "Test to Correct Test", "Revisit", "Contingency", "Other" };
            var postDescriptionList = new List<ActivityPostDescription>();
            foreach ( var category in categories )
            {
                postDescriptionList.AddRange(activities.Where(x => x.Category == category).OrderBy(x => x.DisplayOrder).Select(x => new ActivityPostDescription() {
                    Id = x.Id,
                    PostDescription = x.PostDescription,
                    Category = x.Category
                }));
            }

            return postDescriptionList;
        }

        /// <summary>
        /// Sets AllowPriceScheduleInvoice to request.State on every access row of the price list.
        /// Each row is written through updatePricelistActivityAccess, which runs AllowEditPrice
        /// once per row, and then all rows are written again with UpdateAllAsync. With no rows
        /// nothing runs, and the method still returns true.
        /// </summary>
        public async Task<bool> Any(PricelistActivityAccessUpdateAllLinesRequest request)
        {
            var items = await Db.SelectAsync<PricelistActivityAccess>(x => x.PricelistId == request.PricelistId);
            foreach ( var item in items )
            {
                item.AllowPriceScheduleInvoice = request.State;
                await updatePricelistActivityAccess(item.PricelistId, item.ActivityId, item.AllowPriceScheduleInvoice);
            }

            var result = await Db.UpdateAllAsync<PricelistActivityAccess>(items);

            return true;
        }

        /// <summary>
        /// Zero ids are rejected with separate message codes before any database work. Selected
        /// inserts a customer link. Otherwise the link is removed inside a transaction.
        /// </summary>
        public async Task<bool> Any(PriceListCustomerAccessRequest request)
        {
            await AllowEditPrice(MessageEnum.GEN_ERROR_204);
            if (request.PriceListId == 0) { throw new WorkBookMessageException(this.GetMessage(MessageEnum.PRICELIST_ERROR_105),
                MessageEnum.PRICELIST_ERROR_105); }
            if (request.CustomerId == 0) { throw new WorkBookMessageException(this.GetMessage(MessageEnum.PRICELIST_ERROR_102),
                MessageEnum.PRICELIST_ERROR_102); }

            if (request.Selected)
            {
                await Db.InsertAsync<PricelistCustomerAccess>(new PricelistCustomerAccess { PriceListId = request.PriceListId, CustomerId = request.CustomerId });
            }
            else
            {
                // The row is read first so a missing link raises PRICELIST_ERROR_099 instead of a
                // silent zero-row delete. The delete then removes every row matching the price
                // list and customer pair.
                await CreateTransactionAsync(() => {
                    var record = Db.Single<PricelistCustomerAccess>(x => x.PriceListId == request.PriceListId && x.CustomerId == request.CustomerId);
                    if (record == null)
                    {
                        throw new WorkBookMessageException(Response.GetMessage(MessageEnum.PRICELIST_ERROR_099), MessageEnum.PRICELIST_ERROR_099);
                    }

                    Db.Delete<PricelistCustomerAccess>(x => x.PriceListId == request.PriceListId && x.CustomerId == request.CustomerId);

                    return Task.CompletedTask;
                });

            }
            return true;
        }

        /// <summary>
        /// Clears Selected on this price list's rows whose vehicle type has all four access flags
        /// set to 1. It returns true when at least one row changed.
        /// </summary>
        public async Task<bool> Any(PricelistVehicleTypeAccessUpdateNotAccessedRequest request)
        {
            await AllowEditPrice(MessageEnum.GEN_ERROR_201);
            var cmd = $@"UPDATE Pricing.PricelistVehicleTypeAccess  SET PricelistVehicleTypeAccess.Selected = 0 
                    FROM PricelistVehicleTypeAccess 
                        INNER JOIN VehicleType ON PricelistVehicleTypeAccess.VehicleTypeId = VehicleType.Id 
                    WHERE  PricelistVehicleTypeAccess.PriceListID = {request.PricelistId} 
                        AND VehicleType.AccessOgvA = 1 
                        AND VehicleType.AccessOgvB = 1 
                        AND VehicleType.AccessPsv  = 1 
                        AND VehicleType.AccessNonTestable = 1";
            var result = Db.ExecuteNonQuery(cmd);
            return result > 0;
        }

        /// <summary>
        /// request.Type names the column to set to State on every row of the price list. A null
        /// Type becomes an empty string, and it or any text that is not a single identifier returns
        /// false without touching the database. For example, AccessPsv passes, while "Access Psv"
        /// or "1Psv" fail. State and id go in as parameters, and the result is true when any row
        /// changed.
        /// </summary>
        public async  Task<bool> Any(PricelistVehicleTypeAccessUpdateAllRequest request)
        {
            await AllowEditPrice(MessageEnum.GEN_ERROR_202);
            var column = Convert.ToString(request.Type) ?? string.Empty;
            if (!Regex.IsMatch(column, "^[A-Za-z_][A-Za-z0-9_]*$")) { return false; }
            var sp = $@"UPDATE Pricing.PricelistVehicleTypeAccess  SET PricelistVehicleTypeAccess.[{column}] = @state WHERE  PricelistVehicleTypeAccess.PriceListID = @pricelistId";
            var result = Db.ExecuteNonQuery(sp, new { state = request.State, pricelistId = request.PricelistId });
            return result > 0;
        }

        /// <summary>
        /// Upserts a single price list and vehicle type row. An existing row has its four access
        /// flags and Selected reset to 0, and a missing one is inserted with all of them 0, so
        /// either way the row ends up fully cleared.
        /// </summary>
        public async Task<bool> Any(PricelistVehicleTypeAccessUpdateRequest patchRequest)
        {
            await AllowEditPrice(MessageEnum.GEN_ERROR_203);
            var dataObject = await PatchObjectAsync<PricelistVehicleTypeAccess>(patchRequest.Patch, MessageEnum.PRICELIST_VALIDATION_002);

            var cmd = $@"IF EXISTS (SELECT * FROM Pricing.PricelistVehicleTypeAccess WHERE PricelistId = {dataObject.PricelistId} AND VehicleTypeId = {dataObject.VehicleTypeId})
                        UPDATE Pricing.PricelistVehicleTypeAccess 
                            SET PricelistVehicleTypeAccess.AccessOgvA = 0,  
                                PricelistVehicleTypeAccess.AccessOgvB = 0,  
                                PricelistVehicleTypeAccess.AccessPsv = 0, 
                                PricelistVehicleTypeAccess.AccessNonTestable = 0,  
                                PricelistVehicleTypeAccess.Selected =0 
                        WHERE  PricelistVehicleTypeAccess.PriceListID = {dataObject.PricelistId} AND PricelistVehicleTypeAccess.VehicleTypeId ={ dataObject.VehicleTypeId}
                    ELSE
                        INSERT INTO  Pricing.PricelistVehicleTypeAccess (PricelistId, VehicleTypeId, AccessOgvA, AccessOgvB, AccessPsv, AccessNonTestable, Selected ) 
                        VALUES({dataObject.PricelistId}, {dataObject.VehicleTypeId},0 ,0 ,0 ,0 ,0 )";
            var result = Db.ExecuteNonQuery(cmd);
            // No affected row raises PRICELIST_ERROR_104, so a value returned from this method is
            // always true.
            if ( result < 1)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.PRICELIST_ERROR_104), MessageEnum.PRICELIST_ERROR_104);
            }

            return result > 0;
        }

        public async Task<bool> Any(ClearPricingCacheRequest request)
        {
            // Runs ClearCache and reports true when it returns without an exception.
            ClearCache();
            return await Task.FromResult(true);
        }

        /// <summary>
        /// A null Id yields a new empty PriceList. A given Id must match an existing row or the
        /// handler throws NotFound. Either way the entity is wrapped in the business-object
        /// PriceList.
        /// </summary>
        public async Task<object> Get(AutomapperPriceListRequest request)
        {
            PriceList pricelist;
            if (request.Id != null)// An Id was passed
            {
                pricelist = await Db.SingleByIdAsync<PriceList>(request.Id);
                if (pricelist == null) { throw HttpError.NotFound(GetMessage(MessageEnum.GEN_ERROR_003)); }
            }
            else// Return a new PriceList
            {
                pricelist = new PriceList();
            }

            return new WorkBook.Shared.BusinessObjects.Settings.PriceLists.PriceList(pricelist);
        }

        [AutomapperCollectionConfiguration(typeof(PriceList), typeof(PriceListSearch), typeof(PriceListLogic))]  // Creates a Automapper Mapper for a List of "to convert to" Type
        public async Task<object> Get(AutomapperPriceListsRequest request)
        {
            // Loads every row of Pricing.Pricelist and turns each into a search item through
            // PriceListLogic.GetPriceListSearchAsync, starting all conversions together through
            // RunAllAsync.
            var pricelists = await Db.QueryAsync<PriceList>($"SELECT * FROM Pricing.Pricelist");
            if (pricelists == null) { throw HttpError.NotFound(NotFoundMessage()); }

            return await Utility.Tasks.RunAllAsync(pricelists.Select(
                pricelist => PriceListLogic.GetPriceListSearchAsync(this, pricelist))
                .ToArray());
        }

        /// <summary>
        /// Creation and update of the posted value are left to PriceListLogic, and its result is
        /// returned unchanged.
        /// </summary>
        public async Task<object> Post(AutomapperPriceListRequest request)
        {
            return await PriceListLogic.CreatePriceList(this, request.Value);
        }
        public async Task<object> Put(AutomapperPriceListRequest request)
        {
            return await PriceListLogic.UpdatePriceList(this, request.Value);
        }

        /// <summary>
        /// True when GetAllowedVehcilesForPriceListId finds at least one vehicle for the price
        /// list, resource and access type.
        /// </summary>
        public async Task<bool> Any(VehicleTypeAccessRequest request )
             => (await GetAllowedVehcilesForPriceListId(request.PriceListId, request.ResourceId, request.AccessType)).Count > 0;

        public async Task<bool> Any(UpdatePricelistActivityAccessRequest request) => await updatePricelistActivityAccess(request.PricelistId, request.ActivityId, request.AllowPriceScheduleInvoice);
        /// <summary>
        /// Checks edit permission, then updates a fresh PricelistActivityAccess built from the
        /// three values. OrmLite writes it over the row with the matching key, and no row is
        /// inserted when none matches. It returns true only when a row changed.
        /// </summary>
        private async Task<bool> updatePricelistActivityAccess(int pricelistId, int activityId, bool allowPriceScheduleInvoice)
        {
            await AllowEditPrice(MessageEnum.GEN_ERROR_206);
            var dto = new PricelistActivityAccess()
            {
                PricelistId = pricelistId,
                ActivityId = activityId,
                AllowPriceScheduleInvoice = allowPriceScheduleInvoice
            };
            var result = await Db.UpdateAsync(dto);
            return result > 0;
        }

    }
}
