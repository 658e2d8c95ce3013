using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous.StandardTextLanguage
{
    /// <summary>
    /// The languages that standard texts can be kept in (the client's StandardTextLanguageDomainContext): every
    /// dbo.Lang row with its dbo.LanguageActivated row, and the switch that adds or removes that row.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class StandardTextLanguageDomainService : WorkBookDomainService<StandardTextLanguageDataClassesDataContext>
    {
        public IQueryable<Language> GetLanguages()
        {
            return from l in DataContext.Langs
                   join a in DataContext.LanguageActivateds on (int?)l.LCID equals a.LCID into activated
                   from a in activated.DefaultIfEmpty()
                   orderby l.LangName
                   select new Language() { LCID = l.LCID, LangName = l.LangName, IsActivated = a.LCID };
        }

        public void UpdateLanguage(Language language)
        {
            var activated = DataContext.LanguageActivateds.SingleOrDefault(a => a.LCID == language.LCID);
            if (language.IsActivated.HasValue && activated == null)
                DataContext.LanguageActivateds.InsertOnSubmit(new LanguageActivated() { LCID = language.LCID });
            else if (!language.IsActivated.HasValue && activated != null)
                DataContext.LanguageActivateds.DeleteOnSubmit(activated);
        }
    }
}
