/*
 * Resolves and validates address parts (country, state, county, postcode) against the database
 * through the service's Db connection. CountryValidationCheck takes ids and clears any id that
 * does not belong to its parent, then returns the corrected triple. HandleAddressChanges maps a
 * country code to an id and then tries, in order, a postcode match, a state-code match, a
 * county-code match and a name match. It returns the first hit as (stateId, stateName, countyId,
 * postCodeId). Both methods only read tables, but HandleAddressChanges writes CountryId, PostCode
 * and StateName back onto the caller's request.
 */
using ARSoft.Tools.Net;
using ARSoft.Tools.Net.Dns;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Common;
using WorkBook.Shared.DataAccess.Interfaces;
using WorkBook.Shared.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repositories;
using WorkBook.Shared.Media;
using WorkBook.Shared.Media.Enums;
using WorkBook.Shared.Media.Models;
using WorkBook.Shared.Media.Utilities;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Hierarchy;
using WorkBook.Shared.ServiceModel.DTO.Hierarchies;
using WorkBook.Shared.ServiceModel.DTO.Notes;
using WorkBook.Shared.ServiceModel.DTO.Shortcuts;
using WorkBook.Shared.ServiceModel.DTO.Users;
using WorkBook.Shared.ServiceModel.DTO.WorkItems;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Enums.Core;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.FilterToDoRequestObjects;
using WorkBook.Shared.ServiceModel.Requests.Core.FilterToDoRequestObjects.StaffMember;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Core.ListViewsObjects;
using WorkBook.Shared.ServiceModel.Responses.Projects;
using WorkBook.Shared.ServiceModel.Services;
using WorkBook.Shared.Settings;
using WorkBook.Shared.Settings.Types;
using static WorkBook.Shared.ServiceModel.Responses.Core.SubscriptionTierDecisionResponse;
using static WorkBook.Utility.Abstractions.WBLogger;
using static WorkBook.Utility.Abstractions.RestEngineWrapper;
using Action = System.Action;
using AgingReport = WorkBook.Shared.ServiceModel.Responses.Core.AgingReport;
using DateTime = System.DateTime;
using File = System.IO.File;
using WebResponse = ServiceStack.WebResponse;
using WorkBook.Shared.DataAccess.Exceptions;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        /// <summary>
        /// Returns (country, state, county) with each mismatched id set to null. Example: country
        /// 1, state 5 that belongs to country 2, county 9 gives (1, null, null).
        /// </summary>
        public async Task<Tuple<int? /*CountryId*/, int? /*StateId*/, int? /*countyId*/>> CountryValidationCheck(CountryValidationCheckRequest request)
        {
            int? countryId = request.Id, stateId = request.StateId, countyId = request.CountyId;

            if (countryId.HasValue)
            {
                if (stateId.HasValue)
                {
                    //validate is this state belong to the given country
                    var stateQuery = Db.From<StateDTO>();
                    // A state only passes when its own row names this country.
                    stateQuery.Where(x => x.CountryId == countryId && x.Id == stateId);

                    // When the state is rejected, the county is dropped with it, so the county
                    // check below is skipped.
                    if (!await ServiceStackHacks.ExistsAsync(Db, stateQuery))
                    {
                        //states wont match for the selected country id
                        stateId = countyId = null;
                    }
                }

                // countyId may already be null here because the state check above cleared it.
                if (countyId.HasValue)
                {
                    //Need another level of check
                    if (stateId.HasValue)
                    {
                        //validate is given county belong to given state and the selected country
                        var countyQuery = Db.From<CountyDTO>();
                        // All three levels must match in a single county row.
                        countyQuery.Where(x => x.CountryId == countryId && x.CountryStateId == stateId && x.Id == countyId);

                        if (!await ServiceStackHacks.ExistsAsync(Db, countyQuery))
                            countyId = null;//search not found
                    }
                    else
                    {
                        //only need to check whether county belong to the selected country
                        var countyQuery = Db.From<CountyDTO>();
                        // This branch runs only when no state was supplied at all, because a
                        // rejected state also clears the county.
                        countyQuery.Where(x => x.CountryId == countryId && x.Id == countyId);

                        if (!await ServiceStackHacks.ExistsAsync(Db, countyQuery))
                            countyId = null;//search not found
                    }
                }
            }
            else
            {
                // Without a country nothing is checked, and any state or county given is
                // discarded.
                return new Tuple<int?, int?, int?>(null, null, null);
            }

            return new Tuple<int?, int?, int?>(countryId, stateId, countyId);
        }

        /// <summary>
        /// Tuple order is (stateId, stateName, countyId, postCodeId); null is returned only when no
        /// lookup below returns.
        /// </summary>
        public async Task<Tuple<int?, string, int?, int?>> HandleAddressChanges(HandleAddressChangesRequest request)
        {
            if (request.CountryCode != null)
            {
                // If no country has this code, request.CountryId keeps whatever the caller passed.
                var country = await Db.SingleAsync<CountryDTO>(x => x.CountryCode == request.CountryCode);//same country
                if (country != null)
                    request.CountryId = country.Id;
            }

            if (request.PostCode != null)
            {
                var postCodeQuery = Db.From<PostCode>();
                postCodeQuery.Where(x => x.PostCodeValue == request.PostCode);

                // Repeated Where calls on the same query are combined with AND, so each known
                // field narrows the match.
                if (request.CountryId != null)
                    postCodeQuery.Where(x => x.CountryId == request.CountryId);

                var postcode = await Db.SingleAsync(postCodeQuery);

                // A postcode match wins outright and supplies the state and county stored on the
                // postcode row.
                if (postcode != null)
                    return new Tuple<int?, string, int?, int?>(postcode.StateId, postcode.StateName, postcode.CountyId, postcode.Id);
            }

            //search only with state code
            if (request.StateCode != null)
            {
                var stateQuery = Db.From<StateDTO>();
                stateQuery.Where(x => x.StateCode == request.StateCode);

                if (request.CountryId != null)
                    stateQuery.Where(x => x.CountryId == request.CountryId);

                var state = await Db.SingleAsync(stateQuery);

                // A state-code match carries no county or postcode, so those slots are null.
                if (state != null)
                    return new Tuple<int?, string, int?, int?>(state.Id, state.Name, null, null);
            }

            //search with county code
            if (request.CountyCode != null)
            {
                var countyQuery = Db.From<CountyDTO>();
                countyQuery.Where(x => x.CountyCode == request.CountyCode);

                if (request.CountryId != null)
                    countyQuery.Where(x => x.CountryId == request.CountryId);

                var county = await Db.SingleAsync(countyQuery);

                if (county != null)
                {
                    // The request is changed in place, so the caller sees PostCode as null after a
                    // county-code match.
                    request.PostCode = null; //clear postcode

                    // A county with no state looks up id 0. If no state row is found, StateName
                    // keeps the value sent in the request.
                    var state = await Db.SingleByIdAsync<StateDTO>(county.CountryStateId ?? 0);
                    if (state != null)
                        request.StateName = state.Name;

                    // Example: a county with id 12 under state 4 named "North" returns (4,
                    // "North", 12, null).
                    return new Tuple<int?, string, int?, int?>(county.CountryStateId, request.StateName, county.Id, null);
                }
            }

            // Last fallback, reached only when the earlier lookups returned nothing; it resolves
            // state and county independently by name.
            if (request.StateName != null || request.CountyName != null)
            {
                int? stateId = null, countyId = null, postCodeId = null;
                string stateName = request.StateName;

                //resolve state
                var stateQuery = Db.From<StateDTO>();

                // IsEmpty treats null and empty alike, so an empty name falls back to matching by
                // state code.
                if (!request.StateName.IsEmpty())
                {
                    stateQuery.Where(x => x.Name == request.StateName);
                }
                else
                {
                    stateQuery.Where(x => x.StateCode == request.StateCode);
                }

                if (request.CountryId != null)
                    stateQuery.Where(x => x.CountryId == request.CountryId);

                var state = await Db.SingleAsync(stateQuery);
                if (state != null)
                {
                    stateId = state.Id;
                    // The name stored on the database row replaces the caller's spelling.
                    stateName = state.Name;
                }

                //resolve county
                var countyQuery = Db.From<CountyDTO>();

                // Same fallback for the county: match by name if one is given, otherwise by county
                // code.
                if (!request.CountyName.IsEmpty())
                {
                    countyQuery.Where(x => x.Name == request.CountyName);
                }
                else
                {
                    countyQuery.Where(x => x.CountyCode == request.CountyCode);
                }

                if (request.CountryId != null)
                    countyQuery.Where(x => x.CountryId == request.CountryId);

                var county = await Db.SingleAsync(countyQuery);
                if (county != null)
                {
                    countyId = county.Id;
                }

                // A postcode is searched only when a state or county resolved. With no PostCode
                // given, the first postcode row inside that state or county is taken.
                if (stateId != null || countyId != null)
                {
                    var postCodeQuery = Db.From<PostCode>();

                    if (request.PostCode != null)
                        postCodeQuery.Where(x => x.PostCodeValue == request.PostCode);

                    if (request.CountryId != null)
                        postCodeQuery.Where(x => x.CountryId == request.CountryId);

                    if (stateId != null)
                        postCodeQuery.Where(x => x.StateId == stateId);

                    if (countyId != null)
                        postCodeQuery.Where(x => x.CountyId == countyId);

                    var postCode = await Db.SingleAsync(postCodeQuery);

                    if (postCode != null)
                    {
                        // When a postcode is found, the request's PostCode is cleared and the
                        // matched row's id is returned instead.
                        request.PostCode = null;
                        postCodeId = postCode.Id;
                    }
                }

                // Any slot can be null. stateName stays the request's value when no state row
                // matched.
                return new Tuple<int?, string, int?, int?>(stateId, stateName, countyId, postCodeId);
            }

            // Reached when every code lookup missed and neither StateName nor CountyName was
            // given.
            return null;
        }
    }
}
