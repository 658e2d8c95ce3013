/*
 * Serves languages to authenticated "Employee" clients and limits reads to languages that have a
 * row in the activated-languages table. Inserts, updates and deletes are queued on the shared data
 * context. It also picks a default language for a job from the job's customer.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class LanguageDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        public IList<Lang> GetLangsCreateNewJob()
        {
            // The inner join keeps only activated languages, sorted by name. An LCID that appears
            // twice in LanguageActivateds would yield that language twice.
            var langsCreateNewJob =
                from lang in DataContext.Langs
                join langActived in DataContext.LanguageActivateds
                    on lang.LCID equals langActived.LCID
                orderby lang.LangName
                select new {lang.LCID, lang.LangName};
            // The rows are copied into new Lang objects that hold only LCID and LangName, and the
            // query has fully run before the list is returned.
            IList<Lang> results = new List<Lang>();
            foreach (var l in langsCreateNewJob)
            {
                results.Add(new Lang{LCID = l.LCID, LangName = l.LangName});
            }

            return results;
        }

        public IQueryable<Lang> GetLangs()
        {
            var query =
                from lang in DataContext.Langs
                join langActivated in DataContext.LanguageActivateds
                    on lang.LCID equals langActivated.LCID
                orderby lang.LangName
                select new {lang, langActivated};
            // Projecting back to the Lang entity gives callers a composable query that keeps the
            // activated-language filter.
            var results = from x in query
                               select x.lang;

            return results;
        }
        
        public void InsertLang(Lang lang)
        {
            DataContext.Langs.InsertOnSubmit(lang);
        }

        public void UpdateLang(Lang currentLang)
        {
            DataContext.Langs.Attach(currentLang, ChangeSet.GetOriginal(currentLang));
        }

        public void DeleteLang(Lang lang)
        {
            // Attaching first lets DeleteOnSubmit accept an entity that this context did not load.
            DataContext.Langs.Attach(lang);
            DataContext.Langs.DeleteOnSubmit(lang);
        }

        // The language of the job's customer, else the user's report language.
        [Invoke]
        public int GetDefaultLang(int jobId)
        {
            // The chain runs from job to project to customer, matching the project's RessID to
            // CustId. FirstOrDefault yields null when no row matches or when the customer's LCID
            // is null.
            short? customerLcid = (from j in DataContext.Jobs
                                   join p in DataContext.RessProjekters on j.ProjektID equals p.ProjektID
                                   join c in DataContext.Custs on p.RessID equals c.CustId
                                   where j.JobID == jobId
                                   select c.LCID).FirstOrDefault();
            // For example, if the customer's LCID is null or the job has no customer, the user's
            // ReportLCID is returned instead.
            return customerLcid ?? CurrentUser.ReportLCID;
        }
    }
}
