/*
 * Tests the translation lookup by swapping a fresh TranslationDictionary into the shared
 * Translation.Instance. The saved dictionary is restored in finally, so other tests see the
 * original even when an assertion fails.
 */
using System.Globalization;
using MimeFen.Core.Localization;
using Xunit;

namespace WorkBook.Tests.MimeFenCore
{
    public class TranslationTests
    {
        [Fact]
        public void Translate_LooksUpTheDictionaryWithUnderscoresAsSpacesAndKeepsUnknownTexts()
        {
            var dictionary = new TranslationDictionary();
            // Key and value are stored with surrounding spaces, yet the lookup of "Next_week"
            // finds the key and returns the value trimmed.
            dictionary.AddTranslation(" Next week ", " Næste uge ");
            var saved = Translation.Instance.Dictionary;
            Translation.Instance.Dictionary = dictionary;
            try
            {
                var english = new CultureInfo("en-US");
                Assert.Equal("Næste uge", Translation.Translate("Next_week", english, english));
                // A text with no entry comes back with its underscores turned into spaces, and an
                // empty text stays empty.
                Assert.Equal("Last week", Translation.Translate("Last_week", english, english));
                Assert.Equal("", Translation.Translate("", english, english));
            }
            finally
            {
                Translation.Instance.Dictionary = saved;
            }
        }

        [Fact]
        public void AddTranslation_WithUniquenessCheck_KeepsTheFirstEntry()
        {
            var dictionary = new TranslationDictionary();
            dictionary.AddTranslation("Day", "Dag");
            // With the uniqueness flag set, a repeated key is ignored, so "Day" keeps "Dag" and
            // the count stays at 2.
            dictionary.AddTranslation("Day", "Døgn", true);
            dictionary.AddTranslation("Week", "Uge", true);

            Assert.Equal(2, dictionary.Count);
            Assert.Equal("Dag", dictionary.GetTranslatedString("Day"));
            // KeyExists finds "Week" even when asked with surrounding spaces.
            Assert.True(dictionary.KeyExists(" Week "));
        }
    }
}
