/*
 * Declares async gender term lookups by id or in full, creation from a title, removal with a bool
 * result, and translation title updates keyed by a nullable locale id.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Resources.Logic;

public interface IGenderTermLogic
{
    Task<IEnumerable<GenderTerm>> GetGenderTerms(IEnumerable<int> termIds);
    Task<IEnumerable<GenderTerm>> GetAllGenderTerms();
    Task<IEnumerable<GenderTermTranslation>> GetAllGenderTermTranslations();
    Task<GenderTerm> AddGenderTerm(string title);
    Task<bool> RemoveGenderTerm(int id);
    Task<GenderTermTranslation> UpdateGenderTermTranslation(int genderTermId, int? LCID, string newTitle);
}
