namespace MimeFen.Core.Localization
{
    /// <summary>
    /// One entry of a <see cref="TranslationDictionary"/>: an original string and its translation.
    /// </summary>
    public class TranslationDictionaryItem
    {
        public string OriginalValue { get; set; }

        public string TranslatedValue { get; set; }
    }
}
