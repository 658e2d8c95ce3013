namespace WorkBook.UI.TranslationLayer.Interfaces
{
    /// <summary>
    /// This class represents the ITranslatableApplication.
    /// </summary>
    public interface ITranslatableApplication
    {
        /// <summary>
        /// Gets the Translator.
        /// </summary>
        ITranslationProvider Translator { get; }
    }
}
