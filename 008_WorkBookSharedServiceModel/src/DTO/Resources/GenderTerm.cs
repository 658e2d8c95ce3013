using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    #region GenderTerm
    /// <summary>
    /// Represents gender terms (e.g. Mr/Mrs/NN).
    /// </summary>
    public class GenderTerm
    {

        /// <summary>
        /// Base gender term; translations are keyed by this Id.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Title { get; set; }
    }
    #endregion GenderTerm


    #region GenderTermTranslation
    /// <summary>
    /// Represents translations for specific gender terms (e.g. Mr/Mrs/NN).
    /// </summary>
    public class GenderTermTranslation
    {
        /// <summary>
        /// Composite key: one translation per term and locale (LCID).
        /// </summary>
        [PrimaryKey]
        public int GenderTermId { get; set; }

        [PrimaryKey]
        public int LCID { get; set; }

        public string Title { get; set; }
    }
    #endregion GenderTermTranslation
}
