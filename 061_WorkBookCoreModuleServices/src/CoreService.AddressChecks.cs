/*
 * Reconciles the geographic parts of an address for the CoreService: it checks that a state and
 * county really sit under the given country, and re-derives country, state, county and city when a
 * postcode changes. The validation handler only nulls out ids that fail their parent checks. The
 * address-change handler first resolves a country from its code, then lets a matching postcode
 * override the ids, setting CountryChanged and StateIdChanged on the request. Those flags then
 * drive later existence checks that drop a state or county no longer consistent with the final
 * country. Custom codes are fetched through a built SQL expression, and visualizations are fetched
 * through the array-taking Get overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using Microsoft.Data.SqlClient;
using System.Threading.Tasks;
using ARSoft.Tools.Net;
using ARSoft.Tools.Net.Dns;
using System.Net.Mail;
using WorkBook.Core.Logic;
// using WorkBook.Core.Logic.Private; (namespace held by no part)
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.SqlServer; (namespace held by no part)
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Auth; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
// using WorkBook.Shared.ServiceModel.DTO.Core.Enums; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Lists; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Notifications; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.Constants.Config; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.Config; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.License.Shared;

#nullable enable

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        /// <summary>
        /// Returns (country, state, county), with any id nulled when it does not exist under its
        /// parent. For example, country 1 with state 5, where state 5 belongs to another country,
        /// gives (1, null, null), and no county query runs.
        /// </summary>
        public async Task<Tuple<int?, int?, int?>> Get(CountryValidationCheckRequest request)
        {
            var countryId = request.Id;
            var stateId = request.StateId;
            var countyId = request.CountyId;

            if (countryId.HasValue)
            {
                if (stateId.HasValue)
                {
                    var query = Db.From<StateDTO>().Where(x => x.CountryId == countryId && x.Id == stateId);
                    var exists = await Db.ExistsAsync(query);
                    if (!exists)
                    {
                        // The county is dropped along with an invalid state, so the county check
                        // below is skipped.
                        stateId = null;
                        countyId = null;
                    }
                }
                if (countyId.HasValue)
                {
                    if (stateId.HasValue)
                    {
                        var query = Db.From<CountyDTO>().Where(x => x.CountryId == countryId && x.CountryStateId == stateId && x.Id == countyId);
                        var exists = await Db.ExistsAsync(query);
                        if (!exists)
                        {
                            countyId = null;
                        }
                    }
                    else
                    {
                        // With no state, the county only has to belong to the country.
                        var query = Db.From<CountyDTO>().Where(x => x.CountryId == countryId && x.Id == countyId);
                        var exists = await Db.ExistsAsync(query);
                        if (!exists)
                        {
                            countyId = null;
                        }
                    }
                }
            }
            else
            {
                // Without a country nothing below it can be checked, so both lower levels are
                // cleared.
                stateId = null;
                countyId = null;
            }

            return new Tuple<int?, int?, int?>(countryId, stateId, countyId);
        }
        /// <summary>
        /// Returns (country, city, state, county) and also sets CountryChanged and StateIdChanged
        /// on the request as a side effect; those flags decide which consistency checks run at the
        /// end.
        /// </summary>
        public async Task<Tuple<int?, string?, int?, int?>> Get(HandleAddressChangesRequest request)
        {
            var countryId = request.CountryId;
            var stateId = request.StateId;
            var countyId = request.CountyId;
            var countryCode = request.CountryCode;
            var postCodeNumber = request.PostCode;
            var city = request.City;

            CountryDTO? country = null;
            // The country code is used only when no id was given; an unknown code leaves countryId
            // null.
            if (!countryId.HasValue && !string.IsNullOrEmpty(countryCode))
            {
                country = await Db.SingleAsync<CountryDTO>(Db.From<CountryDTO>().Where(x => x.CountryCode == countryCode));
                if (country != null)
                {
                    countryId = country.Id;
                }
            }

            if (request.PostCodeChanged)
            {
                var query = Db.From<PostCode>()
                    .Where(x => x.PostalCode == postCodeNumber);

                // When a country is known, the postcode search is limited to it. With a code
                // present, the country is reloaded by id and its stored code is used rather than
                // the request's; otherwise the search joins on CountryDTO by id.
                if (countryId.HasValue)
                {
                    if (!string.IsNullOrEmpty(countryCode))
                    {
                        country = await Db.SingleByIdAsync<CountryDTO>(countryId);
                        if (country != null)
                        {
                            query.Where(x => x.CountryCode == country!.CountryCode);
                        }
                    }
                    else
                    {
                        query
                            .Join<CountryDTO>((x, y) => x.CountryCode == y.CountryCode)
                            .Where<CountryDTO>(x => x.Id == countryId);
                    }
                }

                // With no country known, the postcode is matched by number alone across all
                // countries.
                var postCode = await Db.SingleAsync(query);

                if (postCode != null)
                {
                    country = await Db.SingleAsync<CountryDTO>(x => x.CountryCode == postCode!.CountryCode);
                    if (country != null)
                    {
                        if (countryId != country.Id)
                        {
                            countryId = country.Id;
                            // Flagging the change makes the block after the postcode lookup
                            // recheck the state and county against the new country.
                            request.CountryChanged = true;
                        }
                        var state = await Db.SingleAsync<StateDTO>(x => x.StateCode == postCode!.StateCode && x.CountryId == country!.Id);
                        if (state != null)
                        {

                            if (stateId != state!.Id)
                            {
                                stateId = state.Id;
                                request.StateIdChanged = true;
                            }

                            var county = await Db.SingleAsync<CountyDTO>(x => x.CountyCode == postCode!.CountyCode && x.CountryStateId == state.Id);
                            if (county != null)
                            {
                                // A matched county replaces the id without setting a flag; when no
                                // county matches, the request's countyId is kept and is only
                                // rechecked if a change flag is set.
                                countyId = county!.Id;
                            }
                        }
                    }
                    // The postcode's city is applied even when its country code matched no
                    // CountryDTO.
                    if (!string.IsNullOrEmpty(postCode!.City))
                    {
                        city = postCode!.City;
                    }
                }
            }

            if (request.CountryChanged)
            {
                var exists = Db.From<CountryDTO>();
                // This one expression is reused: the county join and filter added further down
                // stack onto the state join and filter, so the second existence check needs both
                // to match.
                exists.Join<StateDTO>((x, y) => x.Id == y.CountryId);
                exists.Where<CountryDTO, StateDTO>((x, y) => y.Id == stateId && x.Id == countryId);
                if (!await Db.ExistsAsync(exists))
                {
                    stateId = null;
                    // Setting this flag forces the state block below to run as well, so the county
                    // is rechecked against the cleared state.
                    request.StateIdChanged = true;
                }

                exists.Join<CountyDTO>((x, y) => x.Id == y.CountryId);
                exists.Where<CountryDTO, CountyDTO>((x, y) => y.Id == countyId && y.CountryStateId == stateId);

                if (!await Db.ExistsAsync(exists))
                {
                    countyId = null;
                }
            }
            // This runs after the country block, so it sees any stateId cleared there.
            if (request.StateIdChanged)
            {
                var exists = Db.From<CountryDTO>();
                exists.Join<CountyDTO>((x, y) => x.Id == y.CountryId);
                exists.Where<CountryDTO, CountyDTO>((x, y) => y.Id == countyId && y.CountryStateId == stateId && x.Id == countryId);

                if (!await Db.ExistsAsync(exists))
                {
                    countyId = null;
                }
            }

            return new Tuple<int?, string?, int?, int?>(countryId, city, stateId, countyId);
        }

        /// <summary>
        /// The filtering comes from GetCustomCodeSqlExpression; WBSelectAsync runs the resulting
        /// query.
        /// </summary>
        public async Task<List<CustomCode>> Get(CustomCodesRequest request)
        {
            var query = await GetCustomCodeSqlExpression(request);
            var customCode = await Db.WBSelectAsync(query);
            return customCode;
        }

        public async Task<List<CustomCodeVisualization>> Get(CustomCodesVisualizationRequest request)
        {
            // Wraps the single request in an array and passes it to the overload that takes
            // several requests.
            var customCode = await Get(new[] { request });
            return customCode;
        }
    }
}
