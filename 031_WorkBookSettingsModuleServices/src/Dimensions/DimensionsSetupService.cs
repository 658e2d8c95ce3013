using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

namespace WorkBook.Settings.Module.Services.Dimensions
{
    /// <summary>
    /// The service for the dimension setup 
    /// </summary>
    [Authenticate]
    internal class DimensionsSetupService : WorkBookService
    {
        /// <summary>
        /// Gets dimension setups based on the provided request
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The list of dimension setups</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<List<DimensionSetup>> Get(SettingsDimensionsRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            var query = Db.From<DimensionSetup>();

            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Gets a dimension setup based on the provided request
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The matching dimension setup</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<DimensionSetup> Get(SettingsDimensionRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            return await Db.SingleByIdAsync<DimensionSetup>(request.Id);
        }

        /// <summary>
        /// Gets dimension setup details based on the provided request
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The list of matching dimension setup details</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<List<DimensionDetail>> Get(SettingsDimensionDetailsRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            var query = Db.From<DimensionDetail>();

            // Without an Id, the details of every dimension are returned.
            if (request.Id.HasValue)
            {
                query.Where(x => x.DimensionNumber == request.Id);
            }

            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Gets a dimension setup detail based on the provided request
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The matching dimension setup detail</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<DimensionDetail> Get(SettingsDimensionDetailRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            return await Db.SingleByIdAsync<DimensionDetail>(request.Id);
        }

        /// <summary>
        /// Gets a distinct dimension detail
        /// </summary>
        public async Task<DimensionDetailVisualization> Get(DimensionOptionDistinctRequest request)
        {
            // The batch path does the validation. An id with no match gives null.
            return (await Get(new[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Gets a distinct batch of dimension details
        /// </summary>
        public async Task<List<DimensionDetailVisualization>> Get(DimensionOptionDistinctRequest[] requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException("request");
            }

            if (requests.Length == 0)
            {
                return new List<DimensionDetailVisualization>();
            }

            // The first request sets the dimension for the whole batch. Every other item must
            // match it, because the lookup below filters by a single DimensionId.
            var dimId = requests[0].DimensionId;

            if (dimId <= 0)
            {
                throw new ArgumentOutOfRangeException("DimensionId");
            }

            foreach (var item in requests)
            {
                if (item.DimensionId != dimId)
                {
                    throw new WorkBookServerException("Cannot perform Dimension option batch request on seperate dimensions!");
                }
            }

            // These ids are passed as a filter. The result keeps whatever order the lookup
            // returns, and ids that don't match produce no entry, so the output can be shorter
            // than the input.
            var dimDetailIds = requests.Select(x => x.Id).ToList(); // Dimension Detail Ids

            // IgnoreCompanyId asks for options across all companies rather than only the caller's
            // current one.
            var options = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsFilterRequest()
            {
                DimensionId = dimId,
                IgnoreCompanyId = true,
                Ids = dimDetailIds
            }, "POST", null);

            var results = new List<DimensionDetailVisualization>();

            foreach (var item in options)
            {
                results.Add(new DimensionDetailVisualization()
                {
                    Id = item.Id,
                    Name = item.Name,
                    Active = item.Active ?? true,
                    DimensionNumber = dimId,
                });
            }

            return results;
        }

        /// <summary>
        /// Gets distinct dimension details based on the provided request
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The list of dimension setup details</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<List<DimensionDetailVisualization>> Get(DimensionOptionsDistinctRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            IEnumerable<DimensionOption> options = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest()
            {
                DimensionId = request.DimensionId,
                IgnoreCompanyId = true,
                Active = request.Active,
                DisableInactiveParenthesis = request.DisableInactiveParenthesis
            }, "GET", null);

            // The Id filter is applied in memory after all options of the dimension have been
            // fetched.
            if (request.Id != null)
            {
                options = options.Where(x => x.Id == request.Id.Value);
            }

            var results = new List<DimensionDetailVisualization>();

            foreach (var item in options)
            {
                results.Add(new DimensionDetailVisualization()
                {
                    Id = item.Id,
                    Name = item.Name,
                    Active = item.Active ?? true,
                    DimensionNumber = request.DimensionId,
                    SortIndex = item.SortIndex,
                    CompanyId = item.CompanyId
                });
            }

            return results;
        }

        /// <summary>
        /// Patches dimension setup detail
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The patched object if successfull</returns>
        [RequiredRole("2")]
        public async Task<DimensionDetail> Patch(SettingsDimensionDetailPatchRequest request)
        {
            // The settings access check comes first, so a denied caller never causes the patch
            // object to be built or read.
            await CheckAccessToSettings((int?)null, true);

            var po = await this
                .PatchObject<DimensionDetail>(_userSessionProvider, request.Patch, null);

            // The owning dimension of a detail must never change through a patch. Detail numbers
            // are unique only within one dimension, so moving a detail would bypass the duplicate
            // check below.
            if (po.GetChangedFields().Contains(nameof(DimensionDetail.DimensionNumber)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DimensionSettingsPatchDimensionNumberChanged), MessageEnum.DimensionSettingsPatchDimensionNumberChanged);
            }

            // The duplicate check runs only when the detail number changes. It looks for any other
            // detail in the same dimension that already uses the new number, and if one exists the
            // patch is refused.
            if (po.Changed(x => x.DimensionDetailNumber))
            {
                var duplicataDimBysortIndex = await ServiceStackHacks.ExistsAsync(Db, Db.From<DimensionDetail>().Where(x => x.DimensionNumber == po.Current.DimensionNumber && x.DimensionDetailNumber == po.Current.DimensionDetailNumber));
                if (duplicataDimBysortIndex)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DimensionSettingsPatchDublicatedSortIndex), MessageEnum.DimensionSettingsPatchDublicatedSortIndex);
                }
            }

