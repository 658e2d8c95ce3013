/*
 * Fills in the country, city, state and county of an address by looking up its postcode, then
 * clears any state or county id that no longer belongs to the chosen country or state. The
 * request's CountryChanged and StateIdChanged flags are both read and set here. A change found
 * from the postcode therefore makes the later consistency checks run. The result tuple holds
 * country id, city, state id and county id, in that order.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Request.Core;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
    /// <summary>
    /// Returns (countryId, city, stateId, countyId). Each value comes from the request and passes
    /// through unchanged unless a lookup replaces it or a check clears it.
    /// </summary>
    private async Task<Tuple<int?, string, int?, int?>> ResolvePostcodeAsync(ResolvePostcodeRequest request)
    {
        CountryDTO? country = null;

        int? countyId = request.CountyId;
        int? stateId = request.StateId;
        int? countryId = request.CountryId;
        string city = request.City;

        // An explicit CountryId wins. The country code is used to find an id only when no id was
        // given, and an unknown code leaves countryId null.
        if (request.CountryId is null && !string.IsNullOrEmpty(request.CountryCode))
        {
            country = await Db.SingleAsync<CountryDTO>(x => x.CountryCode == request.CountryCode).ConfigureAwait(false);

            if (country is not null)
            {
                countryId = country.Id;
            }
        }

        if (request.PostCodeChanged)
        {
            var sqlExpression = Db.From<PostCode>();

            sqlExpression.Where(x => x.PostalCode == request.PostCode);

            // When a country is known, the postcode search is narrowed to it. It filters either by
            // the country's code or by joining the country table on code and filtering by id.
            if (countryId.HasValue)
            {
                if (!string.IsNullOrEmpty(request.CountryCode))
                {
                    country = await Db.SingleByIdAsync<CountryDTO>(countryId).ConfigureAwait(false);

                    if (country is not null)
                    {
                        sqlExpression.Where(x => x.CountryCode == country.CountryCode);
                    }
                }
                else
                {
                    sqlExpression.Join<CountryDTO>((x, y) => x.CountryCode == y.CountryCode);

                    sqlExpression.Where<CountryDTO>(y => y.Id == countryId);
                }
            }

            // SingleAsync returns null when no postcode row matches, and then every field keeps
            // its incoming value.
            var postCode = await Db.SingleAsync(sqlExpression).ConfigureAwait(false);

            if (postCode is not null)
            {
                country = await Db.SingleAsync<CountryDTO>(x => x.CountryCode == postCode.CountryCode).ConfigureAwait(false);

                if (country is not null)
                {
                    // The postcode's country overrides the requested one and raises
                    // CountryChanged, so the checks below run.
                    if (countryId != country.Id)
                    {
                        countryId = country.Id;

                        request.CountryChanged = true;
                    }

                    var state = await Db.SingleAsync<StateDTO>(x => x.StateCode == postCode.StateCode && x.CountryId == country.Id).ConfigureAwait(false);

                    if (state is not null)
                    {
                        if (stateId != state.Id)
                        {
                            stateId = state.Id;

                            request.StateIdChanged = true;
                        }

                        // The county is matched by its code within the found state. If none
                        // matches, the incoming county id is kept, and it is checked later only if
                        // a change flag is set.
                        var county = await Db.SingleAsync<CountyDTO>(x => x.CountyCode == postCode.CountyCode && x.CountryStateId == state.Id).ConfigureAwait(false);

                        if (county is not null)
                        {
                            countyId = county.Id;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(postCode.City))
                {
                    city = postCode.City;
                }
            }
        }

        if (request.CountryChanged)
        {
            var exists = Db.From<CountryDTO>();

            exists.Join<StateDTO>((x, y) => x.Id == y.CountryId);

            exists.Where<CountryDTO, StateDTO>((x, y) => y.Id == stateId && x.Id == countryId);

            // Checks that stateId belongs to countryId. If it does not, the state is cleared and
            // StateIdChanged is set, which also makes the county check below run.
            var validState = await ServiceStackHacks.ExistsAsync(Db, exists).ConfigureAwait(false);

            if (!validState)
            {
                stateId = default;

                request.StateIdChanged = true;
            }

            // This extends the same query rather than starting a new one, so the county check
            // still requires the state to belong to the country.
            exists.Join<CountyDTO>((x, y) => x.Id == y.CountryId);

            exists.Where<CountryDTO, CountyDTO>((x, y) => y.Id == countyId && y.CountryStateId == stateId);

            var validCounty = await ServiceStackHacks.ExistsAsync(Db, exists).ConfigureAwait(false);

            if (!validCounty)
            {
                countyId = default;
            }
        }

        // This also runs when the postcode changed the state but not the country. The county is
        // kept only if it belongs to both the state and the country.
        if (request.StateIdChanged)
        {
            var exists = Db.From<CountryDTO>();

            exists.Join<CountyDTO>((x, y) => x.Id == y.CountryId);

            exists.Where<CountryDTO, CountyDTO>((x, y) => y.Id == countyId && y.CountryStateId == stateId && x.Id == countryId);

            var validCounty = await ServiceStackHacks.ExistsAsync(Db, exists).ConfigureAwait(false);

            if (!validCounty)
            {
                countyId = default;
            }
        }

        return new(countryId, city, stateId, countyId);
    }
}
