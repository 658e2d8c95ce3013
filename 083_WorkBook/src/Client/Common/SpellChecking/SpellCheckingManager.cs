using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Client;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraSpellChecker;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Common.SpellChecking
{
    /// <summary>
    /// The spell-checking dictionaries of the client (App's resource "SpellCheckingManager"): the languages that can be
    /// installed, the ones installed on this machine (isolated storage), and the language that the shared spell checker
    /// uses for the signed-in user.
    /// </summary>
    public class SpellCheckingManager
    {
        private const string ConfigurationKey = "SpellCheckingConfiguration";
        private const string DictionaryFolder = "SpellChecking";

        public SpellCheckingManager()
        {
            SupportedLanguages = new List<SupportedLanguage>
            {
                new SupportedLanguage("Danish", "da-DK"),
                new SupportedLanguage("English (United States)", "en-US"),
                new SupportedLanguage("English (United Kingdom)", "en-GB"),
                new SupportedLanguage("German", "de-DE"),
                new SupportedLanguage("Swedish", "sv-SE"),
                new SupportedLanguage("Norwegian", "nb-NO")
            };
        }

        /// <summary>The languages whose dictionaries the server offers.</summary>
        public List<SupportedLanguage> SupportedLanguages { get; private set; }

        /// <summary>The configuration of this machine; null until LoadConfiguration has run.</summary>
        public SpellCheckingConfiguration Configuration { get; set; }

        /// <summary>The language the checker uses for the user; null when no dictionary is installed.</summary>
        public SupportedLanguage CheckingLanguage { get; private set; }

        /// <summary>
        /// Takes the dictionaries the checker holds out of it (those of an earlier sign-in), so that only the installed
        /// ones of this user are loaded.
        /// </summary>
        public void RemovePreInstalledDictionaries()
        {
            SpellCheckerHelper.SpellChecker.Dictionaries.Clear();
        }

        /// <summary>Reads the configuration from the isolated storage settings (an empty one the first time).</summary>
        public void LoadConfiguration()
        {
            SpellCheckingConfiguration configuration = null;
            IsolatedStorageHelper.DoStorageOperation(() =>
            {
                IsolatedStorageSettings.ApplicationSettings.TryGetValue(ConfigurationKey, out configuration);
            });
            Configuration = configuration ?? new SpellCheckingConfiguration();
        }

        /// <summary>Loads the installed dictionaries from isolated storage into the spell checker.</summary>
        public void LoadInstalledDictionaries()
        {
            IsolatedStorageHelper.DoStorageOperation(storage =>
            {
                foreach (var cultureName in Configuration.InstalledLanguages)
                {
                    var path = DictionaryPath(cultureName);
                    if (!storage.FileExists(path))
                        continue;
                    using (var stream = storage.OpenFile(path, FileMode.Open, FileAccess.Read))
                    {
                        var dictionary = new SpellCheckerCustomDictionary(new CultureInfo(cultureName));
                        dictionary.Load(stream);
                        SpellCheckerHelper.SpellChecker.Dictionaries.Add(dictionary);
                    }
                }
            });
        }

        /// <summary>Sets the checking language of the signed-in user (after LoadConfiguration).</summary>
        public void SetUserCheckingLanguage()
        {
            SetUserCheckingLanguage(WebContext.Current.User.InterfaceCultureName);
        }

        /// <summary>
        /// Chooses, among the installed dictionaries, the one of the user's interface culture, else one of the same
        /// language (en-GB for en-US), else the first installed; with none installed the checker has no language.
        /// </summary>
        public void SetUserCheckingLanguage(string userCultureName)
        {
            if (Configuration == null)
                throw new InvalidOperationException("The spell-checking configuration has not been loaded.");

            var installed = Configuration.InstalledLanguages
                .Select(cultureName => SupportedLanguages.FirstOrDefault(l => l.CultureName == cultureName))
                .Where(l => l != null)
                .ToList();
            var userLanguage = string.IsNullOrEmpty(userCultureName) ? string.Empty : userCultureName.Split('-')[0];

            CheckingLanguage = installed.FirstOrDefault(l => string.Equals(l.CultureName, userCultureName, StringComparison.OrdinalIgnoreCase))
                ?? installed.FirstOrDefault(l => string.Equals(l.CultureName.Split('-')[0], userLanguage, StringComparison.OrdinalIgnoreCase))
                ?? installed.FirstOrDefault();

            if (CheckingLanguage != null)
                ApplyCheckingLanguage();
        }

        private void ApplyCheckingLanguage()
        {
            SpellCheckerHelper.SpellChecker.Culture = new CultureInfo(CheckingLanguage.CultureName);
        }

        /// <summary>
        /// Downloads the dictionary of the language (a word list, one word a line) from the application server
        /// (Dictionaries/{culture}.dic under the DomainServiceBaseAddress setting that the domain contexts use), stores it in isolated storage, adds it to the configuration and the checker.
        /// progress gets the state as text; done gets null, or the error that stopped the install.
        /// </summary>
        public void InstallLanguage(SupportedLanguage language, Action<string> progress, Action<Exception> done)
        {
            if (Configuration == null)
                LoadConfiguration();

            var baseAddress = ConfigurationManager.AppSettings[WebDomainClient<object>.BaseAddressSetting] ?? string.Empty;
            var address = new Uri(new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/"), "Dictionaries/" + language.CultureName + ".dic");
            var client = new WebClient();
            client.DownloadProgressChanged += (s, e) => progress(string.Format("Downloading {0}: {1}%", language.Name, e.ProgressPercentage));
            client.DownloadDataCompleted += (s, e) =>
            {
                if (e.Error != null)
                {
                    done(e.Error);
                    return;
                }
                try
                {
                    progress("Installing " + language.Name);
                    IsolatedStorageHelper.DoStorageOperation(storage =>
                    {
                        if (!storage.DirectoryExists(DictionaryFolder))
                            storage.CreateDirectory(DictionaryFolder);
                        using (var stream = storage.CreateFile(DictionaryPath(language.CultureName)))
                            stream.Write(e.Result, 0, e.Result.Length);
                    }, error => { throw error; });

                    var dictionary = new SpellCheckerCustomDictionary(new CultureInfo(language.CultureName));
                    dictionary.Load(new MemoryStream(e.Result));
                    SpellCheckerHelper.SpellChecker.Dictionaries.Add(dictionary);

                    if (!Configuration.InstalledLanguages.Contains(language.CultureName))
                        Configuration.InstalledLanguages.Add(language.CultureName);
                    SaveConfiguration();
                    done(null);
                }
                catch (Exception ex)
                {
                    done(ex);
                }
            };
            progress("Downloading " + language.Name);
            client.DownloadDataAsync(address);
        }

        private void SaveConfiguration()
        {
            IsolatedStorageHelper.DoStorageOperation(() =>
            {
                IsolatedStorageSettings.ApplicationSettings[ConfigurationKey] = Configuration;
                IsolatedStorageSettings.ApplicationSettings.SafeSave();
            });
        }

        private static string DictionaryPath(string cultureName)
        {
            return DictionaryFolder + "/" + cultureName + ".dic";
        }
    }
}
