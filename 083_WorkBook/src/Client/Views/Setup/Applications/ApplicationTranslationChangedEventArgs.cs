/*
 * Holds the optional filter values, all nullable, that ApplicationTranslation reads to choose and
 * parameterize its translation query.
 */
namespace WorkBook.Client.Views.Setup.Applications
{
    public class ApplicationTranslationChangedEventArgs
    {
        public int? Layer { get; set; }

        public int? From { get; set; }

        public int? To { get; set; }

        public string FromLangText { get; set; }

        public string ToLangText { get; set; }

        public bool? IsNull { get; set; }

        public int? Object { get; set; }

        public int? Status { get; set; }
    }
}
