/*
 * Looks up UI strings in one process-wide table of original/translated pairs. Translation is a
 * single static instance that holds the table and a UI culture. The table starts null, and until
 * one is assigned every lookup returns its input. Translate and GetString turn underscores into
 * spaces, then match against trimmed original values. With no match, the underscore-replaced text
 * comes back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Collections.ObjectModel;
namespace MimeFen.Core.Localization
{
    /// <summary>
    /// Lookups scan the whole collection, comparing trimmed strings with case-sensitive equality.
    /// Duplicate keys are allowed unless the checking overload is used, and the first match wins.
    /// </summary>
    public class TranslationDictionary : ObservableCollection<TranslationDictionaryItem>
    {

        public CultureInfo Culture { get; set; }
        public void AddTranslation(string originalValue, string traslatedValue)
        {
            TranslationDictionaryItem i = new TranslationDictionaryItem();
            // Both strings are trimmed on the way in, so a null argument throws.
            i.OriginalValue = originalValue.Trim();
            i.TranslatedValue = traslatedValue.Trim();
            this.Add(i);
        }

        public void AddTranslation(string originalValue, string traslatedValue, bool checkUniqueness)
        {
            // With checkUniqueness, an existing trimmed key keeps its earlier translation and the
            // new pair is dropped without notice.
            if (checkUniqueness && KeyExists(originalValue))
            {
                return;
            }
            this.AddTranslation(originalValue, traslatedValue);
        }

        public bool KeyExists(string originalValue)
        {
            var z = from k in this.Cast<TranslationDictionaryItem>() where k.OriginalValue.Trim() == originalValue.Trim() select k;
            List<TranslationDictionaryItem> list = z.ToList<TranslationDictionaryItem>();
            bool r = list.Count() > 0;
            return r;
        }

        /// <summary>
        /// Returns the first matching entry's translation, or the input unchanged and untrimmed if
        /// nothing matches.
        /// </summary>
        public string GetTranslatedString(string value)
        {
            var z = from k in this.Cast<TranslationDictionaryItem>() where k.OriginalValue.Trim() == value.Trim() select k;
            List<TranslationDictionaryItem> list = z.ToList<TranslationDictionaryItem>();
            string r;
            if (list.Count() > 0)
            {
                r = list[0].TranslatedValue;
            }
            else 
            {
                r = value;
            }
            return r;
        }
    }
    public sealed class Translation
    {
        /// <summary>
        /// Created once during type initialization; the private constructor stops other code from
        /// making more.
        /// </summary>
        private static readonly Translation _instance = new Translation();
        private CultureInfo _uiCulture;
        private TranslationDictionary _dictionary;
        static Translation()
        {
        }

        private Translation()
        {
            // Takes the UI culture of whichever thread first touches the class.
            this._uiCulture = Thread.CurrentThread.CurrentUICulture;
        }

        public static Translation Instance
        {
            get { return _instance; }
        }

        public TranslationDictionary Dictionary
        {
            get { return this._dictionary; }
            set { this._dictionary = value; }
        }

        //	UI (target) culture
        public CultureInfo UICulture
        {
            get { return this._uiCulture; }
            set { this._uiCulture = value; }
        }

        /// <summary>
        /// 	Translates the given value to the UI language.
        /// </summary>
        /// <param name = "value">Value to translate</param>
        /// <returns>translated value</returns>
        public static string Translate(string value, CultureInfo fromCulture, CultureInfo toCulture)
        {
            string r = value;

            // Null or empty input returns as is. Otherwise underscores become spaces before the
            // lookup, so dictionary keys must use spaces: "Add_Event" is looked up as "Add Event".
            if (!String.IsNullOrEmpty(value))
            {
                r=value.Replace('_', ' ');

                //	look in the dictionary
                if (Instance.Dictionary != null)
                {
                    r= Instance.Dictionary.GetTranslatedString(r);
                }
            }
            return r;
        }

        /// <summary>
        /// 	Gets the translated string of the given value
        /// 	The apropriate language is taken from UICulture
        /// </summary>
        /// <param name = "value"></param>
        /// <returns></returns>
        /// <remarks>This method uses the UICulture as target and en-US as source</remarks>
        public static string GetString(string value)
        {
            CultureInfo englishCulture = new CultureInfo("en-US");
            string r = Translate(value, englishCulture, Instance.UICulture);
            return r;
        }

        /// <summary>
        /// 	Gets the translated string of the given value in the given culture
        /// </summary>
        /// <param name = "value">value to translate</param>
        /// <returns>translated value</returns>
        public static string GetString(string value, CultureInfo valueCulture)
        {
            string r = Translate(value, valueCulture, Instance.UICulture);
            return r;
        }
    }
}
