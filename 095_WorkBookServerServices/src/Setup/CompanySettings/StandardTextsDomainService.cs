/*
 * Serves a company's standard texts to signed-in employees, applies edits to their heading and
 * value, and lists the activated languages. GetComponentTextsByCompany joins texts, languages and
 * enum entries into flat ComponentText rows. UpdateComponentText only sets fields on the entity
 * loaded from the data context and does not call SubmitChanges itself. EnumTableResult1 is a plain
 * result shape with two column-mapped nullable fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Common.DTO.Service; (namespace held by no part)
using CompText = WorkBook.Server.Services.FinanceAdministrator.CompText;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class StandardTextsDomainService : WorkBookDomainService<StandardTextsDataClassesDataContext>
    {
        /// <summary>The company's standard texts in every language, each with its element's name, group (ValNum) and sort
        /// index of the element enum (wbEnum 268, as 008's CompanyText names TextId).</summary>
        public IQueryable<ComponentText> GetComponentTextsByCompany(int companyId)
        {
            // Inner joins drop any text whose LCID has no Language row or whose TextId has no
            // matching enum entry.
            return from t in this.DataContext.CompTexts
                   join l in this.DataContext.Languages on t.LCID equals l.LCID
                   join e in this.DataContext.GetTable<EnumDescr>().Where(e => e.EnumHdrId == 268) on t.TextId equals e.EnumVal
                   where t.CompId == companyId
                   orderby e.SortIndex, l.LangName
                   select new ComponentText
                   {
                       RecId = t.RecId,
                       LCID = t.LCID,
                       LangName = l.LangName,
                       Descr = e.EnumDescr1,
                       GrpId = e.ValNum,
                       SortIndex = e.SortIndex,
                       TextHeading = t.TextHeading,
                       TextValue = t.TextVal
                   };
        }

        public void UpdateComponentText(ComponentText updatedText)
        {
            // Single throws when no row, or more than one row, has this RecId.
            CompText textEntry = this.DataContext.CompTexts.Where(c => c.RecId == updatedText.RecId).Single();
            // Only the value and heading are copied; LCID and TextId of the stored row stay
            // unchanged.
            textEntry.TextVal = updatedText.TextValue;
            textEntry.TextHeading = updatedText.TextHeading;
        }
        public List<Language> GetLanguages()
        {
            // The inner join keeps only languages that have an activation row; a language with two
            // such rows would appear twice.
            var join = from l in this.DataContext.Languages
                       join langActivated in
                           this.DataContext.LanguageActivateds on l.LCID equals
                           langActivated.LCID
                       orderby l.LangName
                       select new {l, langActivated};

            // Drops the activation half of each joined pair, keeping the Language.
            var languages = from joined in @join select joined.l;

            // A LCID 0 entry stands for every language.
            var all = new Language {LCID = 0, LangName = "<ALL>"};

            var retLangs = languages.ToList();
            // Inserted after ToList, so it comes first rather than sorted by name; with no
            // activated languages the list holds only this entry.
            retLangs.Insert(0, all);
            return retLangs;
        }
    }
    public class EnumTableResult1
    {
        private int? _EnumVal;

        private string _EnumDescr;

        public EnumTableResult1()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
        public int? EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                // Assigns only when the value differs and raises no change notification.
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this._EnumDescr = value;
                }
            }
        }
    }
}
