/*
 * Declares async data access for gender terms and their per-language translations: loading default
 * and translated terms, existence and in-use checks, and create, update and delete for both. A
 * translation is addressed by a term id together with an LCID.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Resources.DataAccess
{
    public interface IGenderTermDbContext
    {
        Task<IEnumerable<GenderTerm>> LoadDefaultGenderTerms(IEnumerable<int> termIds);

        Task<IEnumerable<GenderTerm>> LoadAllDefaultGenderTerms();

        Task<IEnumerable<GenderTermTranslation>> LoadTranslatedGenderTerms(IEnumerable<int> termIds, int LCID);

        /// <summary>
        /// The LCID defaults to null, so a caller can load translations without naming a language.
        /// </summary>
        Task<IEnumerable<GenderTermTranslation>> LoadAllTranslatedGenderTerms(int? LCID = null);

        Task<bool> GenderTermInUse(int id);

        Task<bool> RemoveGenderTermBeingUsed(int id);

        Task<bool> GenderTermExists(int genderTermId);

        Task<GenderTerm> CreateGenderTerm(string title);

        Task<GenderTerm> UpdateGenderTerm(int id, string newTitle);

        Task<bool> DeleteGenderTerm(int id);

        Task<bool> LanguageExists(int LCID);

        Task<bool> GenderTermTranslationExists(int genderTermId, int LCID);

        Task<GenderTermTranslation> CreateGenderTermTranslation(int genderTermId, int LCID, string title);

        Task<GenderTermTranslation> UpdateGenderTermTranslation(int genderTermId, int LCID, string newTitle);

        /// <summary>
        /// The LCID is optional here too, so a caller can delete by term id alone.
        /// </summary>
        Task<bool> DeleteGenderTermTranslation(int genderTermId, int? LCID = null);

    }
}
