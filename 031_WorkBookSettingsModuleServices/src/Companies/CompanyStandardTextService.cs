/*
 * Serves company standard document texts over ServiceStack. Two list reads join CompanyText rows
 * to activated languages and to enum entries under the standard document texts header, optionally
 * narrowed to one company and one language. Two single reads fetch a row either by the session's
 * company, language and text or by id. Delete and patch check settings access for the row's
 * company before changing it, and patch returns the row by re-reading it through the by-id read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.RestEngine.Shared.Caching; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Extensions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Logic.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;

namespace WorkBook.Settings.Module.Services.Companies;

[Authenticate]
public class CompanyStandardTextService : WorkBookService
{
    public async Task<List<CompanyText>> Get(CompanyStandardTextsRequest request)
    {
        // The inner joins drop texts whose language is not activated or whose TextId has no enum
        // entry; the header filter below keeps only entries of the standard document texts header.
        var sq = Db.From<CompanyText>()
                   .Join<ActivatedLanguage>((Company, ActiveLanguage) => Company.LanguageId == ActiveLanguage.Id)
                   .Join<wbEnum>((Company, WbEnum) => Company.TextId == WbEnum.Value);
        // Without a CompanyId the query returns texts of every company.
        if (request.CompanyId.HasValue)
            sq.Where(x => x.CompanyId == request.CompanyId.Value);
        sq.Where<wbEnum>(x => (int) x.HeaderId == (int) EnumHeaders.CompanyStandardDocumentTexts)
          .OrderBy<wbEnum>(x => x.Value)
          .ThenBy<wbEnum>(x => x.SortIndex);
        return await Db.SelectAsync(sq);
    }

    public async Task<List<CompanyText>> Get(CompanyStandardLanguageTextsRequest request)
    {
        var sq = Db.From<CompanyText>()
                   .Join<ActivatedLanguage>((Company, ActiveLanguage) => Company.LanguageId == ActiveLanguage.Id)
                   .Join<wbEnum>((Company, WbEnum) => Company.TextId == WbEnum.Value);
        if (request.CompanyId.HasValue)
            sq.Where(x => x.CompanyId == request.CompanyId.Value);
        // request.Id is matched against LanguageId, so here it names a language, not a text.
        sq.Where(x => x.LanguageId == request.Id)
          .Where<wbEnum>(x => (int) x.HeaderId == (int) EnumHeaders.CompanyStandardDocumentTexts)
          .OrderBy<wbEnum>(x => x.Value)
          .ThenBy<wbEnum>(x => x.SortIndex);
        return await Db.SelectAsync(sq);
    }

    public async Task<CompanyText> Get(CompanyStandardLanguageTextRequest request)
    {
        // The company comes from the session, not the request, and without the joins a text in a
        // language that is not activated is still found.
        var sq = Db.From<CompanyText>()
                   .Where(x => x.CompanyId == UserSession.CompanyId && x.LanguageId == request.LanguageId && x.TextId == request.TextId);
        return await Db.SingleAsync(sq);
    }

    public async Task<CompanyText> Get(CompanyStandardTextRequest request)
        => await Db.SingleByIdAsync<CompanyText>(request.Id);

    [RequiredRole("2")]
    public async Task<bool> Delete(CompanyStandardTextDeleteRequest request)
    {
        var stored = await Db.SingleByIdAsync<CompanyText>(request.Id);
        // A missing row counts as already deleted, so a repeated delete returns true without an
        // access check.
        if (stored is null)
            return true;
        // Access is checked against the company of the stored row.
        await CheckAccessToSettings(stored.CompanyId);
        await Db.DeleteByIdAsync<CompanyText>(request.Id);
        return true;
    }

    [RequiredRole("2")]
    public async Task<CompanyText> Patch(CompanyStandardTextPatchRequest request)
    {
        var po = await this.PatchObject<CompanyText>(request.Patch);
        // Explicitly allowed modification
        po.CheckForAllowedChanges(x => new
        {
            x.Header,
            x.Value
        });
        // The company is taken from the row as it was before the patch, and the check runs before
        // Execute.
        await CheckAccessToSettings(po.Original.CompanyId);
        // 2. Execute
        await po.Execute();
        // The row is read again by id instead of returning the in-memory patched object.
        return await Get(new CompanyStandardTextRequest {Id = po.Current.Id});
    }
}
