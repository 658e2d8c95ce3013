/*
 * Serves gender terms and their translations through a logic object built once in the constructor,
 * and all of its endpoints require an authenticated user. Each read and write only checks that its
 * request is not null and then passes the request's values to that logic object. The single-id
 * read goes through the batch read. Translation reads and every write also require role "2".
 */
using ServiceStack;

using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

// using WorkBook.Shared.Logging; (namespace held by no part)
// using WorkBook.Shared.Communication; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.Requests.Resources;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.Shared.Communication; (namespace held by no part)

using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.Resources.BusinessModel;

using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Utility.Abstractions;
#pragma warning disable CS1591

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    public class GenderTermService : WorkBookService
    {
        private readonly IGenderTermLogic _genderTermLogic;

        /// <summary>
        /// The logic object is built over a gender-term context on the same connector. The explicit
        /// cast makes construction throw InvalidCastException if the session provider does not
        /// implement the async interface.
        /// </summary>
        public GenderTermService()
        {
            var genderTermDbContext = new GenderTermDbContext(_dbConnector);
            _genderTermLogic = new GenderTermLogic(genderTermDbContext, _messageProvider, (IUserSessionProviderAsync)_userSessionProvider, _dbConnector);
        }

        public async Task<GenderTerm> Get(GenderTermRequest request)
        {
            // The request is wrapped in a one-element array so the batch path does the work.
            // FirstOrDefault gives null when the logic returns no term for the id.
            return (await Get(new[] { request })).FirstOrDefault();
        }

        public async Task<IEnumerable<GenderTerm>> Get(GenderTermRequest[] requests)
        {
            if (requests == null) throw new ArgumentNullException(nameof(requests));

            // The ids reach the logic as a deferred Select over the requests, so they are read
            // only when the logic enumerates them.
            return await _genderTermLogic.GetGenderTerms(requests.Select(x => x.Id));
        }

        public async Task<IEnumerable<GenderTerm>> Get(GenderTermsRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The request carries nothing that is used, so every term is returned whatever it
            // holds.
            return await _genderTermLogic.GetAllGenderTerms();
        }

        [RequiredRole("2")]
        public async Task<IEnumerable<GenderTermTranslation>> Get(GenderTermsTranslationsRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            return await _genderTermLogic.GetAllGenderTermTranslations();
        }

        [RequiredRole("2")]
        public async Task<GenderTerm> Put(GenderTermInsertRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // Only the request's Title is passed, and the returned term is whatever the logic
            // creates.
            return await _genderTermLogic.AddGenderTerm(request.Title);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(GenderTermDeleteRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            // The bool result comes straight from the logic's removal.
            return await _genderTermLogic.RemoveGenderTerm(request.Id);
        }

        [RequiredRole("2")]
        public async Task<GenderTermTranslation> Post(GenderTermUpdateRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // This endpoint updates a translation, not the term itself. The Id, LCID and Title
            // together say which translation changes and what its new text is.
            return await _genderTermLogic.UpdateGenderTermTranslation(request.Id, request.LCID, request.Title);
        }
    }
}