            return await po.Execute(true);
        }

        /// <summary>
        /// Creates new dimension setup detail
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The newly created dimension setup detail</returns>
        [RequiredRole("2")]
        public async Task<DimensionDetail> Put(SettingsDimensionDetailPutRequest request)
        {
            await CheckAccessToSettings((int?)null, true);

            // Dimension numbers above 10 are refused before the procedure is called. Lower values,
            // including zero or negative ones, are passed on unchecked here.
            if (request.DimensionNumber > 10)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DimensionSettingsPutDimensionNumberTooLarge), MessageEnum.DimensionSettingsPutDimensionNumberTooLarge);
            }

            using (var sp = Db.SqlProc("DimensionDetailAdd", new
            {
                UserId = UserSession.UserId,
                request.DimensionNumber,
                request.Name
            }))
            {
                // The procedure returns the new detail id through this output parameter. It must
                // be added before execution, and its Value is read only after the call finishes.
                var Id = sp.AddParam("DimDtlId", direction: ParameterDirection.Output, dbType: DbType.Int32);
                await sp.ExecuteNonQueryAsync();

                // The row is read back by id, so the response holds values set by the procedure
                // and not only the name sent in the request.
                return await Db.SingleByIdAsync<DimensionDetail>(Convert.ToInt32(Id.Value));
            }
        }

        /// <summary>
        /// Get the dimension detail companies based on the provided request
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The matching dimension detail companies</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<List<DimensionDetailCompany>> Get(SettingsDimensionDetailCompaniesRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            var query = Db.From<DimensionDetailCompany>();

            query.Join<Company>((ddc, c) => ddc.CompanyId == c.Id);

            // The join and this filter restrict results to links to active companies. Links to
            // inactive companies never appear, even when they are asked for by Id.
            query.Where<Company>(x => x.Active == true);

            query.Where<DimensionDetailCompany>(x => x.DimensionNumber == request.DimensionNumber);

            if (request.Id.HasValue)
            {
                query.Where<DimensionDetailCompany>(x => x.DimensionDetailId == request.Id);
            }


            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Gets a dimension detail company based on the provided request
        /// </summary>
        /// <param name="request">The query paramkeys os the request</param>
        /// <returns>The matching dimension detail company</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<DimensionDetailCompany> Get(SettingsDimensionDetailCompanyRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            return await Db.SingleByIdAsync<DimensionDetailCompany>(request.Id);
        }

        /// <summary>
        /// Patches the provided company
        /// Only the enabled property can be changed
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>The patched company</returns>
        [RequiredRole("2")]
        public async Task<DimensionDetailCompany> Patch(SettingsDimensionDetailCompanyPatchRequest request)
        {
            var po = await this
                .PatchObject<DimensionDetailCompany>(_userSessionProvider, request.Patch, null);

            // Any changed field other than Enabled is refused, so a patch can't move a link to
            // another company or dimension.
            po.CheckForAllowedChanges(x => new
            {
                x.Enabled
            });

            // Access is checked against the original company of the link, read before the patch is
            // applied.
            await CheckAccessToSettings(po.Original.CompanyId, true);

            return await po.Execute(true);
        }

        /// <summary>
        /// Patches the provided companies
        /// Only the enabled property can be changed
        /// </summary>
        /// <param name="requests">The query parameters of the requests</param>
        /// <returns>The patched companies</returns>
        [RequiredRole("2")]
        public async Task<List<DimensionDetailCompany>> Patch(SettingsDimensionDetailCompanyPatchRequest[] requests)
        {
            var items = new List<DimensionDetailCompany>();

            // Patches run one after another, with no rollback across items. If a later item fails,
            // earlier items stay patched.
            foreach (var item in requests)
            {
                items.Add(await Patch(item));
            }

            return items;
        }

        /// <summary>
        /// Selects or deselects all companies
        /// </summary>
        /// <param name="request">The query parameters of the request</param>
        /// <returns>True if successfull</returns>
        [RequiredRole("2")]
        public async Task<bool> Post(SettingsDimensionDetailCompanySelectAllRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            // This reuses the companies query, so only links to active companies are affected.
            // Links to inactive companies keep their current Enabled value.
            var comps = await Get(new SettingsDimensionDetailCompaniesRequest() { Id = request.Id, DimensionNumber = request.DimensionNumber });

            // Only rows whose Enabled differs from the target need patching; x.Enabled ==
            // !SelectAll keeps them. For SelectAll = true, only rows with Enabled == false are
            // taken, and rows already true are skipped.
            var CompsWithoutEnable = comps.Where(x => x.Enabled == !request.SelectAll).ToList();

            // Access is checked once for every affected company before any row is changed, so a
            // denied company stops the whole batch with nothing written. An empty set reaches this
            // check too.
            await CheckAccessToSettings(CompsWithoutEnable.Select(x => x.CompanyId).ToWBHashSet(), true);

            foreach (var item in CompsWithoutEnable)
            {
                // The patch is built as field-name to string pairs, the same shape a client patch
                // request has. Id picks the row, and Enabled carries the bool as its string form.
                var deso = new Dictionary<string, string>();

                deso.Add(nameof(item.Id), item.Id.ToString());

                deso.Add(nameof(item.Enabled), request.SelectAll.ToString());

                var po = await this.PatchObject<DimensionDetailCompany>(_userSessionProvider, deso, null);

                // The patch is executed only if the dictionary actually changed a field, so rows
                // that match already cause no write.
                if (po.GetChangedFields().Count > 0)
                    await po.Execute(false);
            }

            return true;
        }
    }
}
