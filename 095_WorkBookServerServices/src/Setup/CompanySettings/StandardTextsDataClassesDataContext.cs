using System.Data.Linq;
using System.Data.Linq.Mapping;
using CompText = WorkBook.Server.Services.FinanceAdministrator.CompText;
using LanguageActivated = WorkBook.Server.Services.LanguageActivated;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>
    /// The data context of the standard texts (written from its domain service): the company texts (dbo.CompText),
    /// the languages (dbo.Lang) and the activated languages (dbo.LanguageActivated), on the entities this part holds.
    /// </summary>
    public class StandardTextsDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public StandardTextsDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public StandardTextsDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public StandardTextsDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<CompText> CompTexts
        {
            get { return this.GetTable<CompText>(); }
        }

        public Table<Language> Languages
        {
            get { return this.GetTable<Language>(); }
        }

        public Table<LanguageActivated> LanguageActivateds
        {
            get { return this.GetTable<LanguageActivated>(); }
        }
    }
}
