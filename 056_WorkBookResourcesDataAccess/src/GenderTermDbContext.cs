/*
 * Reads and writes gender terms, their per-language translations and the resources that point at
 * them. Every method builds an OrmLite query on the connection from the injected IDbConnector and
 * runs it asynchronously, and the connector is the only state the class keeps. Resource.Sex holds
 * a gender term id, and GenderTermInUse and RemoveGenderTermBeingUsed match rows on it. No method
 * here runs the in-use check, the clearing or the delete together, so their order is up to the
 * caller.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Resources.DataAccess
{
    public class GenderTermDbContext(IDbConnector dbConnector) : IGenderTermDbContext
    {
        private readonly IDbConnector _dbConnector = dbConnector;

        public async Task<IEnumerable<GenderTerm>> LoadDefaultGenderTerms(IEnumerable<int> termIds)
        {
            // A null id list throws, while an empty one returns an empty result without querying,
            // so the IN-style filter below is only ever built with at least one id.
            if (termIds == null)
            {
                throw new ArgumentNullException(nameof(termIds));
            }

            if (!termIds.Any())
            {
                return [];
            }

            var query = _dbConnector.Db.From<GenderTerm>()
                        .WBIn(term => term.Id, termIds);

            // Ids that match no row add nothing, so the result can be shorter than termIds.
            return await _dbConnector.Db.SelectAsync(query);
        }

        /// <summary>
        /// No filter is applied, so every stored gender term is loaded.
        /// </summary>
        public async Task<IEnumerable<GenderTerm>> LoadAllDefaultGenderTerms()
        {
            var query = _dbConnector.Db.From<GenderTerm>();

            return await _dbConnector.Db.SelectAsync(query);
        }

        public async Task<IEnumerable<GenderTermTranslation>> LoadTranslatedGenderTerms(IEnumerable<int> termIds, int LCID)
        {
            if (termIds == null)
            {
                throw new ArgumentNullException(nameof(termIds));
            }

            // Like LoadDefaultGenderTerms, an empty id list returns at once and a null one throws.
            if (!termIds.Any())
            {
                return [];
            }

            var query = _dbConnector.Db.From<GenderTermTranslation>()
                        .WBIn(translation => translation.GenderTermId, termIds);

            // Only translations in the one language LCID are kept, e.g. ids {1, 2} with LCID 1030
            // give at most one row per term for that language.
            query.Where(translation => translation.LCID == LCID);

            return await _dbConnector.Db.SelectAsync(query);
        }

        public async Task<IEnumerable<GenderTermTranslation>> LoadAllTranslatedGenderTerms(int? LCID)
        {
            var query = _dbConnector.Db.From<GenderTermTranslation>();

            // A null LCID loads translations in all languages, and a value limits them to that one
            // language.
            if (LCID.HasValue)
            {
                query.Where(x => x.LCID == LCID);
            }

            return await _dbConnector.Db.SelectAsync(query);
        }

        public async Task<bool> GenderTermInUse(int id)
        {
            var query = _dbConnector.Db.From<Resource>();

            // A term counts as in use as soon as one Resource row has Sex equal to id.
            query.Where(x => x.Sex == id);

            return await _dbConnector.Db.ExistsAsync(query);
        }
        public async Task<bool> RemoveGenderTermBeingUsed(int id)
        {
            var query = _dbConnector.Db.From<Resource>();

            query.Where(x => x.Sex == id);

            // The cast to int? gives the anonymous member a type, because a bare null cannot set
            // an anonymous property. Every resource with that Sex is cleared.
            await _dbConnector.Db.ParameterizeUpdateAsync<Resource>(new { Sex = (int?)null }, query);

            // True is returned whatever the number of cleared rows, zero included.
            return true;
        }

        public async Task<bool> GenderTermExists(int id)
        {
            var query = _dbConnector.Db.From<GenderTerm>();

            query.Where(x => x.Id == id);

            return await _dbConnector.Db.ExistsAsync(query);
        }

        public async Task<GenderTerm> CreateGenderTerm(string title)
        {
            var newGenderTerm = new GenderTerm { Title = title };

            // selectIdentity: true returns the generated key, which is written back so the caller
            // gets the new Id.
            var result = (int)await _dbConnector.Db.ParameterizeInsertAsync(newGenderTerm, selectIdentity: true);

            newGenderTerm.Id = result;

            return newGenderTerm;
        }

        public async Task<GenderTerm> UpdateGenderTerm(int id, string newTitle)
        {
            var query = _dbConnector.Db.From<GenderTerm>();

            query.Where(x => x.Id == id);

            await _dbConnector.Db.ParameterizeUpdateAsync<GenderTerm>(new { Title = newTitle }, query);

            // Built from the arguments rather than read back, so it is returned even when no row
            // has this id.
            return new GenderTerm { Id = id, Title = newTitle };
        }

        public async Task<bool> DeleteGenderTerm(int id)
        {
            var rowsAffected = await _dbConnector.Db.DeleteByIdAsync<GenderTerm>(id);

            // False means no row with that id was deleted.
            return rowsAffected >= 1;
        }

        public async Task<bool> LanguageExists(int LCID)
        {
            // The language's Id column is matched against LCID, so a language is looked up by its
            // LCID.
            var query = _dbConnector.Db.From<WorkBook.Shared.ServiceModel.DTO.Core.LanguageDTO>()
                        .Where(x => x.Id == LCID);

            return await _dbConnector.Db.ExistsAsync(query);
        }

        public async Task<bool> GenderTermTranslationExists(int genderTermId, int LCID)
        {
            var query = _dbConnector.Db.From<GenderTermTranslation>()
                        .Where(x => x.GenderTermId == genderTermId && x.LCID == LCID);

            return await _dbConnector.Db.ExistsAsync(query);
        }

        public async Task<GenderTermTranslation> CreateGenderTermTranslation(int genderTermId, int LCID, string title)
        {
            var newGenderTerm = new GenderTermTranslation
            {
                GenderTermId = genderTermId,
                Title = title,
                LCID = LCID
            };

            // No identity is selected. The translation is identified by genderTermId and LCID, and
            // the object is returned as built.
            await _dbConnector.Db.ParameterizeInsertAsync(newGenderTerm);

            return newGenderTerm;
        }

        public async Task<GenderTermTranslation> UpdateGenderTermTranslation(int genderTermId, int LCID, string newTitle)
        {
            var query = _dbConnector.Db.From<GenderTermTranslation>()
                        .Where(x => x.GenderTermId == genderTermId && x.LCID == LCID);

            await _dbConnector.Db.ParameterizeUpdateAsync<GenderTermTranslation>(new { Title = newTitle }, query);

            // Built from the arguments, and returned even when no translation for this term and
            // language was updated.
            return new GenderTermTranslation { GenderTermId = genderTermId, Title = newTitle, LCID = LCID };
        }

        public async Task<bool> DeleteGenderTermTranslation(int genderTermId, int? LCID)
        {
            var query = _dbConnector.Db.From<GenderTermTranslation>();

            // With an LCID only that language's translation is removed, and without one every
            // translation of the term is removed.
            if (LCID.HasValue)
            {
                query.Where(x => x.GenderTermId == genderTermId && x.LCID == LCID);
            }
            else
            {
                query.Where(x => x.GenderTermId == genderTermId);
            }

            var rowsAffected = await _dbConnector.Db.ParameterizeDeleteAsync(query);

            // True when at least one translation row was deleted.
            return rowsAffected >= 1;
        }
    }
}
