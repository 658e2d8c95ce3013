// The spell-checking manager's choice of the signed-in user's checking language (SetUserCheckingLanguage, as App's
// start-up and My settings call it after the configuration is loaded): the installed dictionary of the user's
// interface culture, else one of the same language, else the first installed; none when nothing is installed; and
// no choice before the configuration is loaded.
extern alias client;

using System;
using client::WorkBook.Client.Common.SpellChecking;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class SpellCheckingManagerTests
    {
        private static SpellCheckingManager Installed(params string[] cultureNames)
        {
            var manager = new SpellCheckingManager { Configuration = new SpellCheckingConfiguration() };
            manager.Configuration.InstalledLanguages.AddRange(cultureNames);
            return manager;
        }

        [Theory]
        [InlineData("da-DK", "da-DK")]
        [InlineData("en-US", "en-GB")]
        [InlineData("de-DE", "en-GB")]
        public void The_user_checks_in_the_installed_dictionary_of_the_interface_culture_else_of_its_language_else_the_first(string userCulture, string expected)
        {
            var manager = Installed("en-GB", "da-DK");

            manager.SetUserCheckingLanguage(userCulture);

            Assert.Equal(expected, manager.CheckingLanguage.CultureName);
        }

        [Fact]
        public void With_no_dictionary_installed_there_is_no_checking_language_and_before_loading_no_choice()
        {
            var manager = Installed();
            manager.SetUserCheckingLanguage("da-DK");
            Assert.Null(manager.CheckingLanguage);

            Assert.Throws<InvalidOperationException>(() => new SpellCheckingManager().SetUserCheckingLanguage("da-DK"));
        }
    }
}
